using UnityEngine;

namespace Assets
{
    /// <summary>
    /// References to the shop screen's widgets, found by cShop under the object "UIShopReferences".
    /// </summary>
    public class pUIShopReferences : MonoBehaviour
    {
        #region Tabs
        /// <summary>
        /// Product cells of each shop tab.
        /// </summary>
        public pShopTabRef[] coinsTabs;
        public pShopTabRef[] bucksTabs;
        public pShopTabRef[] potionsTabs;
        public pShopTabRef[] TokensTabs;
        public pShopTabRef[] goldBarsTabs;

        /// <summary>
        /// Title objects of the tabs, indexed by ShopCameraSnapTabs.
        /// </summary>
        public GameObject[] tabTitles;

        /// <summary>
        /// The back button, drawn in the table's style.
        /// </summary>
        public UISprite backButton;
        #endregion

        #region Balance labels
        public UILabel lblCoins;
        public UILabel lblBucks;
        public UILabel lblTokens;
        public UILabel lblPotion;
        public UILabel lblGoldBars;
        public UILabel lblfreeShopCoins;
        #endregion

        #region Bundles
        /// <summary>
        /// The bundle made from the player's lowest balances: coins plus two items.
        /// </summary>
        public GameObject iBundle;
        public UILabel iBundleItemLbl2;
        public UILabel iBundleItemLbl3;
        public UISprite iBundleItemImg2;
        public UISprite iBundleItemImg3;

        /// <summary>
        /// The event and weekend bundle.
        /// </summary>
        public GameObject eBundle;
        public UILabel eBundleItemLblCoins;
        public UILabel eBundleItemLblBucks;
        public UILabel eBundleItemLblPotions;
        public UILabel eBundleItemLblTokens;
        public UILabel eBundleItemLblPrice;
        #endregion

        #region Scrolling and layout
        /// <summary>
        /// The drag panel of the product list.
        /// </summary>
        public UIDraggablePanel dragComp;
        public GameObject bottomRightBound;
        public GameObject scrollDetector;
        public GameObject scrollUI;
        public GameObject countsGroup;
        public GameObject banner20;
        #endregion

        #region Free shop
        public GameObject offerWallUI;
        public GameObject freeShopDefaultBanner;
        /// <summary>
        /// Object holding the shop camera, recoloured for the free shop.
        /// </summary>
        public GameObject camera;
        public UISprite glow_right;
        public UISprite title;
        #endregion
    }
}
