using UnityEngine;


/// <summary>
/// g constants. Always create static variable with "g" for easy sorting and know its is some data container.
/// </summary>
public static class gConstants {

    /// <summary>
    /// no of karam fill first time
    /// </summary>
    public const int countToFillKarmaFirstTime=1;
	/// <summary>
	/// A float, unlike the int constants around it; callers should treat it as fractional.
	/// </summary>
	public const float questVisibilityInterval = 5.0f;

    

	// ***************
	// API Keys
	// ***************

	// *For ads
	
	// Chartboost Key
	public const string kChartboostGameKey = "YOUR_CHARTBOOST_APP_ID";
	/// <summary>
	/// Pairs with kChartboostGameKey; both are set together.
	/// </summary>
	public const string kChartboostSceretKey = "YOUR_CHARTBOOST_APP_SIGNATURE";
	
	// Supersonic Key
	public const string kSuperSonicGameKey = "";
	
	// Admob Key
	public const string kAdmobGameKey = "YOUR_ADMOB_AD_UNIT_ID";
	
	// Unity Ads Key
	public const string kUnityGameKey = "YOUR_UNITY_ADS_GAME_ID";
	
	// Applovin Key
	public const string kApplovinGameKey = "YOUR_APPLOVIN_SDK_KEY";

	//AdColony Key
	public const string kAdColonyGameKey="YOUR_ADCOLONY_APP_ID";
	/// <summary>
	/// Rewarded and non-rewarded ad zones are set separately, and each needs its own zone ID.
	/// </summary>
	public const string kAdcolonyRewardedZoneKey="YOUR_ADCOLONY_REWARDED_ZONE_ID";
	/// <summary>
	/// A separate zone ID from the rewarded zone.
	/// </summary>
	public const string kAdcolonyNonRewardedZoneKey="YOUR_ADCOLONY_NON_REWARDED_ZONE_ID";

	/// <summary>
	/// The security key.
	/// </summary>
	public const string securityKey="YOUR_SECURITY_KEY";

	/// <summary>
	/// The unity analytics API.
	/// </summary>
	public const string UNITY_ANALYTICS_APPID = "YOUR_UNITY_ANALYTICS_APP_ID";


	/// <summary>
	/// The ads setting URL.
	/// </summary>
	public const string ADS_SETTING_URL="https://ads-settings.example/coinpartysettings/";
	

	/// <summary>
	/// Live URL.
	/// </summary>
	public const string LIVE_URL = "http://game-server.example/cp_v3/cp_gs/index.php/";
	/// <summary>
	/// Staging URL.
	/// </summary>
	public const string STAGING_URL = "http://203.0.113.10/cp_v3/cp_gs/index.php/";
	/// <summary>
	/// The I AP SD k_ version.
	/// </summary>
	public const int IAP_SDK_VERSION = 2;
	/// <summary>
	/// The send bad URL.
	/// </summary>
	public const string SEND_BAD_PREFS_URL = "http://client-errors.example:8888/CoinPartyCandyClientErrors";	
	/// <summary>
	/// The I AP _ verification UR.
	/// </summary>
	public const string IAP_VERIFICATION_URL = "http://203.0.113.20/cp_v3/cp_gs/index.php/iap/ins_iap";

    /// <summary>
    /// The I AP submission URL.
    /// </summary>
    public const string IAP_SUBMISSION_URL = "http://203.0.113.20/cp_v3/cp_gs/index.php/iap/credit_transaction";

	/// <summary>
	/// The GCMAPPID.
	/// </summary>
	public const string GCMAPPID="YOUR_GCM_SENDER_ID";

	/// <summary>
	/// A relative path ending in "/", meant to be appended to a base URL, like GET_USER_STATE_URL
	/// and SET_USER_STATE_URL.
	/// </summary>
	public const string GET_XP_URL = "get_xp/";
    
    /// <summary>
    /// The GE t_ USE r_ STAT e_ UR.
    /// </summary>
    public const string GET_USER_STATE_URL = "get_u/";

    /// <summary>
    /// The S e t_ USE r_ STAT e_ UR.
    /// </summary>
    public const string SET_USER_STATE_URL = "ins_u/";
    
    #region PlayNomics
    
    /// <summary>
    /// The play nomics appid_google.
    /// </summary>
    public const long playNomicsAppid_google=0L;

    /// <summary>
    /// The play nomics appid_amazon.
    /// </summary>
    public const long playNomicsAppid_amazon=0L;

    /// <summary>
    /// The play nomics appid_ios.
    /// </summary>
    public const long playNomicsAppid_ios=0L;

    /// <summary>
    /// The play nomics api key_google.
    /// </summary>
    public const string playNomicsApiKey_google="YOUR_PLAYNOMICS_API_KEY_GOOGLE";

    /// <summary>
    /// The play nomics api key_amazon.
    /// </summary>
    public const string playNomicsApiKey_amazon="YOUR_PLAYNOMICS_API_KEY_AMAZON";

    /// <summary>
    /// The play nomics api key_ios.
    /// </summary>
    public const string playNomicsApiKey_ios="YOUR_PLAYNOMICS_API_KEY_IOS";

	#endregion

	#region Tables
	/// <summary>
	/// The number of tables.
	/// </summary>
	public const int numberOfTables=2;

	/// <summary>
	/// The table id ocean.
	/// </summary>
	public const int TableIdOcean=0;

	/// <summary>
	/// The table id jungle.
	/// </summary>
	public const int TableIdJungle=1;

	/// <summary>
	/// The starter pack timer in seconds.
	/// </summary>
	public const int starterPackTimer=604800;
	#endregion

	#region Server Constants
	/// <summary>
	/// The user creation.
	/// </summary>
	public const int USER_CREATION=0;

	/// <summary>
	/// The user updation.
	/// </summary>
	public const int USER_UPDATION=1;

	// Status codes
	public const string STATUS_SUCCESS="S1";
	/// <summary>
	/// Status codes S2 to S6 each name a different failure; only STATUS_SUCCESS ("S1") marks
	/// success.
	/// </summary>
	public const string STATUS_FAILURE="S2";
	/// <summary>
	/// Status S3.
	/// </summary>
	public const string ST_S3_FAILURE="S3";
	/// <summary>
	/// Status S4.
	/// </summary>
	public const string ST_DB_FAILURE="S4";
	/// <summary>
	/// Status S5.
	/// </summary>
	public const string ST_PROCESSING_FAILURE="S5";
	/// <summary>
	/// Status S6.
	/// </summary>
	public const string ST_SECURITY_FAILURE="S6";

	// Error codes
	public const string RESPONSE_SUCCESS="";
	/// <summary>
	/// Error codes are strings, not numbers, so "E1" and "E10" are compared as text, not by numeric
	/// order.
	/// </summary>
	public const string DB_ERROR="E1";
	/// <summary>
	/// Error code E2.
	/// </summary>
	public const string DATA_ERROR="E2";
	/// <summary>
	/// Error code E3; a separate code from PARAM_ERROR ("E5").
	/// </summary>
	public const string INVALID_PARAM_ERROR="E3";
	/// <summary>
	/// Error code E4.
	/// </summary>
	public const string SEC_ERROR="E4";
	/// <summary>
	/// Error code E5.
	/// </summary>
	public const string PARAM_ERROR="E5";
	/// <summary>
	/// Error code E6.
	/// </summary>
	public const string INVALID_XML="E6";
	/// <summary>
	/// Error code E7.
	/// </summary>
	public const string S3_ERROR="E7";
	/// <summary>
	/// Error code E8.
	/// </summary>
	public const string ARRAY_TO_XML="E8";
	/// <summary>
	/// Error code E9.
	/// </summary>
	public const string BROWSER_FOUND="E9";
	/// <summary>
	/// Error code E10.
	/// </summary>
	public const string USER_NOT_FOUND="E10";
	/// <summary>
	/// No E11 constant is defined here; the codes jump from E10 to E12.
	/// </summary>
	public const string RECIEPT_VERIFICATION_FAIL="E12";
	/// <summary>
	/// Error code E13, a separate code from RECIEPT_VERIFICATION_FAIL.
	/// </summary>
	public const string DUPLICATE_RECIPT="E13";

	/// <summary>
	/// This and the next constants are literal text rather than short codes, so any match against
	/// them must use the full sentence, punctuation included.
	/// </summary>
	public const string FBID_MISS_MATCH="local and server facebook Ids mismatch.";
	/// <summary>
	/// The full-stop is part of the value.
	/// </summary>
	public const string SERVER_STATE_OUTDATED="Server State Outdated.";
	/// <summary>
	/// Lowercase "ok"; the match is case-sensitive.
	/// </summary>
	public const string RESPONSE_OK="ok";
	/// <summary>
	/// Lowercase placeholder text for a Facebook value.
	/// </summary>
	public const string UNKNOWN_FB_VAL="unknown";

