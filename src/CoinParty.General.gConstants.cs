namespace CoinParty.General
{
    /// <summary>
    /// Server addresses that change at run time: the environment chosen at start and the fallback
    /// address from the common settings. They start from the global gConstants' live URLs.
    /// </summary>
    public static class gConstants
    {
        #region Environment
        /// <summary>
        /// A BuildEnvironment value as an int; set by the start scene.
        /// </summary>
        public static int BUILD_ENVIRONMENT_ID = (int)BuildEnvironment.Live;
        #endregion

        #region Server URLs
        /// <summary>
        /// Base address of the game's server, ending in "/".
        /// </summary>
        public static string BASE_URL = global::gConstants.LIVE_URL;

        /// <summary>
        /// User service address.
        /// </summary>
        public static string SERVER_URL_USER = BASE_URL + "us/";

        /// <summary>
        /// Purchase verification address.
        /// </summary>
        public static string SERVER_URL_IAP = global::gConstants.IAP_VERIFICATION_URL;

        /// <summary>
        /// Purchase submission address.
        /// </summary>
        public static string SERVER_URL_IAP_SUBMISSION = global::gConstants.IAP_SUBMISSION_URL;

        /// <summary>
        /// Address that stores the device's push token.
        /// </summary>
        public static string SEND_DEVICE_TOKEN_URL = BASE_URL + "notificationsetting/save_device_token";
        #endregion
    }
}
