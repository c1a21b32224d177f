/*
 * Startup screen that non-debug builds leave at once for SceneLoading. Debug builds wait for the
 * Live or Staging button, store the choice as an int environment id in gConstants, then load
 * SceneLoading.
 */
using UnityEngine;

public enum BuildEnvironment
{
    Live = 1,
    Staging = 2
}

public class StartScene : MonoBehaviour {

    public StartScene()
    {

    }

	void Awake ()
    {
        // Only debug builds stay on this screen to choose an environment.
        if (!Debug.isDebugBuild)
        {
            Application.LoadLevel("SceneLoading");
        }
	}
	
	public void LiveClicked ()
    {
        CoinParty.General.gConstants.BUILD_ENVIRONMENT_ID = (int)BuildEnvironment.Live;
        Application.LoadLevel("SceneLoading");
	}

    public void StagingClicked()
    {
        CoinParty.General.gConstants.BUILD_ENVIRONMENT_ID = (int)BuildEnvironment.Staging;
        Application.LoadLevel("SceneLoading");
    }
}
