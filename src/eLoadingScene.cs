using UnityEngine;

/// <summary>
/// Start component of the loading scene: launches the game with the economy file and passes on
/// pause and quit.
/// </summary>
public class eLoadingScene : MonoBehaviour
{
    /// <summary>
    /// The economy file given to cAppManager.GameLaunched.
    /// </summary>
    public TextAsset economy;

    /// <summary>
    /// Kept across scenes, so that pause and quit still reach the game after the table loads.
    /// </summary>
    void Start()
    {
        DontDestroyOnLoad(gameObject);
        cAppManager.GameLaunched(economy);
    }

    /// <summary>
    /// Only going into the background is reported; resuming is not.
    /// </summary>
    void OnApplicationPause(bool paused)
    {
        if (paused)
        {
            cAppManager.GamePaused();
        }
    }

    void OnApplicationQuit()
    {
        cAppManager.GameQuit();
    }
}
