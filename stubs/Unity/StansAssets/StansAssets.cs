// Stand-in for Stan's Assets: the MonoBehaviour singleton pattern (SA.Pattern.Singleton) and the
// Twitter and Facebook services. Sign-in services are not rebuilt: these sign in at once (reporting
// on the next frame, as the real ones report later), log each post and report success through the
// same events the real ones use. The Facebook user id is the setting $FACEBOOK_USER_ID (default
// "10000000000001").
using System;
using System.Collections;
using UnityEngine;

namespace SA.Pattern
{
    /// <summary>Finds the one in the scene, or makes a GameObject named after T.</summary>
    public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        static T s_Instance;

        public static T Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = FindObjectOfType(typeof(T)) as T;
                    if (s_Instance == null) s_Instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return s_Instance;
            }
        }

        public static T instance { get { return Instance; } }
    }
}

public class TWResult
{
    public bool IsSucceeded { get; private set; }
    public TWResult(bool succeeded) { IsSucceeded = succeeded; }
}

public class FB_Result
{
    public bool IsSucceeded { get; private set; }
    public FB_Result(bool succeeded) { IsSucceeded = succeeded; }
}

public class FB_PostResult : FB_Result
{
    public FB_PostResult(bool succeeded) : base(succeeded) { }
}

public class SPTwitter : SA.Pattern.Singleton<SPTwitter>
{
    public event Action<TWResult> OnTwitterInitedAction;
    public event Action<TWResult> OnAuthCompleteAction;
    public event Action<TWResult> OnPostingCompleteAction;

    public bool IsAuthed { get; private set; }

    public void Init() { if (OnTwitterInitedAction != null) OnTwitterInitedAction(new TWResult(true)); }

    public void AuthenticateUser() { StartCoroutine(Authenticate()); }

    IEnumerator Authenticate()
    {
        yield return null;
        IsAuthed = true;
        if (OnAuthCompleteAction != null) OnAuthCompleteAction(new TWResult(true));
    }

    public void Post(string status) { Post(status, null); }

    public void Post(string status, Texture2D texture)
    {
        Debug.Log("SPTwitter.Post " + status + (texture != null ? " [image]" : string.Empty));
        if (OnPostingCompleteAction != null) OnPostingCompleteAction(new TWResult(true));
    }
}

public class SPFacebook : SA.Pattern.Singleton<SPFacebook>
{
    public static event Action OnInitCompleteAction;
    public static event Action<FB_Result> OnAuthCompleteAction;
    public static event Action<FB_PostResult> OnPostingCompleteAction;

    public bool IsLoggedIn { get; private set; }

    public string UserId
    {
        get
        {
            string id = Environment.GetEnvironmentVariable("FACEBOOK_USER_ID");
            return string.IsNullOrEmpty(id) ? "10000000000001" : id;
        }
    }

    public void Init() { if (OnInitCompleteAction != null) OnInitCompleteAction(); }

    public void Login() { StartCoroutine(SignIn()); }

    IEnumerator SignIn()
    {
        yield return null;
        IsLoggedIn = true;
        Debug.Log("SPFacebook.Login " + UserId);
        if (OnAuthCompleteAction != null) OnAuthCompleteAction(new FB_Result(true));
    }

    public void FeedShare(string toId = "", string link = "", string linkName = "", string linkCaption = "", string linkDescription = "", string picture = "", string mediaSource = "", string actionName = "", string actionLink = "")
    {
        Debug.Log("SPFacebook.FeedShare " + link + " " + linkName);
        if (OnPostingCompleteAction != null) OnPostingCompleteAction(new FB_PostResult(true));
    }
}
