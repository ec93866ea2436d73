using UnityEngine;

/// <summary>
/// The story scene: the class's episode of Language.STORY_MENT (the last one for the ending),
/// a line a tap until the first empty speaker; then it marks the story seen and goes back.
/// </summary>
public class Story_script : BCScene
{
	public UILabel Label_name;
	public UILabel Label_ment;

	private int mClassNumber;
	private int mEpisode;
	private int mLine;

	void Start()
	{
		mClassNumber = GameDataLoad.Instance.gameData.class_Level;
		bool ending = Intent.Instance.outputBool("StoryEnding", false);
		mEpisode = ending ? Language.STORY_MENT.GetLength(1) - 1 : mClassNumber;
		mLine = 0;
		ShowLine();
	}

	void ShowLine()
	{
		Label_name.text = Language.STORY_MENT[Strings.LANGUAGE_TYPE, mEpisode, mLine, 0];
		Label_ment.text = Language.STORY_MENT[Strings.LANGUAGE_TYPE, mEpisode, mLine, 1];
	}

	public void onClick_button(GameObject _button)
	{
		if (mLine < 0) return;
		mLine++;
		if (mLine < Language.STORY_MENT.GetLength(2) && Language.STORY_MENT[Strings.LANGUAGE_TYPE, mEpisode, mLine, 0].Length != 0)
		{
			ShowLine();
			return;
		}
		mLine = -1;
		Prefs.SetBool(Prefs.EVENT_STORY + mClassNumber, true);
		EndScene();
	}
}