	// Request and response keys
	public const string KEY_DEVICETOKEN="device_token";
	/// <summary>
	/// Separate field from KEY_DEVICETOKEN, so both the old and the new token can be carried in one
	/// payload.
	/// </summary>
	public const string KEY_OLDDEVICETOKEN="old_device_token";
	public const string KEY_GAMEVERSION="game_version";
	public const string KEY_ERROR="error";
	public const string KEY_STATUS="status";
	public const string KEY_DATA="data";
	/// <summary>
	/// The "u_" prefix keeps this field apart from KEY_XP ("xp"), which is a different field name.
	/// </summary>
	public const string KEY_U_XP="u_xp";
	/// <summary>
	/// Differs from KEY_LEVEL ("level"); the two are not interchangeable.
	/// </summary>
	public const string KEY_U_LEVEL="u_level";
	/// <summary>
	/// The constant is named MD5, but the field name it supplies is "key".
	/// </summary>
	public const string KEY_MD5="key";
	public const string KEY_USER_DATA="user_data";
	public const string KEY_USER_GIFTS="user_gifts";
	public const string KEY_USER_EXT2="user_ext2";
	/// <summary>
	/// Field name whose value is one of KEY_DATA_TYPE_XML or KEY_DATA_TYPE_JSON.
	/// </summary>
	public const string KEY_DATA_TYPE="data_type";
	/// <summary>
	/// Value for the KEY_DATA_TYPE field, not a field name itself.
	/// </summary>
	public const string KEY_DATA_TYPE_XML="xml";
	/// <summary>
	/// Value for the KEY_DATA_TYPE field, not a field name itself.
	/// </summary>
	public const string KEY_DATA_TYPE_JSON="json";
	public const string KEY_XP="xp";
	public const string KEY_LEVEL="level";
	public const string KEY_EMAIL="email";
	public const string KEY_USER_NAME="username";
	public const string KEY_FB_USER_NAME="fb_username";
	public const string KEY_APP_ID="app_id";
	public const string KEY_USER_DATA_GIFTS="data_gifts";
	public const string KEY_APP_VERSION="app_version";
	public const string KEY_PID="pid";
	public const string KEY_RECEIPT="receipt";
	public const string KEY_SANDBOX="sandbox";
	public const string KEY_PLATFORM="platform";
	public const string KEY_FB_ID="fb_id";
	/// <summary>
	/// The field name is "tran_id", which is shorter than the constant name suggests.
	/// </summary>
	public const string KEY_TRANS_ID="tran_id";
	public const string KEY_ENVIRONMENT_ID="environment_id";
	/// <summary>
	/// Field name that pairs with the IAP_SDK_VERSION value of 2.
	/// </summary>
	public const string KEY_IAP_SDK_VERSION="iap_sdk_version";
	public const string KEY_TYPE="type";
	public const string KEY_OS="os";
	public const string KEY_VERSION="version";
	public const string KEY_DEVICE="device";
	/// <summary>
	/// Field name for an error code, separate from KEY_ERROR ("error").
	/// </summary>
	public const string KEY_ERROR_CODE="error_code";

	// Error messages
	public const string STR_ERROR_FACEBOOOK_CONNECT="Unable to connect facebook!";
	/// <summary>
	/// User-facing text for a failed server response.
	/// </summary>
	public const string STR_ERROR_SERVER_RESPONSE="Unable to connect VelvomexStudios!";
	/// <summary>
	/// User-facing text for an internal server error.
	/// </summary>
	public const string STR_ERROR_INTERNAL_SERVER="Internal server error occurred while connecting with VelvomexStudios!";
	/// <summary>
	/// Worded for a failed user creation; it tells the user to try again.
	/// </summary>
	public const string STR_ERROR_CREATE_USER="Internal server error occurred while saving your state. Try again later.";
	/// <summary>
	/// Same opening as STR_ERROR_CREATE_USER but without the retry advice.
	/// </summary>
	public const string STR_ERROR_SERVER_CREATE_OR_UPDATE="Internal server error occurred while saving your state.";
	/// <summary>
	/// Worded for a failed state fetch rather than a save.
	/// </summary>
	public const string STR_ERROR_SERVER_GET_RESPONSE="Internal server error occurred while getting your state. Try again later.";
	/// <summary>
	/// Shown when the game is already linked to a different Facebook account.
	/// </summary>
	public const string STR_ERROR_ALREADY_CONNECTED="This game is already registered with another facebook account.";
	#endregion

	/// <summary>
	/// Every member has an explicit number, so reordering or inserting members does not shift
	/// existing values. From ErrorServerLoadStateNull on, the "Server error N" in the doc comments
	/// is one less than the actual value, so go by the number after "=".
	/// </summary>
	public enum ErrorCodes {
		/// <summary>
		/// Loacl error 1.
		/// </summary>
		BadPrefsDataNullLoad = 1,
		
		/// <summary>
		/// Loacl error 2.
		/// </summary>
		BadPrefsInvalidExpLoad = 2,
		
		/// <summary>
		/// Loacl error 3.
		/// </summary>
		ErrorPrizeNegativeComsume = 3,
		
		/// <summary>
		/// Loacl error 4.
		/// </summary>
		ErrorPrizeInvalidIdOrNull = 4,
		
		/// <summary>
		/// Loacl error 5.
		/// </summary>
		ErrorPrizePrizeJsonNullOnSave = 5,
		
		/// <summary>
		/// Loacl error 6.
		/// </summary>
		ErrorPrizeInvalidTableId = 6,
		
		/// <summary>
		/// Loacl error 7.
		/// </summary>
		ErrorUpgradesInvalidId = 7,
		
		/// <summary>
		/// Loacl error 8.
		/// </summary>
		ErrorUpgradesJsonNullOnSave = 8,
		
		/// <summary>
		/// Loacl error 9.
		/// </summary>
		ErrorQuestCardInvalideState = 9,
		
		/// <summary>
		/// Loacl error 10.
		/// </summary>
		ErrorUserStatsInvalideValue = 10,
		
		/// <summary>
		/// Server error 10.
		/// </summary>
		ErrorServerLoadStateNull = 11,
		
		/// <summary>
		/// Server error 11.
		/// </summary>
		InvalidServerResponseGetXp = 12,
		
		/// <summary>
		/// Server error 12.
		/// </summary>
		ParseExceptionInServerResponseGetXp = 13,
		
		/// <summary>
		/// Server error 13.
		/// </summary>
		ErrorInServerResponseGetState = 14,
		
		/// <summary>
		/// Server error 14.
		/// </summary>
		ErrorServerLoadStateXpLessThanTwo = 15,
		
		/// <summary>
		/// Server error 15.
		/// </summary>
		ParseExceptionInServerResponseGetState = 16,
		
		/// <summary>
		/// Server error 16.
		/// </summary>
		ErrorSetStateCreate = 17,
		
		/// <summary>
		/// Server error 17.
		/// </summary>
		ErrorSetStateUpdate = 18,
		
		/// <summary>
		/// Server error 18.
		/// </summary>
		ErrorSetStateResponseParsing = 19,
		
		/// <summary>
		/// The error set I AP.
		/// </summary>
		ErrorSetIAPData = 20,

		// Common Exception Events ------------------
		/// <summary>
		/// The exception null exception.
		/// </summary>
		NullReferenceCrash = 21, // NullReferenceException
		
		/// <summary>
		/// The exception known issue exception.
		/// </summary>
		KnownIssueException = 22, // KnownIssueException
		
		/// <summary>
		/// The exception i_n app_null_exception.
		/// </summary>
		InAppNullExceptionError = 23,

		/// <summary>
		/// The device token exception.
		/// </summary>
		DeviceTokenExceptionError = 24,
		
		/// <summary>
		/// The IA p_ exception.
		/// </summary>
		IAPExceptionError = 25,
		
	}

	/// <summary>
	/// The size max level.
	/// </summary>
	public const int kSizeMaxLevel = 999;

	/// <summary>
	/// The size upgrades for coin.
	/// </summary>
	public const int kSizeCoinUpgrades = 10;

	/// <summary>
	/// The size upgrades for karma.
	/// </summary>
	public const int kSizeKarmaUpgrades = 10;

	/// <summary>
	/// The size upgrades for special.
	/// </summary>
	public const int kSizeSpecialUpgrades = 4;

	/// <summary>
	/// The bundle coins.
	/// </summary>
	public const int kBundleCoins = 150;

	/// <summary>
	/// The bundle bucks.
	/// </summary>
	public const int kBundleBucks = 15;

	/// <summary>
	/// The bundle gold bars.
	/// </summary>
	public const int kBundleGoldBars = 30;

	/// <summary>
	/// The bundle potions.
	/// </summary>
	public const int kBundlePotions = 5;

	/// <summary>
	/// The bundle tokens.
	/// </summary>
	public const int kBundleTokens = 8;

	//Starter Bundle

	/// <summary>
	/// The size bundle coins.
	/// </summary>
	public const int kSBundleCoins = 600;

	/// <summary>
	/// The size bundle potions.
	/// </summary>
	public const int kSBundlePotions = 12;

	/// <summary>
	/// The size bundle bucks.
	/// </summary>
	public const int kSBundleBucks = 50;

	/// <summary>
	/// The size bundle tokens.
	/// </summary>
	public const int kSBundleTokens = 30;

	/// <summary>
	/// The size bundle gold bar.
	/// </summary>
	public const int kSBundleGoldBar = 300;

	/// <summary>
	/// The coin type basic.
	/// </summary>
	public const int kCoinTypeBasic = 1;

	#region Chips Types
	/// <summary>
	/// Chip types run consecutively from 1 to 10 with no zero entry. A default-initialised int of 0
	/// therefore matches no chip type.
	/// </summary>
	public const int kChipTypeBonus = 1;
	
	/// <summary>
	/// Chip type 2; must stay unique among the kChipType values.
	/// </summary>
	public const int kChipTypeXP = 2;
	
	/// <summary>
	/// Chip type 3.
	/// </summary>
	public const int kChipTypeMagnet = 3;
	
	/// <summary>
	/// Chip type 4.
	/// </summary>
	public const int kChipTypeKarma = 4;
	
	/// <summary>
	/// Chip type 5.
	/// </summary>
	public const int kChipTypeBlitz = 5;
	
	/// <summary>
	/// Chip type 6.
	/// </summary>
	public const int kChipTypeComet = 6;
	
	/// <summary>
	/// Chip type 7.
	/// </summary>
	public const int kChipTypeSidePortal = 7;
	
	/// <summary>
	/// Chip type 8.
	/// </summary>
	public const int kChipTypePrize = 8;
	
	/// <summary>
	/// Chip type 9.
	/// </summary>
	public const int kChipTypePremium = 9;
	
	/// <summary>
	/// Chip type 10, the highest chip value; a new type would take 11.
	/// </summary>
	public const int kChipTypeJoker = 10;
	#endregion


	/// <summary>
	/// The power up coin cage.
	/// </summary>
	public const int kPowerUpCoinCage = 1;

	/// <summary>
	/// The power up coin quake.
	/// </summary>
	public const int kPowerUpCoinQuake = 2;

	/// <summary>
	/// The power up mega dozer.
	/// </summary>
	public const int kPowerUpMegaDozer = 3;

	/// <summary>
	/// The power up coin cannon.
	/// </summary>
	public const int kPowerUpCoinCannon = 4;

	/// <summary>
	/// The power up tornado.
	/// </summary>
	public const int kPowerUpTornado = 5;

