using UnityEngine;

/// <summary>
/// The ad library's calls the game makes: the banner.
/// </summary>
public class library_script : SA.Pattern.Singleton<library_script>
{
	public void adViewBanner(bool show, bool top)
	{
		BC21ADLib.ReqADBanner(show);
	}
}
