/*
 * Shares text, links and images to Twitter and Facebook through the SPTwitter and SPFacebook
 * plugin singletons, logging the user in first when needed. Each send method either posts at once
 * or, if not yet authenticated, starts login; the login callback then sets a static flag and calls
 * the send method again so the post goes out. Unity lifecycle methods start both plugins and
 * attach or detach the result handlers. Successful posts raise the static FacebookPostFinished or
 * TwitterPostFinished events.
 */
using System;
using UnityEngine;
using System.Collections;

public class BecomeSNS : MonoBehaviour
{

    private static BecomeSNS _instance = null;
    public static BecomeSNS Instance
    {
        get
        {
            if (_instance == null)
            {
                // Unity's scene search runs only while the cache is null, so it repeats on every
                // access if no BecomeSNS exists.
                _instance = (BecomeSNS)FindObjectOfType(typeof(BecomeSNS));
            }
            return _instance;
        }
    }

    /// <summary>
    /// Static, so the logged-in state is shared by every BecomeSNS and set only by the init and
    /// auth callbacks.
    /// </summary>
    private static bool IsTwitterAuthenticated = false;
    private static bool IsFacebookAuthenticated = false;

    public static event Action FacebookPostFinished;
    public static event Action TwitterPostFinished;

    /// <summary>
    /// Pending Twitter content, saved before login so OnTwitterAuth can post it afterwards.
    /// </summary>
    private string twitter_Message = string.Empty;
    private Sprite twitter_Image;

    /// <summary>
    /// Pending Facebook feed fields, saved before login and replayed by OnFacebookAuth.
    /// </summary>
    private string facebook_Link = string.Empty;
    private string facebook_LinkName = string.Empty;
    private string facebook_LinkCaption = string.Empty;
    private string facebook_LinkDesc = string.Empty;
    private string facebook_Image = string.Empty;


    void Start()
    {
        SPTwitter.Instance.Init(); //call init during startup to initialize social platform
        SPFacebook.instance.Init();
    }

    /// <summary>
    /// Every subscription here is removed in OnDisable, so a disabled object gets no plugin
    /// callbacks.
    /// </summary>
    void OnEnable()
    {
        //Twitter
        SPTwitter.Instance.OnTwitterInitedAction += OnTwitterInit;
        SPTwitter.Instance.OnAuthCompleteAction += OnTwitterAuth;
        SPTwitter.Instance.OnPostingCompleteAction += OnTwitterPost;

        //facebook 
        SPFacebook.OnInitCompleteAction += OnFacebookInit;
        SPFacebook.OnPostingCompleteAction += OnFacebookPost;
    }

    void OnDisable()
    {
        //Twitter
        SPTwitter.Instance.OnTwitterInitedAction -= OnTwitterInit;
        SPTwitter.Instance.OnAuthCompleteAction -= OnTwitterAuth;
        SPTwitter.Instance.OnPostingCompleteAction -= OnTwitterPost;

        //Facebook
        SPFacebook.OnInitCompleteAction -= OnFacebookInit;
        SPFacebook.OnPostingCompleteAction -= OnFacebookPost;
    }


    #region UI Callbacks

    public void TwitterTextSend(string message)
    {
        

        // This path does not save the message, so after login OnTwitterAuth posts whatever
        // twitter_Message and twitter_Image already hold.
        if (!IsTwitterAuthenticated)
        {
            SPTwitter.Instance.AuthenticateUser();
        }
        else
        {
            SPTwitter.Instance.Post(message);
        }
    }

    IEnumerator TwitterScreenShotSend(string message)
    {
        

        if (!IsTwitterAuthenticated)
        {
            SPTwitter.Instance.AuthenticateUser();
        }
        else
        {

            // ReadPixels must wait until the frame has finished rendering, or it copies an
            // incomplete screen.
            yield return new WaitForEndOfFrame();

            int width = Screen.width;
            int height = Screen.height;

            // Covers the whole screen, for example 1920 by 1080, with three bytes per pixel and no
            // mipmaps.
            Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
            tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
            tex.Apply();


            SPTwitter.Instance.Post(message, tex);
            Destroy(tex);
        }
    }

    public void TwitterImageSend(string message, Sprite Image)
    {
      

        if (!IsTwitterAuthenticated)
        {
            this.twitter_Image = Image;
            this.twitter_Message = message;
            SPTwitter.Instance.AuthenticateUser();
        }
        else
        {
            // Posts the sprite's whole source texture, which can be larger than the sprite itself
            // when it sits in an atlas.
            Texture2D tex = Image.texture;
            tex.Apply();
            SPTwitter.Instance.Post(message, tex);
        }
    }

    public void FacebookTextSend(string link, string linkName, string linkCaption, string linkDescription, string picture)
    {

        if (!IsFacebookAuthenticated)
        {
            // The handler is attached only for this login; OnFacebookAuth removes it as its first
            // step.
            SPFacebook.OnAuthCompleteAction += OnFacebookAuth;
            SPFacebook.Instance.Login();

            this.facebook_Link = link;
            this.facebook_LinkName = linkName;
            this.facebook_LinkCaption = linkCaption;
            this.facebook_LinkDesc = linkDescription;
            this.facebook_Image = picture;
        }
        else
        {
            // Unused feed fields are passed as empty strings.
            SPFacebook.Instance.FeedShare(
                 toId: string.Empty,
                 link: link,
                 linkName: linkName,
                 linkCaption: linkCaption,
                 linkDescription: linkDescription,
                 picture: picture,
                 mediaSource: string.Empty,
                 actionName: string.Empty,
                 actionLink: string.Empty
            );
        }
    }
    #endregion


  

    void OnFacebookInit()
    {
        Debug.Log("OnFacebookInit");

        // If a session is already open at startup, later sends skip the login step.
        if (SPFacebook.instance.IsLoggedIn)
        {
            IsFacebookAuthenticated = true;
        }
    }

    void OnFacebookAuth(FB_Result res)
    {
        Debug.Log("OnFacebookAuth : " + res.IsSucceeded);
        // Detaching first keeps handlers from piling up when login is tried again.
        SPFacebook.OnAuthCompleteAction -= OnFacebookAuth;

        if (SPFacebook.instance.IsLoggedIn)
        {
            IsFacebookAuthenticated = true;
            // The flag is now true, so this call goes to the FeedShare branch.
            FacebookTextSend(facebook_Link, facebook_LinkName, facebook_LinkCaption, facebook_LinkDesc, facebook_Image);
        }


    }

   
    void OnFacebookPost(FB_PostResult res)
    {
        Debug.Log("OnFacebookPost : " + res.IsSucceeded);
    // A failed post is only logged and raises no event.
    if (res.IsSucceeded)
        {
            if (FacebookPostFinished != null)
            {
                FacebookPostFinished();
            }
        }
    }
    void OnTwitterInit(TWResult res)
    {
        Debug.Log("OnTwitterInit : " + res.IsSucceeded);

        if (res.IsSucceeded)
        {
        }
    }

    void OnTwitterAuth(TWResult res)
    {
        Debug.Log("OnTwitterAuth : " + res.IsSucceeded);

        // On success this sends the saved message and image; a failed login leaves the flag false.
        if (res.IsSucceeded)
        {
            IsTwitterAuthenticated = true;
            TwitterImageSend(twitter_Message, twitter_Image);
        }
    }

    void OnTwitterPost(TWResult res)
    {
        Debug.Log("OnTwitterPost : " + res.IsSucceeded);
    if (res.IsSucceeded)
        {
            if (TwitterPostFinished != null)
            {
                TwitterPostFinished();
            }
        }
    }
}
