// Stand-in for the social network sign-in wrapper: there is no sign-in here, so the player is
// never signed in.
using UnityEngine;

/// <summary>
/// Social sign-in state.
/// </summary>
public static class cFBStateManager
{
	/// <summary>
	/// Starts the service; logs that the player is not signed in.
	/// </summary>
	public static void Initialize()
	{
		Debug.Log("cFBStateManager: not signed in (no sign-in service)");
	}
}
