/*
 * Works with a remote event server: it gets a user ID, asks which events are pending for that ID
 * and the package name, hands each event to listeners and confirms it back to the server. The ID
 * is cached in PlayerPrefs under BecomeUserIDKey, and CheckEvent does nothing while userID is
 * empty, so getBecomeUserID has to finish first. A request counts as successful only when the
 * download finished with no error. Failed requests are retried up to retryTime extra times and
 * then reported through OnConnectionFailed.
 */
using Parse;
using SA.Pattern;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class TimeEventManager : Singleton<TimeEventManager>
{
    /// <summary>
    /// retryTime counts retries after the first attempt, so the default of 3 allows four requests
    /// per step.
    /// </summary>
    [SerializeField]
    public int retryTime = 3;

    public string userID = string.Empty;
    public string packageName = string.Empty;

    const string BecomeUserIDKey = "BecomeUserID";
    bool getIdSuccess = false;
    int getIdRetry = 0;

    bool checkSuccess = false;
    int checkRetry = 0;

    public event UnityAction OnConnectionFailed;

    public System.Collections.IEnumerator getBecomeUserID()
    {
        // A cached ID skips the network entirely; DeleteBecomeUserID removes it so that the next
        // call fetches a new one.
        if (PlayerPrefs.HasKey(BecomeUserIDKey))
        {
            Instance.userID = PlayerPrefs.GetString(BecomeUserIDKey);
        }
        else
        {
            getIdRetry = 0;
            // Yielding on the nested coroutine makes the caller wait for the whole retry chain,
            // whether it succeeds or not.
            yield return StartCoroutine(getBecomeID_Process());
        }
    }

    public void DeleteBecomeUserID()
    {
        PlayerPrefs.DeleteKey(BecomeUserIDKey);
    }

    IEnumerator getBecomeID_Process()
    {

        WWW www = new WWW("http://event.eventserver.example/becomeEvent/evt/excuteGetId.ctv");
        yield return www;
        getIdSuccess = www.progress == 1 && string.IsNullOrEmpty(www.error);

        if (getIdSuccess)
        {
            string saveString = www.text;
            var jObj = new JSONObject(saveString);
            // The response must be a JSON object with a becomeID string field. The ID is stored in
            // userID and also cached for later runs.
            var becomeID = jObj["becomeID"].str;

            Instance.userID = becomeID;

            PlayerPrefs.SetString(BecomeUserIDKey, becomeID);
        }
        else
        {
            if (getIdRetry < retryTime)
            {
                getIdRetry++;
                // Each retry nests one level deeper and is awaited, so the chain unwinds only
                // after the last attempt.
                yield return StartCoroutine(getBecomeID_Process());
            }
            else
            {
                Debug.LogError("TimeEventManager getBecomeID_Process. over retry");
                if (OnConnectionFailed != null)
                {
                    OnConnectionFailed.Invoke();
                }
            }
        }
    }


    public System.Action<DataServerEvent> OnHasEvent;

    Dictionary<string, int> confirmTryDict = new Dictionary<string, int>();

    public void CheckEvent()
    {
        if(userID != string.Empty)
        {
            var URL_CheckEvent = string.Format("http://event.eventserver.example/becomeEventNew/evt/excuteGetEvt.ctv?userId={0}&appPackage={1}", Instance.userID, Instance.packageName);

            Instance.checkSuccess = false;
            // Retry state is shared across the class, so starting a new check resets the counter
            // of any check that is still retrying.
            Instance.checkRetry = 0;

            StartCoroutine(Instance.CheckEvent_Process(URL_CheckEvent));
        }
    }

    IEnumerator CheckEvent_Process(string url)
    {
        Debug.Log("CheckEvent_Process URL = " + url);

        WWW www = new WWW(url);
        yield return www;
        checkSuccess = www.progress == 1 && string.IsNullOrEmpty(www.error);

        if (checkSuccess)
        {
            var saveString = www.text;
            //list
            var jObj = new JSONObject(saveString);
            var eventList_Origin = jObj["list"].list;
            var eventList_dataEvent = new List<DataServerEvent>();
            Debug.Log("CheckEvent_Process eventList Count = " + eventList_Origin.Count);
            for (int i = 0; i < eventList_Origin.Count; i++)
            {
                eventList_dataEvent.Add(new DataServerEvent(eventList_Origin[i]));
            }

            // Every entry of the response's list array is turned into a DataServerEvent before any
            // event is handed out.
            StartCoroutine(Reward_Process(eventList_dataEvent));
        }
        else
        {
            if (checkRetry < retryTime)
            {
                checkRetry++;
                // The retry is started but not awaited, so this coroutine ends here while the new
                // attempt runs on its own.
                StartCoroutine(CheckEvent_Process(url));
            }
            else
            {
                Debug.LogError("TimeEventManager CheckEvent_Process. over retry");
                if (OnConnectionFailed != null)
                {
                    OnConnectionFailed.Invoke();
                }
            }
        }
    }

    IEnumerator Reward_Process(List<DataServerEvent> eventList)
    {
        yield return new WaitForEndOfFrame();

        for (int i = 0; i < eventList.Count; i++)
        {
            if (Instance.OnHasEvent != null)
            {
                // Listeners receive each event before its confirmation request is sent, one event
                // per frame.
                Instance.OnHasEvent.Invoke(eventList[i]);
            }

            var URL_CheckConfirm = string.Format("http://event.eventserver.example/becomeEventNew/evt/excuteConfEvtOne.ctv?userId={0}&appPackage={1}&appId={2}&evtId={3}", Instance.userID, Instance.packageName, eventList[i].appId, eventList[i].evtId);
            Instance.ConfirmEvent(URL_CheckConfirm);

            //confirm 콜하는 동안 incomming 방지
            yield return new WaitForEndOfFrame();
        }
    }

    void ConfirmEvent(string url)
    {
        // Entries are keyed by the full URL, so confirming the same app and event twice resets its
        // counter and starts a second request.
        Instance.confirmTryDict[url] = 0;

        StartCoroutine(Instance.ConfirmEvent_Process(url));
    }

    IEnumerator ConfirmEvent_Process(string url)
    {
        WWW www = new WWW(url);
        yield return www;
        var success = www.progress == 1 && string.IsNullOrEmpty(www.error);

        if (success)
        {
            Debug.Log("ConfirmEvent_Process : (success)");
            Instance.confirmTryDict.Remove(url);

            string saveString = www.text;
            var jObj = new JSONObject(saveString);
        }
        else
        {
            // A failed request whose URL is no longer tracked is dropped with no retry and no
            // report.
            if (Instance.confirmTryDict.ContainsKey(url))
            {
                // With retryTime 3, the counter runs from 0 to 3 over four requests; the fourth
                // failure removes the entry and raises OnConnectionFailed.
                if (confirmTryDict[url] < retryTime)
                {
                    confirmTryDict[url] = confirmTryDict[url] + 1;
                    StartCoroutine(ConfirmEvent_Process(url));
                }
                else
                {
                    Instance.confirmTryDict.Remove(url);
                    Debug.LogError("TimeEventManager ConfirmEvent_Process. over retry");
                    if (OnConnectionFailed != null)
                    {
                        OnConnectionFailed.Invoke();
                    }
                }
            }
        }
    }
}
