using System;
using GameConstant;

namespace CoinParty.General
{
    /// <summary>
    /// Global run-time state of the simulation: the platform the build targets, the regen and
    /// limiter timers, and the flags the screens share. Lives for the whole session.
    /// </summary>
    public static class gSimulation
    {
        #region Platform
        /// <summary>
        /// Store platforms the game is built for.
        /// </summary>
        public enum Platform
        {
            Ios,
            Google,
            Amazon,
            WP8,
            WindowsUniversal
        }

        /// <summary>
        /// The platform of this build; picks the store and the ad keys.
        /// </summary>
        public static Platform platform = Platform.Google;

        /// <summary>
        /// Development builds use the fixed test ad keys.
        /// </summary>
        public static bool isDevelopmentBuild = false;

        /// <summary>
        /// Public key of the Google store, given to the store layer at start.
        /// </summary>
        public static string googleKey = string.Empty;
        #endregion

        #region Timers
        /// <summary>
        /// Time the first-session timer started: the launch of the game.
        /// </summary>
        public static DateTime FTUETime = DateTime.Now;

        /// <summary>
        /// Seconds left until the next regen coin.
        /// </summary>
        public static int regenTimer;

        /// <summary>
        /// Time.time of the last regen timer update.
        /// </summary>
        public static float regenTimerLastUpdateStamp;

        /// <summary>
        /// Coin drops left before the limiter blocks dropping.
        /// </summary>
        public static int limiterCount;

        /// <summary>
        /// Current limiter mode, one of limiterModes as an int.
        /// </summary>
        public static int limiterMode;

        /// <summary>
        /// Modes of the drop limiter.
        /// </summary>
        public enum limiterModes
        {
            STANDARD
        }

        /// <summary>
        /// Time.time at which the XP animation was last muted.
        /// </summary>
        public static float xpMuteStamp;
        #endregion

        #region Play state
        /// <summary>
        /// Number of coins on the table at which zombies appear.
        /// </summary>
        public static int zombieTrigger;

        /// <summary>
        /// Current quest tier.
        /// </summary>
        public static int currentTier;

        /// <summary>
        /// True while the main menu dialog is open.
        /// </summary>
        public static bool isMenuOpened;

        /// <summary>
        /// Items of the bundle whose purchase is in progress, awarded when it completes.
        /// </summary>
        public static mBundleItems[] bundleItemsInBuyQueue;
        #endregion
    }
}
