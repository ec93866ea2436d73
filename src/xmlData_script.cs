using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// Reads the balance tables for the current class and user level: property prices and what a
/// property gives, gold per tap, and the user-level table.
/// </summary>
public class xmlData_script : SA.Pattern.Singleton<xmlData_script>
{
	private List<XElement> mUserLevel;

	//현재 클래스의 자산 가격
	public long propertyBuyGold_Data(int index)
	{
		return propertyBuyGold_Data(index, GameDataLoad.Instance.gameData.class_Level);
	}

	private long propertyBuyGold_Data(int index, int classNumber)
	{
		return JInGameXML.Instance.loadData("property_data")[index].level_up_gold(classNumber);
	}

	/// <summary>
	/// _classNumber -1 is the current class.
	/// </summary>
	public string propertyName_Data(int index, int _classNumber)
	{
		return Language.PROPERTY_LIST_NAME[Strings.LANGUAGE_TYPE, index];
	}

	/// <summary>
	/// Rows 0-3 give gold per second (price / 1000), rows 4-7 self-esteem (price / 10000).
	/// </summary>
	public long propertyAbility_Data(int index, int classNumber)
	{
		long price = propertyBuyGold_Data(index, classNumber);
		return index < (int)PROPERTY.MAX ? price / 1000 : price / 10000;
	}

	/// <summary>
	/// What the player owns of property index, summed over every class it was bought in.
	/// </summary>
	public long propertyAbility_Data(int index)
	{
		long sum = 0;
		for (int c = 0; c < Strings.CLASSE_LEVEL_MAX; c++)
		{
			string key = Prefs.PROPERTY_BUY_COMP + c + index;
			if (GameDataLoad.Instance.gameData.property_buy_comp[key])
				sum += propertyAbility_Data(index, c);
		}
		return sum;
	}

	//업무능력 레벨에 따른 클릭당 골드
	public long workOneGold_Data(int level)
	{
		return JInGameXML.Instance.loadData("WorkOneGold")[level].level_up_gold(GameDataLoad.Instance.gameData.class_Level);
	}

	/// <summary>
	/// A column ("levelUpGold" or "studyPoint") of the current user level's row.
	/// </summary>
	public long UserLevelUpGold_Data(string column)
	{
		if (mUserLevel == null)
			mUserLevel = new List<XElement>(XDocument.Parse(Resources.Load<TextAsset>("UserLevel").text).Root.Elements("row"));
		return (long)mUserLevel[GameDataLoad.Instance.gameData.user_Level].Attribute(column);
	}
}