	/// <summary>
	/// The power up quake.
	/// </summary>
	public const int kPowerUpQuake=6;

	/// <summary>
	/// The power up canon.
	/// </summary>
	public const int kPowerUpCanon=7;

	/// <summary>
	/// The power up dozer.
	/// </summary>
	public const int kPowerUpDozer=8;

	/// <summary>
	/// The power up walls.
	/// </summary>
	public const int kPowerUpWalls=9;

	/// <summary>
	/// The power up storm.
	/// </summary>
	public const int kPowerUpStorm=10;

	/// <summary>
	/// The power up super canon.
	/// </summary>
	public const int kPowerUpSuperCanon=11;

	/// <summary>
	/// The power up super mega dozer.
	/// </summary>
	public const int kPowerUpSuperMegaDozer=12;

	/// <summary>
	/// The power up super walls.
	/// </summary>
	public const int kPowerUpSuperWalls=13;

	//upgrade amount constants
	#region
	/// <summary>
	/// The quake tier.
	/// </summary>
	public const int kQuakeTier=1;

	/// <summary>
	/// The canon tier.
	/// </summary>
	public const int kCanonTier=11;

	/// <summary>
	/// The dozer tier.
	/// </summary>
	public const int kDozerTier=21;

	/// <summary>
	/// The walls tier.
	/// </summary>
	public const int kWallsTier=31;

	/// <summary>
	/// The k super cannon tier.
	/// </summary>
	public const int kSuperCannonTier=41;

	/// <summary>
	/// The size super mega dozer tier.
	/// </summary>
	public const int kSuperMegaDozerTier=51;

	/// <summary>
	/// The super walls tier.
	/// </summary>
	public const int kSuperWallsTier=61;

	/// <summary>
	/// The storm tier.
	/// </summary>
	public const int kStormTier=71;
	#endregion

	//upg names
	#region
	/// <summary>
	/// The power up1.
	/// </summary>
	public const string kPowerUp1="GUM BALLS";

	/// <summary>
	/// The power up2.
	/// </summary>
	public const string kPowerUp2="MEGA DOZER";

	/// <summary>
	/// The power up3.
	/// </summary>
	public const string kPowerUp3="LOLLY WALL";

	/// <summary>
	/// The power up4.
	/// </summary>
	public const string kPowerUp4="SUPER GUM BALLS";

	/// <summary>
	/// The power up5.
	/// </summary>
	public const string kPowerUp5="SUPER MEGA DOZER";

	/// <summary>
	/// The power up6.
	/// </summary>
	public const string kPowerUp6="SUPER LOLLY WALL";

	/// <summary>
	/// The power up7.
	/// </summary>
	public const string kPowerUp7="COCA WIND";
	#endregion

	//upg extended amounts
	#region
	/// <summary>
	/// The upgrade special coin regen time.
	/// </summary>
	public const int kUpgradeSpecialCoinRegenTime=1;

	/// <summary>
	/// The upgrade special coin regen total.
	/// </summary>
	public const int kUpgradeSpecialCoinRegenTotal=2;

	/// <summary>
	/// The upgrade special prize luck.
	/// </summary>
	public const int kUpgradeSpecialPrizeLuck=3;

	/// <summary>
	/// The upgrade special coin luck.
	/// </summary>
	public const int kUpgradeSpecialCoinLuck=4;
	#endregion

	/// <summary>
	/// The prize1.
	/// </summary>
	#region prizes
	public const int kPrize1=1;

	/// <summary>
	/// The prize2.
	/// </summary>
	public const int kPrize2=2;

	/// <summary>
	/// The prize3.
	/// </summary>
	public const int kPrize3=3;

	/// <summary>
	/// The prize4.
	/// </summary>
	public const int kPrize4=4;

	/// <summary>
	/// The prize5.
	/// </summary>
	public const int kPrize5=5;

	/// <summary>
	/// The prize6.
	/// </summary>
	public const int kPrize6=6;

	/// <summary>
	/// The prize7.
	/// </summary>
	public const int kPrize7=7;

	/// <summary>
	/// The prize8.
	/// </summary>
	public const int kPrize8=8;

	/// <summary>
	/// The prize9.
	/// </summary>
	public const int kPrize9=9;

	/// <summary>
	/// The prize10.
	/// </summary>
	public const int kPrize10=10;
	#endregion

	/// <summary>
	/// The color a.
	/// </summary>
	public const int kColorA = 0; 

	/// <summary>
	/// The color b.
	/// </summary>
	public const int kColorB = 1;
	
	/// <summary>
	/// The color c.
	/// </summary>
	public const int kColorC = 2;

	#region prize names
	/// <summary>
	/// The prize1 name.
	/// </summary>
	public const string kPrize1Name = "Candy";

	/// <summary>
	/// The prize2 name.
	/// </summary>
	public const string kPrize2Name = "Puppy";

	/// <summary>
	/// The prize3 name.
	/// </summary>
	public const string kPrize3Name = "Boom Box";

	/// <summary>
	/// The prize4 name.
	/// </summary>
	public const string kPrize4Name = "Box Of Chocolates";

	/// <summary>
	/// The prize5 name.
	/// </summary>
	public const string kPrize5Name = "Penguin";

	/// <summary>
	/// The prize6 name.
	/// </summary>
	public const string kPrize6Name = "Clock";

	/// <summary>
	/// The prize7 name.
	/// </summary>
	public const string kPrize7Name = "Panda";

	/// <summary>
	/// The prize8 name.
	/// </summary>
	public const string kPrize8Name = "Car";

	/// <summary>
	/// The prize9 name.
	/// </summary>
	public const string kPrize9Name = "Monkey";

	/// <summary>
	/// The prize10 name.
	/// </summary>
	public const string kPrize10Name = "Jester";
	#endregion

	/// <summary>
	/// Max Achievements in Game.
	/// </summary>
	public const int kMaxAchievements = 40;

	// Role
	#region role id
	/// <summary>
	/// The achieve locked.
	/// </summary>
	public const int kAchievementLocked = 0;
	
	/// <summary>
	/// The achieve un locked.
	/// </summary>
	public const int kAchievementUnLocked = 1;
	
	/// <summary>
	/// The achieve processed.
	/// </summary>
	public const int kAchievementProcessed = 2;
	
	//AchievementScreen - tab Coins
	/// <summary>
	/// The coin collector.
	/// </summary>
	public const int kCoinCollector = 0;          // BASICCOINS
	
	
	/// <summary>
	/// The coin accumulator.
	/// </summary>
	public const int kCoinAccumulator = 1;  	   // CTotalBasicCoins
	
	
	/// <summary>
	/// The coin banker.
	/// </summary>
	public const int kCoinBanker = 2;             // BANKEDCOINS
	
	
	
	/// <summary>
	/// The coin player.
	/// </summary>
	public const int kCoinPlayer = 3;             // TOTALCOINS
	
	
	/// <summary>
	/// The high roller.
	/// </summary>
	public const int kHighRoller = 4;             // CTotalCoinsSpent
	
	
	
	/// <summary>
	/// The coin hoarder.
	/// </summary>
	public const int kCoinHoarder = 5;            // CAvailableCoins
	
	
	/// <summary>
	/// The coin shark.
	/// </summary>
	public const int kCoinShark = 6;	          // CTotalAvailableCoins
	
	
	/// <summary>
	/// The coin king.
	/// </summary>
	public const int kCoinKing = 7;               // CMaxAvailableCoins
	
	
	/// <summary>
	/// The coin emperor.
	/// </summary>
	public const int kCoinEmperor = 8;            // CMaxBetCoins
	
	
	
	/// <summary>
	/// The millionaire.
	/// </summary>
	public const int kMillionaire = 9;            // CMaxPayout
	
	
	//AchievementScreen - tab Levels
	/// <summary>
	/// The first step.
	/// </summary>
	public const int kFirstStep = 10;              // CMaxSlotLevel
	

	/// <summary>
	/// The new kid.
	/// </summary>
	public const int kNewKid = 11;                 // DOZERLEVELS


	/// <summary>
	/// The wolf.
	/// </summary>
	public const int kTheWolf = 12;                 // CTotalSlotLevels


	/// <summary>
	/// The boss.
	/// </summary>
	public const int kTheBoss = 13;                 // WINLINELIMIT
	
	
	/// <summary>
	/// The coin master.
	/// </summary>
	public const int kCoinMaster = 14;              // CMaxBetSlotLevel
	
	
	
	//AchievementScreen - tab Jungle
	/// <summary>
	/// The casino lord.
	/// </summary>
	public const int kCasinoLord = 15;              // CMaxSlotOwnedSlotLevel
	
	
	/// <summary>
	/// The snorkeler.
	/// </summary>
	public const int kSnorkeler = 16;              // UNLOCKOCEAN
	
	
	
	/// <summary>
	/// The captain.
	/// </summary>
	public const int kCaptain = 17;                 // POWERUP1OWNED
	
	
	/// <summary>
	/// The aquaman.
	/// </summary>
	public const int kAquaman = 18;                 // MEGADOZEROWNED
	
	
	
	/// <summary>
	/// The hunter.
	/// </summary>
	public const int kHunter = 19;                 // SUPERLOLLYOWNED
	
	
	/// <summary>
	/// The paladin.
	/// </summary>
	public const int kPaladin = 20;                 // POWERUP4OWNED
	
	
	//AchievementScreen - tab Quests
	/// <summary>
	/// The unlocker.
	/// </summary>
	public const int kUnlocker = 21;                // PRIZEBUCKUNLOCK
	
	
	/// <summary>
	/// The master quester.
	/// </summary>
	public const int kMasterQuester = 22;           // DOZERROCKSQUESTS
	
	/// <summary>
	/// The dreamer.
	/// </summary>
	public const int kDreamer = 23;                 // MEGADOZERQUESTS
	
	/// <summary>
	/// The wayfarer.
	/// </summary>
	public const int kWayfarer = 24;                // SUPERMDQUESTS
	
	/// <summary>
	/// The adventurer.
	/// </summary>
	public const int kAdventurer = 25;              // SUPERWALLQUESTS
	
	/// <summary>
	/// The legendary.
	/// </summary>
	public const int kLegendary = 26;               // LOLLYWALLQUESTS
	
