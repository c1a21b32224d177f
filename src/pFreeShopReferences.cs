using UnityEngine;

/// <summary>
/// The notices cFreeShop shows when a video is asked for, found under the object "FreeShopReferences".
/// </summary>
public class pFreeShopReferences : MonoBehaviour
{
    public GameObject noVideoDialog;
    public GameObject noInternetDialog;
}
