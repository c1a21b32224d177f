using System;
using System.Collections.Generic;
using UnityEngine;

namespace CoinParty.Utils
{
    /// <summary>
    /// Small helpers shared by the settings loaders and the reward code.
    /// </summary>
    public static class cUtils
    {
        #region Network
        /// <summary>
        /// True when the device has any network connection.
        /// </summary>
        public static bool IsNetWorkAvailable()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        /// <summary>
        /// Parses a JSON object response into plain containers; null when the text is not a JSON
        /// object.
        /// </summary>
        public static Dictionary<string, object> GetResponseDict(string text)
        {
            try
            {
                return JSONPlatformHelper.Deserialize<Dictionary<string, object>>(text);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region Time
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0);

        /// <summary>
        /// Seconds from 1970-01-01 00:00 to the given time, as the time reads (no zone shift).
        /// </summary>
        public static double ConvertFromTimeToUnix(DateTime time)
        {
            return (time - UnixEpoch).TotalSeconds;
        }
        #endregion
    }
}