	/// <summary>
	/// The platinum chip.
	/// </summary>
	public const int kPlatinumChip = 27;            // FLAMEGENDQUESTS
	
	
	//AchievementScreen - tab Skills
	/// <summary>
	/// The tinkerer.
	/// </summary>
	public const int kTinkerer = 28;                // CorePercentSkills
	
	
	/// <summary>
	/// The manipulator.
	/// </summary>
	public const int kManipulator = 29;             // CMaxDozerSpeed
	
	/// <summary>
	/// The upgrader.
	/// </summary>
	public const int kUpgrader = 30;                // CMaxLevelCount
	
	/// <summary>
	/// The max ed out.
	/// </summary>
	public const int kMaxedOut = 31;                // MAXUPGRADE
	
	
	
	//AchievementScreen - tab Community
	/// <summary>
	/// The trader.
	/// </summary>
	public const int kTrader = 32;                  // BONUSCOCO
	
	/// <summary>
	/// The game show.
	/// </summary>
	public const int kGameShow = 33;                // SPINOPEN
	
	
	/// <summary>
	/// The one arm bandit.
	/// </summary>
	public const int kOneArmBandit = 34;            // SPINCLICKED
	
	
	/// <summary>
	/// The mythical.
	/// </summary>
	public const int kMythical = 35;                // INVITEFRIENDS
	
	/// <summary>
	/// The power up.
	/// </summary>
	public const int kPowerUp = 36;                 // POWERUPCLICK
	
	/// <summary>
	/// The bottled.
	/// </summary>
	public const int kBottled = 37;                 // FREEPOTIONRED
	
	/// <summary>
	/// The supporter.
	/// </summary>
	public const int kSupporter = 38;               // FB_LIKED
	
	
	/// <summary>
	/// The thumbsup.
	/// </summary>
	public const int kThumbsup = 39;                // FOLLOW_US
	#endregion

	#region PostIDs
	// RewardCardForQuestScreen
	/// <summary>
	/// The bonus coin cell.
	/// </summary>
	public const int kBonusCoinCell = 1;
	
	/// <summary>
	/// The bucks cell.
	/// </summary>
	public const int kBucksCell = 2;
	
	/// <summary>
	/// The prize cell.
	/// </summary>
	public const int kPrizeCell = 3;
	
	/// <summary>
	/// The coin upgrade.
	/// </summary>
	public const int kCoinUpgrade = 4;
	
	/// <summary>
	/// The karma upgrade.
	/// </summary>
	public const int kKarmaUpgrade = 5;
	
	/// <summary>
	/// The special upgrade.
	/// </summary>
	public const int kSpecialUpgrade = 6;
	
	/// <summary>
	/// The coin cell.
	/// </summary>
	public const int kCoinCell = 7;
	
	/// <summary>
	/// The dimond cell.
	/// </summary>
	public const int kDimondCell = 8;
	
	/// <summary>
	/// The win slot.
	/// </summary>
	public const int kWinSlot = 9;
	
	/// <summary>
	/// The spin wheel.
	/// </summary>
	public const int kSpinWheel = 10;
	
	/// <summary>
	/// The bottle.
	/// </summary>
	public const int kBottle = 11;
	#endregion



	/// <summary>
	/// Level above which shield will not show rumble.
	/// </summary>
	public const float kShieldRumbleQuakeLevel = 2f;					// Water


	/// <summary>
	/// minimum level amount of seconds on Table after which its concise to record it as a real game session 
	/// </summary>
	public const double kSecondsToRecordSession = 600;

	/// <summary>
	/// SECONDS TO GET FREE SPPIN TOKEN
	/// </summary>
	public const double kSecondsToFreeSpinToken = 866000;

	#region XPPolicy
	/// <summary>
	/// The locked title.
	/// </summary>
	public const string kLockedTitle = "Tip:";

	/// <summary>
	/// The unlocked title.
	/// </summary>
	public const string kUnlockedTitle = "Congratulations!";

	/// <summary>
	/// The cannon locked description.
	/// </summary>
	public const string kCannonLockedDescription = "Arr, what be a little cannon fire\nwithout some booty?!";

	/// <summary>
	/// The cannon unlocked description.
	/// </summary>
	public const string kCannonUnlockedDescription = "The Coin Cannon will now shoot\n coins out after cannon balls.";

	/// <summary>
	/// The shield locked description.
	/// </summary>
	public const string kShieldLockedDescription = "Safety goes hand-in-hand\nwith the need for speed.";

	/// <summary>
	/// The shield unlocked description.
	/// </summary>
	public const string kShieldUnlockedDescription = "The dozer will move faster now\nwhen the Coin Shield is activated.";

	/// <summary>
	/// The dozer locked description.
	/// </summary>
	public const string kDozerLockedDescription = "Now you're thinking with\n portals!";

	/// <summary>
	/// The dozer unlocked description.
	/// </summary>
	public const string kDozerUnlockedDescription = "The Mega Dozer now creates\n portals on the sides of the table.";

	/// <summary>
	/// The tornado locked description.
	/// </summary>
	public const string kTornadoLockedDescription = "Say goodbye to Kansas, Dorothy!";

	/// <summary>
	/// The tornado unlocked description.
	/// </summary>
	public const string kTornadoUnlockedDescription = "You've unlocked the Coin Tornado.";
    #endregion
    #region Quests
    /// <summary>
	/// The quest1 description.
	/// </summary>
	public const string kQuest1Description = "Bank 100 coins to begin the candy quests.";

	/// <summary>
	/// The quest2 description.
	/// </summary>
	public const string kQuest2Description = "Let's go Party. You need to win once in Party Slots.";

	/// <summary>
	/// The quest3 description.
	/// </summary>
	public const string kQuest3Description = "Collect one Red Bobby before it slips away.";
	#endregion
	#region PowerUps
	/// <summary>
	/// The power up1_ locked description.
	/// </summary>
	public const string kPowerup1LockedDescription="Gum balls can unleash the sweet candy balls.";

	/// <summary>
	/// The power up1_ unlocked description.
	/// </summary>
	public const string kPowerup1UnlockedDescription="CONGRATULATIONS! \n\t\tGum balls can unleash the sweet candy balls.";

	/// <summary>
	/// The power up2_ locked description.
	/// </summary>
	public const string kPowerup2LockedDescription="Push the dozer, win big and sober.";

	/// <summary>
	/// The power up2_ unlocked description.
	/// </summary>
	public const string kPowerup2UnlockedDescription="CONGRATULATIONS! \n\t\t\tYour Mega Dozer will extend to the mid of table to push maximum coins.";

	/// <summary>
	/// The power up3_ locked description.
	/// </summary>
	public const string kPowerup3LockedDescription="Let's get the lolly walls out to get the treasure get in.";

	/// <summary>
	/// The power up3_ unlocked description.
	/// </summary>
	public const string kPowerup3UnlockedDescription="CONGRATULATIONS! \n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tLolly Walls can now summon lollies on the sides of your table";

	/// <summary>
	/// The power up4_ locked description.
	/// </summary>
	public const string kPowerup4LockedDescription="A super candy can win all he can get his hands on.";

	/// <summary>
	/// The power up4_ unlocked description.
	/// </summary>
	public const string kPowerup4UnlockedDescription="CONGRATULATIONS! \n \t\t\t\t\t\t\t\t\t\t\t\t\t\t\tGum balls can unleash the sweet candy balls and coins.";

	/// <summary>
	/// The power up5_ locked description.
	/// </summary>
	public const string kPowerup5LockedDescription="Be a Super Candy. Let's get the most out of it.";

	/// <summary>
	/// The power up5_ unlocked description.
	/// </summary>
	public const string kPowerup5UnlockedDescription="CONGRATULATIONS! \n\t\t\tSuper Mega Dozer will extend to the mid of table, creates a portal along the sides.";

	/// <summary>
	/// The power up6_ locked description.
	/// </summary>
	public const string kPowerup6LockedDescription="Super Gum balls have super lolly walls.";

	/// <summary>
	/// The power up6_ unlocked description.
	/// </summary>
	public const string kPowerup6UnlockedDescription="CONGRATULATIONS!\n\t\t\tSuper lolly wall, summon lollies on sides of the table and speed up your dozer.";

	/// <summary>
	/// The power up7_ locked description.
	/// </summary>
	public const string kPowerup7LockedDescription="May the winds flow in favor of the candy!";

	/// <summary>
	/// The power up7_ unlocked description.
	/// </summary>
	public const string kPowerup7UnlockedDescription="CONGRATULATIONS! A coca wind will blow-bank your coins.";
	#endregion
	#region IAP
	// Prices
	//Coins
	/// <summary>
	/// The pid coins_d0_v50_price.
	/// </summary>
	public const float kPidCoins_d0_v50_price=0.99f;
	
	/// <summary>
	/// The pid coins_d20_v50_price.
	/// </summary>
	public const float kPidCoins_d20_v50_price=0.99f;


	/// <summary>
	/// The pid coins_d0_v300_price.
	/// </summary>
	public const float kPidCoins_d0_v300_price=4.99f;
	
	/// <summary>
	/// The pid coins_d20_v300_price.
	/// </summary>
	public const float kPidCoins_d20_v300_price=3.99f;
	
	
	/// <summary>
	/// The pid coins_d0_v650_price.
	/// </summary>
	public const float kPidCoins_d0_v650_price=9.99f;
	
	/// <summary>
	/// The pid coins_d20_v650_price.
	/// </summary>
	public const float kPidCoins_d20_v650_price=7.99f;
	
	
	/// <summary>
	/// The pid coins_d0_v1500_price.
	/// </summary>
	public const float kPidCoins_d0_v1500_price=19.99f;
	
	/// <summary>
	/// The pid coins_d20_v1500_price.
	/// </summary>
	public const float kPidCoins_d20_v1500_price=15.99f;
	

	/// <summary>
	/// The pid coins_d0_v4000_price.
	/// </summary>
	public const float kPidCoins_d0_v4000_price=49.99f;
	
	/// <summary>
	/// The pid coins_d20_v4000_price.
	/// </summary>
	public const float kPidCoins_d20_v4000_price=39.99f;
	
