using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Client of the game's server. Reached through Singleton&lt;cServerController&gt;.Instance.
/// Every request carries the platform, the device and the environment chosen on the start scene.
/// </summary>
public class cServerController
{
    #region Variables
    /// <summary>
    /// Scene object whose coroutines wait for the server's answers; kept from scene to scene.
    /// </summary>
    private ResponsePoller poller;

    private class ResponsePoller : MonoBehaviour
    {
    }
    #endregion

    #region Requests
    /// <summary>
    /// Sends a completed purchase to the server; an answer other than STATUS_SUCCESS is reported
    /// with SendBadData.
    /// </summary>
    public void SetIAPData(string productId)
    {
        WWWForm form = NewForm();
        form.AddField(gConstants.KEY_PID, productId);
        form.AddField(gConstants.KEY_IAP_SDK_VERSION, gConstants.IAP_SDK_VERSION);
        WWW request = new WWW(CoinParty.General.gConstants.SERVER_URL_IAP, form);

        if (poller == null)
        {
            poller = new GameObject("ServerController").AddComponent<ResponsePoller>();
            Object.DontDestroyOnLoad(poller.gameObject);
        }
        poller.StartCoroutine(CheckIAPResponse(request, productId));
    }

    /// <summary>
    /// Reports a client error to the server; nothing waits for the answer.
    /// </summary>
    public void SendBadData(gConstants.ErrorCodes errorCode, string message)
    {
        WWWForm form = NewForm();
        form.AddField(gConstants.KEY_ERROR_CODE, (int)errorCode);
        form.AddField(gConstants.KEY_ERROR, message);
        new WWW(gConstants.SEND_BAD_PREFS_URL, form);
    }

    /// <summary>
    /// A form holding the fields every request carries.
    /// </summary>
    private WWWForm NewForm()
    {
        WWWForm form = new WWWForm();
        form.AddField(gConstants.KEY_PLATFORM, CoinParty.General.gSimulation.platform.ToString());
        form.AddField(gConstants.KEY_DEVICE, SystemInfo.deviceUniqueIdentifier);
        form.AddField(gConstants.KEY_ENVIRONMENT_ID, CoinParty.General.gConstants.BUILD_ENVIRONMENT_ID);
        return form;
    }
    #endregion

    #region Responses
    IEnumerator CheckIAPResponse(WWW request, string productId)
    {
        while (!request.isDone)
        {
            yield return 0;
        }

        Dictionary<string, object> dic = request.error == null ? CoinParty.Utils.cUtils.GetResponseDict(request.text) : null;
        if (dic == null || !dic.ContainsKey(gConstants.KEY_STATUS) || !gConstants.STATUS_SUCCESS.Equals(dic[gConstants.KEY_STATUS]))
        {
            Debug.LogError("SetIAPData failed: " + (request.error ?? request.text));
            SendBadData(gConstants.ErrorCodes.ErrorSetIAPData, productId + ": " + (request.error ?? request.text));
        }
    }
    #endregion
}
