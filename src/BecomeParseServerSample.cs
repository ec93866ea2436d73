/*
 * Provides a test screen for the Parse setup. OnGUI draws buttons that sign up or log in a fixed
 * user through coroutines, or that build a GameScore and hand it to BecomeParseServer.SaveData.
 * setData calls through BecomeParseServer.Instance, so that component must already be awake in the
 * scene. GameScore keeps its values as strings and exposes them as public properties, which
 * SaveData reflects into Parse fields.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using System.Threading.Tasks;
using UnityEngine;
using Parse;

/// <summary>
///  Parse Server Login / Save sample
/// </summary>
public class BecomeParseServerSample : MonoBehaviour {
    /// <summary>
    /// Raised by testCallBack and consumed in Update, which writes receivedObjectId to PlayerPrefs
    /// under "objectId".
    /// </summary>
    private bool objectIdReceived       = false;
    /// <summary>
    /// Counts Insert1 presses and becomes score2, so each save carries a new value: 1 on the first
    /// press, 2 on the second.
    /// </summary>
    private int insertCount          = 0;
    private int insert2Count          = 0;
    private string receivedObjectId  = string.Empty;

    // Use this for initialization
    void Start () {
        string deviceID = SystemInfo.deviceUniqueIdentifier;
        Debug.Log("디바이스 아이디:" + deviceID );
    }
	// Update is called once per frame
	void Update () {
        if (objectIdReceived) {
            Debug.Log("flag : " + objectIdReceived);
            objectIdReceived = false;
            PlayerPrefs.SetString("objectId", receivedObjectId);
        }
    }

    /// <summary>
    /// Raises the GU event.
    /// </summary>
    void OnGUI() {
        GUILayout.BeginArea(new Rect (0,50,400,1280));
        if (GUILayout.Button("가입", GUILayout.Width(100), GUILayout.Height(100))) {
            // Both coroutines wait one second before sending their request.
            StartCoroutine(SignUpUser());
        }
        if (GUILayout.Button("로그인", GUILayout.Width(100), GUILayout.Height(100))) {
            StartCoroutine(LoginUser());
        }
        if (GUILayout.Button("Insert1", GUILayout.Width(100), GUILayout.Height(100))) {
            setData();
        }
        if (GUILayout.Button("Insert2", GUILayout.Width(100), GUILayout.Height(100))) {
            setData2();
        }
        if (GUILayout.Button("LoadData", GUILayout.Width(100), GUILayout.Height(100))) {
        }
        GUILayout.EndArea();
    }


    /// <summary>
    /// 아이디 가입
    /// </summary>
    /// <returns>The up user.</returns>
    private IEnumerator SignUpUser() {
        yield return new WaitForSeconds( 1.0F );
        ParseUser user = new ParseUser() {
            Username    = "SamplePlayer",
            Password    = "PASSWORD_PLACEHOLDER",
            Email       = "sample.player@mail.example"
        };

        // The success or failure of the sign-up shows only in this continuation's log.
        var signUpTask = user.SignUpAsync().ContinueWith(t => {
            Debug.Log(t.IsFaulted ? "가입 실패 : " + t.Exception.InnerException.Message : "가입 완료");
        });
    }


    /// <summary>
    /// 아이디 로그인
    /// </summary>
    /// <returns>The user.</returns>
    private IEnumerator LoginUser() {
        yield return new WaitForSeconds( 1.0F );
        ParseUser.LogInAsync("SamplePlayer", "PASSWORD_PLACEHOLDER").ContinueWith(t => {
            Debug.Log(t.IsFaulted + " / " + t.IsCanceled);
        });
        // Logged as soon as the request is sent. The real outcome shows only in the continuation's
        // log of IsFaulted and IsCanceled.
        Debug.Log("로그인 완료");
    }


    /// <summary>
    /// Sets the data.
    /// </summary>
    private void setData() {
        GameScore lGameScore = new GameScore();
        lGameScore.name = "SamplePlayer";
        lGameScore.score = 110007;
        insertCount++;
        lGameScore.score2 = insertCount;
        // SaveData reuses one cached object per class, so after the first save, repeated presses
        // update the same GameScore object.
        BecomeParseServer.Instance.SaveData<GameScore>(lGameScore);
    }
    private void setData2() {
        insert2Count++;
    }
    /// <summary>
    /// Stores the id and sets the flag, and Update then writes it to PlayerPrefs on its next frame.
    /// </summary>
    private void testCallBack(Task task, string objectId, object obj) {
        Debug.Log("완료 : " + objectId );
        receivedObjectId = objectId;
        objectIdReceived = true;
    }

    /// <summary>
    /// Gets the data.
    /// </summary>
    /// <typeparam name="T">The 1st type parameter.</typeparam>
    /// <param name="objects">Objects.</param>
    private void getData<T>(T objects) {

        // The class name is the key BecomeParseServer uses, so getData<GameScore> asks for the id
        // stored under GameScore. An empty result means no id is known yet, and nothing is loaded.
        string tableName = typeof(T).Name;
        string lObjectId = BecomeParseServer.Instance.GetObjectId( tableName );
        Debug.Log("objectId : " + lObjectId );
        if (!string.Empty.Equals(lObjectId)) {
            BecomeParseServer.Instance.LoadData<T>(objects, lObjectId);
        }
    }
}

/// <summary>
/// Values are held as strings and converted on each get. SaveData reads these getters, so score and
/// score2 reach Parse as ints.
/// </summary>
public class GameScore {
    private string mName = string.Empty; 
    private string mScore = string.Empty;
    private string mScore2 = string.Empty;

    public string name {
        get {
            return this.mName;
        }
        set {
            mName = value.ToString();
        }
    }
    public int score {
        get {
            // Parses the text written by the setter. For example, score = 110007 stores "110007"
            // and reads back as 110007.
            return int.Parse( mScore );
        }
        set {
            mScore = value.ToString();
        }
    }
    public int score2 {
        get {
            return int.Parse( mScore2 );
        }
        set {
            mScore2 = value.ToString();
        }
    }
}