	//Bucks
	/// <summary>
	/// The pid party bucks_d0_v200_price.
	/// </summary>
	public const float kPidPartyBucks_d0_v200_price=19.99f;
	
	/// <summary>
	/// The pid party bucks_d20_v200_price.
	/// </summary>
	public const float kPidPartyBucks_d20_v200_price=15.99f;
	

	/// <summary>
	/// The pid party bucks_d0_v30_price.
	/// </summary>
	public const float kPidPartyBucks_d0_v30_price=4.99f;
	
	/// <summary>
	/// The pid party bucks_d20_v30_price.
	/// </summary>
	public const float kPidPartyBucks_d20_v30_price=3.99f;
	
	
	/// <summary>
	/// The pid party bucks_d0_v65_price.
	/// </summary>
	public const float kPidPartyBucks_d0_v65_price=9.99f;
	
	/// <summary>
	/// The pid party bucks_d20_v65_price.
	/// </summary>
	public const float kPidPartyBucks_d20_v65_price=7.99f;
	
	
	/// <summary>
	/// The pid party bucks_d0_v75_price.
	/// </summary>
	public const float kPidPartyBucks_d0_v75_price=9.99f;

	
	/// <summary>
	/// The pid party bucks_d20_v75_price.
	/// </summary>
	public const float kPidPartyBucks_d20_v75_price=7.99f;
	
	
	/// <summary>
	/// The pid party bucks_d0_v10_price.
	/// </summary>
	public const float kPidPartyBucks_d0_v10_price=1.99f;
	
	
	//Spin Tokens
	/// <summary>
	/// The pid spin tokens_d0_100_price.
	/// </summary>
	public const float kPidSpinTokens_d0_100_price=19.99f;
	

	/// <summary>
	/// The pid spin tokens_d20_100_price.
	/// </summary>
	public const float kPidSpinTokens_d20_100_price=15.99f;
	
	
	/// <summary>
	/// The pid spin tokens_d0_15_price.
	/// </summary>
	public const float kPidSpinTokens_d0_15_price=4.99f;
	
	/// <summary>
	/// The pid spin tokens_d20_15_price.
	/// </summary>
	public const float kPidSpinTokens_d20_15_price=3.99f;
	

	/// <summary>
	/// The pid spin tokens_d0_35_price.
	/// </summary>
	public const float kPidSpinTokens_d0_35_price=9.99f;
	
	/// <summary>
	/// The pid spin tokens_d20_35_price.
	/// </summary>
	public const float kPidSpinTokens_d20_35_price=7.99f;
	
	
	//Potions
	/// <summary>
	/// The pid potions_d0_v1_price.
	/// </summary>
	public const float kPidPotions_d0_v1_price=0.99f;
	
	/// <summary>
	/// The pid potions_d0_v4_price.
	/// </summary>
	public const float kPidPotions_d0_v4_price=1.99f;
	
	/// <summary>
	/// The pid potions_d0_v15_price.
	/// </summary>
	public const float kPidPotions_d0_v15_price=4.99f;

	/// <summary>
	/// The pid potions_d20_v15_price.
	/// </summary>
	public const float kPidPotions_d20_v15_price=3.99f;
	
	
	//Gold Bars
	/// <summary>
	/// The pid gold bars_d0_v200_price.
	/// </summary>
	public const float kPidGoldBars_d0_v200_price=4.99f;

	/// <summary>
	/// The pid gold bars_d20_v200_price.
	/// </summary>
	public const float kPidGoldBars_d20_v200_price=3.99f;
	
	
	/// <summary>
	/// The pid gold bars_d0_v500_price.
	/// </summary>
	public const float kPidGoldBars_d0_v500_price=9.99f;
	
	/// <summary>
	/// The pid gold bars_d20_v500_price.
	/// </summary>
	public const float kPidGoldBars_d20_v500_price=7.99f;
	
	
	/// <summary>
	/// The pid gold bars_d0_v1200_price.
	/// </summary>
	public const float kPidGoldBars_d0_v1200_price=19.99f;
	
	/// <summary>
	/// The pid gold bars_d20_v1200_price.
	/// </summary>
	public const float kPidGoldBars_d20_v1200_price=15.99f;

	/// <summary>
	/// The pid bronze key_price.
	/// </summary>
	public const float kPidBronzeKey_price = 4.99f;

	/// <summary>
	/// The pid starter pack_price.
	/// </summary>
	public const float kPidStarterPack_price = 9.99f;

	
	//Mystery Bundle
	/// <summary>
	/// The pid I bundle_price.
	/// </summary>
	public const float kPidIBundle_price = 4.99f;

	/// <summary>
	/// The pid E bundle_price.
	/// </summary>
	public const float kPidEBundle_price = 9.99f;

	/// <summary>
	/// The pid B bundle_price.
	/// </summary>
	public const float kPidBBundle_price = 19.99f;

	#region PIDs
	
	#region Google
	/// <summary>
	/// The pid I bundle.
	/// </summary>
	public const string kPidIBundle="com.lorrevex.candy.party.coin.mania.google.ibundle";

	/// <summary>
	/// The pid E bundle.
	/// </summary>
	public const string kPidEBundle="com.lorrevex.candy.party.coin.mania.google.ebundle";

	/// <summary>
	/// The pid B bundle.
	/// </summary>
	public const string kPidBBundle="com.lorrevex.candy.party.coin.mania.google.bbundle";
	
	/// <summary>
	/// The pid starter pack.
	/// </summary>
	public const string kPidStarterPack="com.lorrevex.candy.party.coin.mania.google.starterpack";
	
	//Keys
	/// <summary>
	/// The pid bronze key.
	/// </summary>
	public const string kPidBronzeKey="com.lorrevex.candy.party.coin.mania.google.bronzekey_d0_v1";
	
	
	//Coins
	/// <summary>
	/// The pid coins_d0_v50.
	/// </summary>
	public const string kPidCoins_d0_v50="com.lorrevex.candy.party.coin.mania.google.coins_d0_v50";

	/// <summary>
	/// The pid coins_d20_v50.
	/// </summary>
	public const string kPidCoins_d20_v50="com.lorrevex.candy.party.coin.mania.google.coins_d20_v50";


	/// <summary>
	/// The pid coins_d0_v300.
	/// </summary>
	public const string kPidCoins_d0_v300="com.lorrevex.candy.party.coin.mania.google.coins_d0_v300";

	/// <summary>
	/// The pid coins_d20_v300.
	/// </summary>
	public const string kPidCoins_d20_v300="com.lorrevex.candy.party.coin.mania.google.coins_d20_v300";


	/// <summary>
	/// The pid coins_d0_v650.
	/// </summary>
	public const string kPidCoins_d0_v650="com.lorrevex.candy.party.coin.mania.google.coins_d0_v650";

	/// <summary>
	/// The pid coins_d20_v650.
	/// </summary>
	public const string kPidCoins_d20_v650="com.lorrevex.candy.party.coin.mania.google.coins_d20_v650";

	/// <summary>
	/// The pid coins_d0_v1500.
	/// </summary>
	public const string kPidCoins_d0_v1500="com.lorrevex.candy.party.coin.mania.google.coins_d0_v1500";

	/// <summary>
	/// The pid coins_d20_v1500.
	/// </summary>
	public const string kPidCoins_d20_v1500="com.lorrevex.candy.party.coin.mania.google.coins_d20_v1500";

	/// <summary>
	/// The pid coins_d0_v4000.
	/// </summary>
	public const string kPidCoins_d0_v4000="com.lorrevex.candy.party.coin.mania.google.coins_d0_v4000";

	/// <summary>
	/// The pid coins_d20_v4000.
	/// </summary>
	public const string kPidCoins_d20_v4000="com.lorrevex.candy.party.coin.mania.google.coins_d20_v4000";


	//Bucks
	/// <summary>
	/// The pid party bucks_d0_v200.
	/// </summary>
	public const string kPidPartyBucks_d0_v200="com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v200";

	/// <summary>
	/// The pid party bucks_d20_v200.
	/// </summary>
	public const string kPidPartyBucks_d20_v200="com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v200";


	/// <summary>
	/// The pid party bucks_d0_v75.
	/// </summary>
	public const string kPidPartyBucks_d0_v75="com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v75";

	/// <summary>
	/// The pid party bucks_d20_v75.
	/// </summary>
	public const string kPidPartyBucks_d20_v75="com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v75";

	/// <summary>
	/// The pid party bucks_d0_v30.
	/// </summary>
	public const string kPidPartyBucks_d0_v30="com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v30";

	/// <summary>
	/// The pid party bucks_d20_v30.
	/// </summary>
	public const string kPidPartyBucks_d20_v30="com.lorrevex.candy.party.coin.mania.google.partybucks_d20_v30";

	/// <summary>
	/// The pid party bucks_d0_v10.
	/// </summary>
	public const string kPidPartyBucks_d0_v10="com.lorrevex.candy.party.coin.mania.google.partybucks_d0_v10";

	//Spin Tokens

	/// <summary>
	/// The pid spin tokens_d0_100.
	/// </summary>
	public const string kPidSpinTokens_d0_100="com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v100";

	/// <summary>
	/// The pid spin tokens_d20_100.
	/// </summary>
	public const string kPidSpinTokens_d20_100="com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v100";

	/// <summary>
	/// The pid spin tokens_d0_35.
	/// </summary>
	public const string kPidSpinTokens_d0_35="com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v35";

	/// <summary>
	/// The pid spin tokens_d20_35.
	/// </summary>
	public const string kPidSpinTokens_d20_35="com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v35";

	/// <summary>
	/// The pid spin tokens_d0_15.
	/// </summary>
	public const string kPidSpinTokens_d0_15="com.lorrevex.candy.party.coin.mania.google.spintokens_d0_v15";

	/// <summary>
	/// The pid spin tokens_d20_15.
	/// </summary>
	public const string kPidSpinTokens_d20_15="com.lorrevex.candy.party.coin.mania.google.spintokens_d20_v15";

	//Potions

	/// <summary>
	/// The pid potions_d0_v1.
	/// </summary>
	public const string kPidPotions_d0_v1="com.lorrevex.candy.party.coin.mania.google.potions_d0_v1";

