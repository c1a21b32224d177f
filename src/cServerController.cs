/// <summary>
/// Client of the game's server. Reached through Singleton&lt;cServerController&gt;.Instance.
/// </summary>
public class cServerController
{
    /// <summary>
    /// Sends a completed purchase to the server.
    /// </summary>
    public void SetIAPData(string productId)
    {
    }

    /// <summary>
    /// Reports a client error to the server.
    /// </summary>
    public void SendBadData(gConstants.ErrorCodes errorCode, string message)
    {
    }
}
