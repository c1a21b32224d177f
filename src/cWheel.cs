using UnityEngine;

/// <summary>
/// The grand wheel screen.
/// </summary>
public static class cWheel
{
    /// <summary>
    /// Shows the new spin token balance on the wheel.
    /// </summary>
    public static void UpdateNewsFeed()
    {
        GameObject.Find("WheelReferences").GetComponent<pWheelReferences>().lblTokens.text = cMasterPrefs.Instance.SpinTokens.ToString();
    }
}