	/// <summary>
	/// The pid potions_d0_v4.
	/// </summary>
	public const string kPidPotions_d0_v4="com.lorrevex.candy.party.coin.mania.google.potions_d0_v4";

	/// <summary>
	/// The pid potions_d0_v15.
	/// </summary>
	public const string kPidPotions_d0_v15="com.lorrevex.candy.party.coin.mania.google.potions_d0_v15";

	/// <summary>
	/// The pid potions_d20_v15.
	/// </summary>
	public const string kPidPotions_d20_v15="com.lorrevex.candy.party.coin.mania.google.potions_d20_v15";

	//Gum Paste
	/// <summary>
	/// The pid gold bars_d0_v200.
	/// </summary>
	public const string kPidGoldBars_d0_v200="com.lorrevex.candy.party.coin.mania.google.gbars_d0_v200";

	/// <summary>
	/// The pid gold bars_d20_v200.
	/// </summary>
	public const string kPidGoldBars_d20_v200="com.lorrevex.candy.party.coin.mania.google.gbars_d20_v200";

	/// <summary>
	/// The pid gold bars_d0_v500.
	/// </summary>
	public const string kPidGoldBars_d0_v500="com.lorrevex.candy.party.coin.mania.google.gbars_d0_v500";

	/// <summary>
	/// The pid gold bars_d20_v500.
	/// </summary>
	public const string kPidGoldBars_d20_v500="com.lorrevex.candy.party.coin.mania.google.gbars_d20_v500";

	/// <summary>
	/// The pid gold bars_d0_v1200.
	/// </summary>
	public const string kPidGoldBars_d0_v1200="com.lorrevex.candy.party.coin.mania.google.gbars_d0_v1200";

	/// <summary>
	/// The pid gold bars_d20_v1200.
	/// </summary>
	public const string kPidGoldBars_d20_v1200="com.lorrevex.candy.party.coin.mania.google.gbars_d20_v1200";

	#endregion

	#endregion

	#endregion

	//ADjust Parameters
	/// <summary>
	/// The kadjust app token.
	/// </summary>
	public const string kAdjustAppToken = "YOUR_ADJUST_APP_TOKEN";

	/// <summary>
	/// The adjust IAP success event.
	/// </summary>
	public const string kAdjustIAPSuccessEvt = "YOUR_ADJUST_IAP_EVENT_TOKEN";



	
	#region Product
	//constants

	/// <summary>
	/// The PID free coins.
	/// </summary>
	public const string kPidFreeCoins="free_coins";

	/// <summary>
	/// The PID free bucks.
	/// </summary>
	public const string kPidFreeBucks="free_bucks";

	/// <summary>
	/// The PID free spin tokens.
	/// </summary>
	public const string kPidFreeSpinTokens="free_spinTokens";

	/// <summary>
	/// The reward coin.
	/// </summary>
	public const int kRewardCoin=1;
	
	/// <summary>
	/// The reward buck.
	/// </summary>
	public const int kRewardBuck=2;
	
	/// <summary>
	/// The reward goldbar.
	/// </summary>
	public const int kRewardGoldBar=3;

	/// <summary>
	/// The reward spin token.
	/// </summary>
	public const int kRewardSpinToken=4;

	/// <summary>
	/// The reward potion.
	/// </summary>
	public const int kRewardPotion=5;

	/// <summary>
	/// The reward prize.
	/// </summary>
	public const int kRewardPrize=6;

	/// <summary>
	/// The reward diamond.
	/// </summary>
	public const int kRewardDiamond=7;

	/// <summary>
	/// The product type coins.
	/// </summary>
	public const int kProdTypeCoins=1;

	/// <summary>
	/// The product type dollars.
	/// </summary>
	public const int kProdTypeDollars=2;

	/// <summary>
	/// The product type reward tickets.
	/// </summary>
	public const int kProdTypeRewardTickets=3;

	/// <summary>
	/// The product type spin tokens.
	/// </summary>
	public const int kProdTypeSpinTokens=4;
	#endregion


	#region Slot
	/// <summary>
	/// The slot1.
	/// </summary>
	public const int kSlot1=1;

	/// <summary>
	/// The slot2.
	/// </summary>
	public const int kSlot2=2;

	/// <summary>
	/// The slot3.
	/// </summary>
	public const int kSlot3=3;

	/// <summary>
	/// The slot4.
	/// </summary>
	public const int kSlot4=4;

	/// <summary>
	/// The slot5.
	/// </summary>
	public const int kSlot5=5;

	/// <summary>
	/// The slot6.
	/// </summary>
	public const int kSlot6=6;

	/// <summary>
	/// The slot7.
	/// </summary>
	public const int kSlot7=7;

	/// <summary>
	/// The slot8.
	/// </summary>
	public const int kSlot8=8;

	/// <summary>
	/// The slot9.
	/// </summary>
	public const int kSlot9=9;

	/// <summary>
	/// The slot10.
	/// </summary>
	public const int kSlot10=10;

	/// <summary>
	/// The slot11.
	/// </summary>
	public const int kSlot11=11;
	#endregion


	/// <summary>
	/// The sec s_ in two days.
	/// </summary>
	public const int kSecsInTwoDays=172800;//60*60*24*2
	
	/// <summary>
	/// The tag small coin.
	/// </summary>
	public const string kTagSmallCoin="smallCoin";
	
	/// <summary>
	/// The tag drop zone.
	/// </summary>
	public const string kTagDropZone="dropZone";

	/// <summary>
	/// The tag drop zone plate.
	/// </summary>
	public const string kTagDropZonePlate="dropZonePlate";

	/// <summary>
	/// The tag prize.
	/// </summary>
	public const string kTagPrize="prize";

	#region Coin & PU types
	/// <summary>
	/// The tag bonus coin.
	/// </summary>
	public const string kTagBonusCoin="bonusCoin";

	/// <summary>
	/// The tag premium coin.
	/// </summary>
	public const string kTagPremiumCoin="premiumCoin";
	
	/// <summary>
	/// The tag XP coin.
	/// </summary>
	public const string kTagXPCoin="xpCoin";
	
	/// <summary>
	/// The tag karma coin.
	/// </summary>
	public const string kTagKarmaCoin="karmaCoin";
	
	/// <summary>
	/// The tag prize coin.
	/// </summary>
	public const string kTagPrizeCoin="prizeCoin";
	
	/// <summary>
	/// The tag blitz coin.
	/// </summary>
	public const string kTagBlitzCoin="blitzCoin";
	
	/// <summary>
	/// The tag joker coin.
	/// </summary>
	public const string kTagJokerCoin="jokerCoin";
	
	/// <summary>
	/// The tag portal coin.
	/// </summary>
	public const string kTagPortalCoin="portalCoin";
	
	/// <summary>
	/// The tag comet coin.
	/// </summary>
	public const string kTagCometCoin="cometCoin";
	
	/// <summary>
	/// The tag spin token.
	/// </summary>
	public const string kTagSpinToken="spinToken";

	/// <summary>
	/// The tag burnt coin.
	/// </summary>
	public const string kTagBurntCoin="burntCoin";

	/// <summary>
	/// The tag magnet coin.
	/// </summary>
	public const string kTagMagnetCoin="magnetCoin";
	#endregion
	/// <summary>
	/// The tag coin2 5.
	/// </summary>
	public const string kTagCoin25="coin25";
	
	/// <summary>
	/// The tag potion.
	/// </summary>
	public const string kTagPotion="potion";
	
	/// <summary>
	/// The tag jungle fence.
	/// </summary>
	public const string kTagJungleFence="jungleFence";
	
	/// <summary>
	/// The tag potions adjust.
	/// </summary>
	public const string kTagPotionsAdjust="iosPriceErrorLabel";


    //Limiter Mode
	/// <summary>
	/// The limiter mode idle.
	/// </summary>
    public const int kLimiterModeIdle=1;

	/// <summary>
	/// The limiter mode waiting.
	/// </summary>
    public const int kLimiterModeWaiting=2;


	/// <summary>
	/// The limiter mode filling.
	/// </summary>
    public const int kLimiterModeFilling=3;

	#region Prefab Names

	#region Coin & PU types

	/// <summary>
	/// The pf coin type basic.
	/// </summary>
	public const string pfCoinTypeBasic="Basic";

	/// <summary>
	/// The pf coin type bonus.
	/// </summary>
	public const string pfCoinTypeBonus="Bonus";

	/// <summary>
	/// The pf coin type XP.
	/// </summary>
	public const string pfCoinTypeXP="XP";

	/// <summary>
	/// The pf coin type magnet.
	/// </summary>
	public const string pfCoinTypeMagnet="Magnet";

	/// <summary>
	/// The pf coin type karma.
	/// </summary>
	public const string pfCoinTypeKarma="Karma";

	/// <summary>
	/// The pf coin type blitz.
	/// </summary>
	public const string pfCoinTypeBlitz="Blitz";

	/// <summary>
	/// The pf coin type comet.
	/// </summary>
	public const string pfCoinTypeComet="Comet";

	/// <summary>
	/// The pf coin type side portal.
	/// </summary>
	public const string pfCoinTypeSidePortal="Portal";

	/// <summary>
	/// The pf coin type prize.
	/// </summary>
	public const string pfCoinTypePrize="Prize";

	/// <summary>
	/// The pf coin type premium.
	/// </summary>
	public const string pfCoinTypePremium="Premium";

	/// <summary>
	/// The pf coin type joker.
	/// </summary>
	public const string pfCoinTypeJoker="Jester";

	/// <summary>
	/// The pf coin type burnt.
	/// </summary>
	public const string pfCoinTypeBurnt="Burnt";

	/// <summary>
	/// The pf potion.
	/// </summary>
	public const string pfPotion="potion";

	/// <summary>
	/// The pf coin25.
	/// </summary>
	public const string pfCoin25="coins_25";

	/// <summary>
	/// The pf spin token.
	/// </summary>
	public const string pfSpinToken="SpinToken";
	#endregion

	#region Table Prizes

	/// <summary>
	/// The pf prize1a.
	/// </summary>
	public const string pfPrize1a="1_candy_a";

	/// <summary>
	/// The pf prize2a.
	/// </summary>
	public const string pfPrize2a="2_puppy_a";

