namespace CoinParty.General
{
    /// <summary>
    /// The server settings that change at run time, under the namespace the start scene and the
    /// common settings use: the same values as the global gConstants holds.
    /// </summary>
    public static class gConstants
    {
        /// <summary>
        /// A BuildEnvironment value as an int; set by the start scene.
        /// </summary>
        public static int BUILD_ENVIRONMENT_ID
        {
            get { return global::gConstants.BUILD_ENVIRONMENT_ID; }
            set { global::gConstants.BUILD_ENVIRONMENT_ID = value; }
        }

        #region Server URLs
        public static string BASE_URL
        {
            get { return global::gConstants.BASE_URL; }
            set { global::gConstants.BASE_URL = value; }
        }

        public static string SERVER_URL_USER
        {
            get { return global::gConstants.SERVER_URL_USER; }
            set { global::gConstants.SERVER_URL_USER = value; }
        }

        public static string SERVER_URL_IAP
        {
            get { return global::gConstants.SERVER_URL_IAP; }
            set { global::gConstants.SERVER_URL_IAP = value; }
        }

        public static string SERVER_URL_IAP_SUBMISSION
        {
            get { return global::gConstants.SERVER_URL_IAP_SUBMISSION; }
            set { global::gConstants.SERVER_URL_IAP_SUBMISSION = value; }
        }

        public static string SEND_DEVICE_TOKEN_URL
        {
            get { return global::gConstants.SEND_DEVICE_TOKEN_URL; }
            set { global::gConstants.SEND_DEVICE_TOKEN_URL = value; }
        }
        #endregion
    }
}
