using UnityEngine;

/// <summary>
/// The loading overlay shown between screens, the scene object named "LoadingView".
/// </summary>
public static class cLoadingView
{
    private static GameObject view;

    /// <summary>
    /// Finds the overlay and takes it down: the game's data is loaded.
    /// </summary>
    public static void Init()
    {
        view = GameObject.Find("LoadingView");
        Hide();
    }

    /// <summary>
    /// Takes the overlay down once a screen is ready.
    /// </summary>
    public static void Hide()
    {
        NGUITools.SetActive(view, false);
    }
}