	/// <summary>
	/// The pf prize3a.
	/// </summary>
	public const string pfPrize3a="3_boomBox_a";

	/// <summary>
	/// The pf prize4a.
	/// </summary>
	public const string pfPrize4a="4_chocolates_a";

	/// <summary>
	/// The pf prize5a.
	/// </summary>
	public const string pfPrize5a="5_penguin_a";

	/// <summary>
	/// The pf prize6a.
	/// </summary>
	public const string pfPrize6a="6_clock_a";

	/// <summary>
	/// The pf prize7a.
	/// </summary>
	public const string pfPrize7a="7_panda_a";

	/// <summary>
	/// The pf prize8a.
	/// </summary>
	public const string pfPrize8a="8_car_a";

	/// <summary>
	/// The pf prize9a.
	/// </summary>
	public const string pfPrize9a="9_monkey_a";

	/// <summary>
	/// The pf prize10a.
	/// </summary>
	public const string pfPrize10a="10_jester_a";

	/// <summary>
	/// The pf prize1b.
	/// </summary>
	public const string pfPrize1b="1_candy_b";

	/// <summary>
	/// The pf prize2b.
	/// </summary>
	public const string pfPrize2b="2_puppy_b";

	/// <summary>
	/// The pf prize3b.
	/// </summary>
	public const string pfPrize3b="3_boomBox_b";

	/// <summary>
	/// The pf prize4b.
	/// </summary>
	public const string pfPrize4b="4_chocolates_b";

	/// <summary>
	/// The pf prize5b.
	/// </summary>
	public const string pfPrize5b="5_penguin_b";

	/// <summary>
	/// The pf prize6b.
	/// </summary>
	public const string pfPrize6b="6_clock_b";

	/// <summary>
	/// The pf prize7b.
	/// </summary>
	public const string pfPrize7b="7_panda_b";

	/// <summary>
	/// The pf prize8b.
	/// </summary>
	public const string pfPrize8b="8_car_b";

	/// <summary>
	/// The pf prize9b.
	/// </summary>
	public const string pfPrize9b="9_monkey_b";

	/// <summary>
	/// The pf prize10b.
	/// </summary>
	public const string pfPrize10b="10_jester_b";

	/// <summary>
	/// The pf prize1c.
	/// </summary>
	public const string pfPrize1c="1_candy_c";

	/// <summary>
	/// The pf prize2c.
	/// </summary>
	public const string pfPrize2c="2_puppy_c";

	/// <summary>
	/// The pf prize3c.
	/// </summary>
	public const string pfPrize3c="3_boomBox_c";

	/// <summary>
	/// The pf prize4c.
	/// </summary>
	public const string pfPrize4c="4_chocolates_c";

	/// <summary>
	/// The pf prize5c.
	/// </summary>
	public const string pfPrize5c="5_penguin_c";

	/// <summary>
	/// The pf prize6c.
	/// </summary>
	public const string pfPrize6c="6_clock_c";

	/// <summary>
	/// The pf prize7c.
	/// </summary>
	public const string pfPrize7c="7_panda_c";

	/// <summary>
	/// The pf prize8c.
	/// </summary>
	public const string pfPrize8c="8_car_c";

	/// <summary>
	/// The pf prize9c.
	/// </summary>
	public const string pfPrize9c="9_monkey_c";

	/// <summary>
	/// The pf prize10c.
	/// </summary>
	public const string pfPrize10c="10_jester_c";
	#endregion

	#region Vodo Prizes

	/// <summary>
	/// The pf prize1a_vodo.
	/// </summary>
	public const string pfPrize1a_vodo="Prize_1_0";

	/// <summary>
	/// The pf prize2a_vodo.
	/// </summary>
	public const string pfPrize2a_vodo="Prize_2_0";

	/// <summary>
	/// The pf prize3a_vodo.
	/// </summary>
	public const string pfPrize3a_vodo="Prize_3_0";

	/// <summary>
	/// The pf prize4a_vodo.
	/// </summary>
	public const string pfPrize4a_vodo="Prize_4_0";

	/// <summary>
	/// The pf prize5a_vodo.
	/// </summary>
	public const string pfPrize5a_vodo="Prize_5_0";

	/// <summary>
	/// The pf prize6a_vodo.
	/// </summary>
	public const string pfPrize6a_vodo="Prize_6_0";

	/// <summary>
	/// The pf prize7a_vodo.
	/// </summary>
	public const string pfPrize7a_vodo="Prize_7_0";

	/// <summary>
	/// The pf prize8a_vodo.
	/// </summary>
	public const string pfPrize8a_vodo="Prize_8_0";

	/// <summary>
	/// The pf prize9a_vodo.
	/// </summary>
	public const string pfPrize9a_vodo="Prize_9_0";

	/// <summary>
	/// The pf prize10a_vodo.
	/// </summary>
	public const string pfPrize10a_vodo="Prize_10_0";

	/// <summary>
	/// The pf prize1b_vodo.
	/// </summary>
	public const string pfPrize1b_vodo="Prize_1_1";

	/// <summary>
	/// The pf prize2b_vodo.
	/// </summary>
	public const string pfPrize2b_vodo="Prize_2_1";

	/// <summary>
	/// The pf prize3b_vodo.
	/// </summary>
	public const string pfPrize3b_vodo="Prize_3_1";

	/// <summary>
	/// The pf prize4b_vodo.
	/// </summary>
	public const string pfPrize4b_vodo="Prize_4_1";

	/// <summary>
	/// The pf prize5b_vodo.
	/// </summary>
	public const string pfPrize5b_vodo="Prize_5_1";

	/// <summary>
	/// The pf prize6b_vodo.
	/// </summary>
	public const string pfPrize6b_vodo="Prize_6_1";

	/// <summary>
	/// The pf prize7b_vodo.
	/// </summary>
	public const string pfPrize7b_vodo="Prize_7_1";

	/// <summary>
	/// The pf prize8b_vodo.
	/// </summary>
	public const string pfPrize8b_vodo="Prize_8_1";

	/// <summary>
	/// The pf prize9b_vodo.
	/// </summary>
	public const string pfPrize9b_vodo="Prize_9_1";

	/// <summary>
	/// The pf prize10b_vodo.
	/// </summary>
	public const string pfPrize10b_vodo="Prize_10_1";

	/// <summary>
	/// The pf prize1c_vodo.
	/// </summary>
	public const string pfPrize1c_vodo="Prize_1_2";

	/// <summary>
	/// The pf prize2c_vodo.
	/// </summary>
	public const string pfPrize2c_vodo="Prize_2_2";

	/// <summary>
	/// The pf prize3c_vodo.
	/// </summary>
	public const string pfPrize3c_vodo="Prize_3_2";

	/// <summary>
	/// The pf prize4c_vodo.
	/// </summary>
	public const string pfPrize4c_vodo="Prize_4_2";

	/// <summary>
	/// The pf prize5c_vodo.
	/// </summary>
	public const string pfPrize5c_vodo="Prize_5_2";

	/// <summary>
	/// The pf prize6c_vodo.
	/// </summary>
	public const string pfPrize6c_vodo="Prize_6_2";

	/// <summary>
	/// The pf prize7c_vodo.
	/// </summary>
	public const string pfPrize7c_vodo="Prize_7_2";

	/// <summary>
	/// The pf prize8c_vodo.
	/// </summary>
	public const string pfPrize8c_vodo="Prize_8_2";

	/// <summary>
	/// The pf prize9c_vodo.
	/// </summary>
	public const string pfPrize9c_vodo="Prize_9_2";

	/// <summary>
	/// The pf prize10c_vodo.
	/// </summary>
	public const string pfPrize10c_vodo="Prize_10_2";
	#endregion
	#endregion
	
	//Probability of prizes
	/// <summary>
	/// The needed prize probabality.
	/// </summary>
	public const int NeededPrizeProbabality = 12;
	
	/// <summary>
	/// The all quest prize probabality.
	/// </summary>
	public const int AllQuestPrizeProbabality = 8;
	
	/// <summary>
	/// The all quest prize buy probabality.
	/// </summary>
	public const int AllQuestPrizeBuyProbabality = 40 ;
	
	/// <summary>
	/// The video tuotial visibility level.
	/// </summary>
	public const int VidoeTuotialVisibilityLevel = 1;


	/// <summary>
	/// The free coin visibility threshold.
	/// </summary>
	public const int FreeCoinVisibilityThreshold = 10;

    /// <summary>
    /// The E bundle coins.
    /// </summary>
	#region Bundle constants
	public const int kEBundleCoins=300;

	/// <summary>
	/// The E bundle potions.
	/// </summary>
	public const int kEBundlePotions=6;

	/// <summary>
	/// The E bundle bucks.
	/// </summary>
	public const int kEBundleBucks=30;

	/// <summary>
	/// The E bundle tokens.
	/// </summary>
	public const int kEBundleTokens=15;

	/// <summary>
	/// The B bundle coins.
	/// </summary>
	public const int kBBundleCoins=600;
	
	/// <summary>
	/// The B bundle potions.
	/// </summary>
	public const int kBBundlePotions=12;
	
	/// <summary>
	/// The B bundle bucks.
	/// </summary>
	public const int kBBundleBucks=50;
	
	/// <summary>
	/// The B bundle tokens.
	/// </summary>
	public const int kBBundleTokens=30;
	
	/// <summary>
	/// The B bundle gold bar.
	/// </summary>
	public const int kBBundleGoldBar=300;

	/// <summary>
	/// The E karma fill.
	/// </summary>
	public const int kEKarmaFill=100;

	/// <summary>
	/// The E coin fill.
	/// </summary>
	public const int kECoinFill=25;

	/// <summary>
	/// The E prize fill.
	/// </summary>
	public const int kEPrizeFill=99;
	#endregion

	#region Prize Slot Constants
	/// <summary>
	/// Sentinel of -1. It sits below every card index that starts at zero, so it cannot clash with
	/// a real position when compared against one.
	/// </summary>
	public const int ALL_CARDS_REVEALED=-1;
	//Event CBs
	/// <summary>
	/// The event reward coin s25.
	/// </summary>
	public const int eventRewardCoins25=25;

