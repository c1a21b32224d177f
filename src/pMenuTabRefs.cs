using UnityEngine;


/// <summary>
/// Stores references to different initialized items
/// in the scene at runtime
/// </summary>
public class pMenuTabRefs : MonoBehaviour {

    /// Our type choice for the tab
    public TabType type;

    /// 3 possible images for prizes tabs
    public UISprite[] images = new UISprite[3];

    /// Prize counts
    public UILabel[] prizeCounts = new UILabel[3];

    /// Star references for Custom prizes/custom rewards stuff
    public GameObject[] levelStars1 = new GameObject[3];
    /// <summary>
    /// Three rows of three stars each, one array per row.
    /// </summary>
    public GameObject[] levelStars2 = new GameObject[3];
    public GameObject[] levelStars3 = new GameObject[3];

    /// Quest references, if type.quests
    public UILabel questStats;
    /// <summary>
    /// Used only when type is quests, as the comment above says.
    /// </summary>
    public UILabel questName;
    public UILabel questReadyToUnlockCells;
    public UILabel questVisitBaseCamp;

    //Maingin sales strip
     
    public GameObject sale;
    /// <summary>
    /// Sale and big sale strip objects for this tab.
    /// </summary>
    public GameObject bigSale;

  	/// <summary>
  	/// Tab kinds; a tab sets one in the inspector.
  	/// </summary>
  	public enum TabType {
        tables,
        quests,
        prizes,
        lab,
        shop,
    }
}
