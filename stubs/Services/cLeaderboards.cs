// Stand-in for the platform leaderboard and achievement service wrapper: there is no sign-in here,
// so the player is never signed in and nothing is submitted.
using UnityEngine;

/// <summary>
/// Leaderboards and achievements.
/// </summary>
public static class cLeaderboards
{
	/// <summary>
	/// Starts the service; logs that the player is not signed in.
	/// </summary>
	public static void Initialize()
	{
		Debug.Log("cLeaderboards: not signed in (no sign-in service)");
	}
}