	/// <summary>
	/// The event reward coin s50.
	/// </summary>
	public const int eventRewardCoins50=50;

	/// <summary>
	/// The event reward gold bar s10.
	/// </summary>
	public const int eventRewardGoldBars10=10;

	/// <summary>
	/// The event reward gold bar s20.
	/// </summary>
	public const int eventRewardGoldBars20=20;


	
	/*  Card Colors */

	/// <summary>
	/// The prize col o r_ yellow.
	/// </summary>
	public const int PRIZE_COLOR_YELLOW=0;

	/// <summary>
	/// The prize col o r_ blue.
	/// </summary>
	public const int PRIZE_COLOR_BLUE=1;

	/// <summary>
	/// The prize col o r_ red.
	/// </summary>
	public const int PRIZE_COLOR_RED=2;



	#endregion

	#region Slot Constants
	/// <summary>
	/// The slot stat e_ none.
	/// </summary>
	public const int SLOT_STATE_NONE=0;

	/// <summary>
	/// The slot stat e_ researching.
	/// </summary>
	public const int SLOT_STATE_RESEARCHING=1;

	/// <summary>
	/// The slot stat e_ maxed.
	/// </summary>
	public const int SLOT_STATE_MAXED=2;

	/// <summary>
	/// The upgrad e_ ma x_ level.
	/// </summary>
	public const int UPGRADE_MAX_LEVEL=10;

	/// <summary>
	/// The multipl y_ factor.
	/// </summary>
	public const int MULTIPLY_FACTOR=5;

	/// <summary>
	/// The upcomin g_ bu y_ price.
	/// </summary>
	public const int UPCOMING_BUY_PRICE=5;

	/// <summary>
	/// The upcomin g_ rando m_ bu y_ pric e_ bucks.
	/// </summary>
	public const int UPCOMING_RANDOM_BUY_PRICE_BUCKS=3;

	#endregion
	
	#region Leaderboard Constants
	/// <summary>
	/// The Google, Amazon and iOS leaderboard IDs hold the same string. Each is its own constant,
	/// so changing one platform's ID does not change the others.
	/// </summary>
	public const string leaderBoardIdGoogle="CgkIooPvq4kWEAIQAA";
    /// <summary>
    /// Same value as leaderBoardIdGoogle; edit it separately if this platform needs its own board.
    /// </summary>
    public const string leaderBoardIdAmazon="CgkIooPvq4kWEAIQAA";
    /// <summary>
    /// Same value as leaderBoardIdGoogle; edit it separately if this platform needs its own board.
    /// </summary>
    public const string leaderBoardIdIOS="CgkIooPvq4kWEAIQAA";
	#endregion


	//Added for sending Device Token to Server

	/// <summary>
	/// The BASE URL.
	/// </summary>
	public static string BASE_URL=LIVE_URL;

	/// <summary>
	/// The build environment I.
	/// </summary>
	public static int BUILD_ENVIRONMENT_ID=2;
	
	/// <summary>
	/// The SERVE r_ UR l_ USER.
	/// </summary>
	public static string SERVER_URL_USER=BASE_URL+"us/";

	/// <summary>
	/// The SERVE r_ UR l_ IAP.
	/// </summary>
	public static string SERVER_URL_IAP = BASE_URL + "iap/ins_iap";
    
    /// <summary>
    /// The SERVE r_ UR l_ IA p_ SUBMISSION.
    /// </summary>
    public static string SERVER_URL_IAP_SUBMISSION = BASE_URL + "iap/credit_transaction";

	/// <summary>
	/// The SEN d_ DEVIC e_ TOKE n_ UR.
	/// </summary>
	public static string SEND_DEVICE_TOKEN_URL=BASE_URL+"notificationsetting/save_device_token";
	
	/// <summary>
	/// These key IDs are static ints rather than const, so they can be reassigned at runtime and
	/// are not compile-time constants; they cannot be used as switch case labels. Values run 1, 2,
	/// 3 with no zero.
	/// </summary>
	public static int kBronzeKey=1;
	/// <summary>
	/// Keep this distinct from kBronzeKey and kGoldenKey; the three are told apart only by their
	/// numbers.
	/// </summary>
	public static int kSilverKey=2;
	/// <summary>
	/// Highest of the three key IDs.
	/// </summary>
	public static int kGoldenKey=3;
	
	/// <summary>
	/// Ten display names as a static, non-readonly array, so any code that assigns into it changes
	/// the names for every reader for the rest of the run. Some entries contain "\n" so they break
	/// onto two lines where the label renders them.
	/// </summary>
	public static string[] PrizeNames={"Cupcake","Fruit\nSmoothie","Ginger Man","Banana Split","Donuts","Chocolate\nBunny","Birthday\nCake","Jelly Bear","Confiseur","Bobby"};


	//Added for PlayServices
	/// <summary>
	/// The achievement ids.
	/// </summary>
	public static string[] achievementIds=new string[]{"CgkIooPvq4kWEAIQAQ","CgkIooPvq4kWEAIQAg","CgkIooPvq4kWEAIQAw","CgkIooPvq4kWEAIQBA","CgkIooPvq4kWEAIQBQ",
		"CgkIooPvq4kWEAIQBg","CgkIooPvq4kWEAIQBw","CgkIooPvq4kWEAIQCA","CgkIooPvq4kWEAIQCQ","CgkIooPvq4kWEAIQCg",
		"CgkIooPvq4kWEAIQCw","CgkIooPvq4kWEAIQDA","CgkIooPvq4kWEAIQDQ","CgkIooPvq4kWEAIQDg","CgkIooPvq4kWEAIQDw",
		"CgkIooPvq4kWEAIQEA","CgkIooPvq4kWEAIQEQ","CgkIooPvq4kWEAIQEg","CgkIooPvq4kWEAIQEw","CgkIooPvq4kWEAIQFA",
		"CgkIooPvq4kWEAIQFQ","CgkIooPvq4kWEAIQFg","CgkIooPvq4kWEAIQFw","CgkIooPvq4kWEAIQGA","CgkIooPvq4kWEAIQGQ",
		"CgkIooPvq4kWEAIQGg","CgkIooPvq4kWEAIQGw","CgkIooPvq4kWEAIQHA","CgkIooPvq4kWEAIQHQ","CgkIooPvq4kWEAIQHg",
		"CgkIooPvq4kWEAIQHw","CgkIooPvq4kWEAIQIA","CgkIooPvq4kWEAIQIQ","CgkIooPvq4kWEAIQIg","CgkIooPvq4kWEAIQIw",
		"CgkIooPvq4kWEAIQJA","CgkIooPvq4kWEAIQJQ","CgkIooPvq4kWEAIQJg","CgkIooPvq4kWEAIQJw","CgkIooPvq4kWEAIQKA"};
	
	/// <summary>
	/// The achievement id ios.
	/// </summary>
	public static string[] achievementIdIOS= new string[] {"CgkIooPvq4kWEAIQAQ","CgkIooPvq4kWEAIQAg","CgkIooPvq4kWEAIQAw","CgkIooPvq4kWEAIQBA","CgkIooPvq4kWEAIQBQ",
		"CgkIooPvq4kWEAIQBg","CgkIooPvq4kWEAIQBw","CgkIooPvq4kWEAIQCA","CgkIooPvq4kWEAIQCQ","CgkIooPvq4kWEAIQCg",
		"CgkIooPvq4kWEAIQCw","CgkIooPvq4kWEAIQDA","CgkIooPvq4kWEAIQDQ","CgkIooPvq4kWEAIQDg","CgkIooPvq4kWEAIQDw",
		"CgkIooPvq4kWEAIQEA","CgkIooPvq4kWEAIQEQ","CgkIooPvq4kWEAIQEg","CgkIooPvq4kWEAIQEw","CgkIooPvq4kWEAIQFA",
		"CgkIooPvq4kWEAIQFQ","CgkIooPvq4kWEAIQFg","CgkIooPvq4kWEAIQFw","CgkIooPvq4kWEAIQGA","CgkIooPvq4kWEAIQGQ",
		"CgkIooPvq4kWEAIQGg","CgkIooPvq4kWEAIQGw","CgkIooPvq4kWEAIQHA","CgkIooPvq4kWEAIQHQ","CgkIooPvq4kWEAIQHg",
		"CgkIooPvq4kWEAIQHw","CgkIooPvq4kWEAIQIA","CgkIooPvq4kWEAIQIQ","CgkIooPvq4kWEAIQIg","CgkIooPvq4kWEAIQIw",
		"CgkIooPvq4kWEAIQJA","CgkIooPvq4kWEAIQJQ","CgkIooPvq4kWEAIQJg","CgkIooPvq4kWEAIQJw","CgkIooPvq4kWEAIQKA"};



	
	//QuestPage Color Collection
	/// <summary>
	/// The color quest page_ default.
	/// </summary>
	public static Color ColorQuestPage_Default = new Color ((float)67/255,(float)41/255,(float)18/255);
	/// <summary>
	/// The color quest page_1.
	/// </summary>
	public static Color ColorQuestPage_1 = new Color ((float)27/255,(float)86/255,(float)139/255);
	/// <summary>
	/// The color quest page_2.
	/// </summary>
	public static Color ColorQuestPage_2 = new Color ((float)99/255,(float)27/255,(float)44/255);
	/// <summary>
	/// The color quest page_3.
	/// </summary>
	public static Color ColorQuestPage_3 = new Color ((float)46/255,(float)121/255,0);
	/// <summary>
	/// The color quest page_4.
	/// </summary>
	public static Color ColorQuestPage_4 = new Color ((float)115/255,(float)69/255,(float)137/255);
	/// <summary>
	/// The color quest page_5.
	/// </summary>
	public static Color ColorQuestPage_5 = new Color ((float)65/255,(float)32/255,0);
	/// <summary>
	/// The color quest page_6.
	/// </summary>
	public static Color ColorQuestPage_6 = new Color ((float)22/255,(float)105/255,(float)89/255);
	/// <summary>
	/// The color quest page_7.
	/// </summary>
	public static Color ColorQuestPage_7 = new Color ((float)80 / 255, (float)91 / 255, (float)0 / 255);
	
}
