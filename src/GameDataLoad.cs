using System.Collections.Generic;
using System.Reflection;
using Parse;
using UnityEngine;

/// <summary>
/// Owns the save: gameData and Prefs. Every *_Save takes the new absolute value and writes both,
/// because some readers read Prefs directly.
/// </summary>
public class GameDataLoad : SA.Pattern.Singleton<GameDataLoad>
{
	public GameData gameData = new GameData();

	//현재 금고 최대치
	public long mGoldMax;

	/// <summary>
	/// Loads the local save. A new player starts with the tutorial on and everything at zero.
	/// Property keys are built for class -1 too, because Property_script reads the previous class.
	/// </summary>
	public void DataLoad()
	{
		gameData = new GameData();
		gameData.deviceId = Prefs.GetString(Prefs.DEVICE_ID, SystemInfo.deviceUniqueIdentifier);
		gameData.facebookId = Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty);
		gameData.class_Level = Prefs.GetInt(Prefs.CLASSE_LEVEL, 0);
		gameData.user_Level = Prefs.GetInt(Prefs.USER_LEVEL, 0);
		gameData.bluff = Prefs.GetLong(Prefs.BLUFF, 0);
		gameData.gold = Prefs.GetLong(Prefs.GOLD, 0);
		gameData.jewel = Prefs.GetLong(Prefs.JEWEL, 0);
		gameData.levelUp_accrueGold = Prefs.GetLong(Prefs.LEVEL_UP_ACCRUE_GOLD, 0);
		gameData.study_point = Prefs.GetInt(Prefs.STUDY_POINT_NUMBER, 0);
		gameData.tutorial = Prefs.GetBool(Prefs.TUTORIAL, true);
		gameData.review = Prefs.GetBool(Prefs.REVIEW_POPUP, false);
		gameData.studyPointPackage = Prefs.GetBool(Prefs.STUDY_PACKAGE_BUY, false);

		gameData.reinforce_list = new Dictionary<string, int>();
		for (int i = 0; i < 8; i++)
			gameData.reinforce_list[Prefs.REINFORCE_LEVEL + i] = Prefs.GetInt(Prefs.REINFORCE_LEVEL + i, 0);

		gameData.study_ability_level = new Dictionary<string, int>();
		for (int i = 0; i < (int)STUDY_ABILITY.MAX; i++)
			gameData.study_ability_level[Prefs.STUDY_ABILITY_LEVEL + i] = Prefs.GetInt(Prefs.STUDY_ABILITY_LEVEL + i, 0);

		gameData.equipment_buy = new Dictionary<string, bool>();
		for (int i = 0; i < (int)Equipment.MAX; i++)
			gameData.equipment_buy[Prefs.EQUIPMENT_BUY + i] = Prefs.GetBool(Prefs.EQUIPMENT_BUY + i, false);

		gameData.helper_buy = new Dictionary<string, bool>();
		for (int i = 0; i < (int)HELPER.HELPER_MAX; i++)
			gameData.helper_buy[Prefs.HELPER_BUY + i] = Prefs.GetBool(Prefs.HELPER_BUY + i, false);

		gameData.property_buy_comp = new Dictionary<string, bool>();
		for (int c = -1; c < Strings.CLASSE_LEVEL_MAX; c++)
		{
			for (int i = 0; i < (int)HONOR.MAX; i++)
			{
				string key = Prefs.PROPERTY_BUY_COMP + c + i;
				gameData.property_buy_comp[key] = Prefs.GetBool(key, false);
			}
		}

		gameData.accrue_achievement = new Dictionary<string, long>();
		gameData.accrue_comp = new Dictionary<string, int>();
		gameData.accrue_number = new Dictionary<string, int>();
		foreach (string name in Achievement_script.Instance.mAccrueName)
		{
			gameData.accrue_achievement[Prefs.ACCRUE_ACHIEVEMENT + name] = Prefs.GetLong(Prefs.ACCRUE_ACHIEVEMENT + name, 0);
			gameData.accrue_comp[Prefs.ACCRUE_COMP + name] = Prefs.GetInt(Prefs.ACCRUE_COMP + name, 0);
			gameData.accrue_number[Prefs.ACCRUE_NUMBER + name] = Prefs.GetInt(Prefs.ACCRUE_NUMBER + name, 0);
		}

		GoldMaxReplash(gameData.reinforce_list[Prefs.REINFORCE_LEVEL + (int)INGAME_COST.SAFE]);

		// The event server's user id is fetched once and kept where InGame_script reads it.
		StartCoroutine(BecomeUserID());
	}

	System.Collections.IEnumerator BecomeUserID()
	{
		yield return StartCoroutine(TimeEventManager.Instance.getBecomeUserID());
		if (TimeEventManager.Instance.userID.Length != 0)
			Prefs.SetString(Prefs.COUPON_USER_ID, TimeEventManager.Instance.userID);
	}

	/// <summary>
	/// The cap comes from the safe's level (slot 0) and the class, from the GoldMax table.
	/// </summary>
	public void GoldMaxReplash(int level)
	{
		List<DialogTable> table = JInGameXML.Instance.loadData("GoldMax");
		mGoldMax = table[level].level_up_gold(gameData.class_Level);
	}

	public void Gold_Save(long gold)
	{
		gameData.gold = gold;
		Prefs.SetLong(Prefs.GOLD, gold);
	}

	public void Jewel_Save(long jewel)
	{
		gameData.jewel = jewel;
		Prefs.SetLong(Prefs.JEWEL, jewel);
	}

	public void Bluff_Save(long bluff)
	{
		gameData.bluff = bluff;
		Prefs.SetLong(Prefs.BLUFF, bluff);
	}

	public void ClasseLevel_Save(int level)
	{
		gameData.class_Level = level;
		Prefs.SetInt(Prefs.CLASSE_LEVEL, level);
	}

	public void UserLevel_Save(int level)
	{
		gameData.user_Level = level;
		Prefs.SetInt(Prefs.USER_LEVEL, level);
	}

	public void LevelUp_AccrueGold_Save(long gold)
	{
		gameData.levelUp_accrueGold = gold;
		Prefs.SetLong(Prefs.LEVEL_UP_ACCRUE_GOLD, gold);
	}

	public void StudyPoint_Save(int point)
	{
		gameData.study_point = point;
		Prefs.SetInt(Prefs.STUDY_POINT_NUMBER, point);
	}

	public void StudyAbility_Save(int index, int level)
	{
		gameData.study_ability_level[Prefs.STUDY_ABILITY_LEVEL + index] = level;
		Prefs.SetInt(Prefs.STUDY_ABILITY_LEVEL + index, level);
	}

	public void Tutorial_Save(bool tutorial)
	{
		gameData.tutorial = tutorial;
		Prefs.SetBool(Prefs.TUTORIAL, tutorial);
	}

	public void Review_Save(bool review)
	{
		gameData.review = review;
		Prefs.SetBool(Prefs.REVIEW_POPUP, review);
	}

	public void StudyPackage_Save(bool buy)
	{
		gameData.studyPointPackage = buy;
		Prefs.SetBool(Prefs.STUDY_PACKAGE_BUY, buy);
	}

	public void TwitterShare_Save()
	{
		Prefs.SetBool(Prefs.TWITTER_SHARE, true);
	}

	public void Reinfoce_Level_Save(string key, int level)
	{
		gameData.reinforce_list[key] = level;
		Prefs.SetInt(key, level);
	}

	public void Property_Save(string key, bool buy)
	{
		gameData.property_buy_comp[key] = buy;
		Prefs.SetBool(key, buy);
	}

	public void Equipment_Save(int index, bool buy)
	{
		gameData.equipment_buy[Prefs.EQUIPMENT_BUY + index] = buy;
		Prefs.SetBool(Prefs.EQUIPMENT_BUY + index, buy);
	}

	public void Helper_Save(int index, bool buy)
	{
		gameData.helper_buy[Prefs.HELPER_BUY + index] = buy;
		Prefs.SetBool(Prefs.HELPER_BUY + index, buy);
	}

	/// <summary>
	/// Uploads the save of a player signed in with Facebook; nothing for anyone else. With
	/// _skipWhileSaving a save already on its way makes this one wait for the next call.
	/// </summary>
	public void DataSeverSave(bool _skipWhileSaving = true)
	{
		string facebookId = Prefs.GetString(Prefs.FACE_BOOK_ID, string.Empty);
		if (facebookId.Length == 0 || BecomeParseServer.Instance == null) return;
		if (_skipWhileSaving && BecomeParseServer.isUserDataSaveIng) return;

		gameData.facebookId = facebookId;
		gameData.deviceId = SystemInfo.deviceUniqueIdentifier;
		// The objectIds kept from earlier runs, so the save updates the player's row.
		BecomeParseServer.Instance.CreateDataObjects();
		BecomeParseServer.Instance.SaveData<GameData>(gameData);
	}

	/// <summary>
	/// The server row replaces the local save: gameData and Prefs, then the HUD is refreshed and the
	/// open scene starts again from it.
	/// </summary>
	public void ServerDataLoad(ParseObject obj)
	{
		if (obj == null) return;
		MethodInfo get = typeof(ParseObject).GetMethod("Get");
		foreach (PropertyInfo property in typeof(GameData).GetProperties(BindingFlags.Public | BindingFlags.Instance))
		{
			if (!obj.ContainsKey(property.Name)) continue;
			property.SetValue(gameData, get.MakeGenericMethod(property.PropertyType).Invoke(obj, new object[] { property.Name }));
		}

		Gold_Save(gameData.gold);
		Jewel_Save(gameData.jewel);
		Bluff_Save(gameData.bluff);
		ClasseLevel_Save(gameData.class_Level);
		UserLevel_Save(gameData.user_Level);
		LevelUp_AccrueGold_Save(gameData.levelUp_accrueGold);
		StudyPoint_Save(gameData.study_point);
		Tutorial_Save(gameData.tutorial);
		Review_Save(gameData.review);
		StudyPackage_Save(gameData.studyPointPackage);
		foreach (KeyValuePair<string, int> pair in gameData.reinforce_list) Prefs.SetInt(pair.Key, pair.Value);
		foreach (KeyValuePair<string, int> pair in gameData.study_ability_level) Prefs.SetInt(pair.Key, pair.Value);
		foreach (KeyValuePair<string, bool> pair in gameData.equipment_buy) Prefs.SetBool(pair.Key, pair.Value);
		foreach (KeyValuePair<string, bool> pair in gameData.helper_buy) Prefs.SetBool(pair.Key, pair.Value);
		foreach (KeyValuePair<string, bool> pair in gameData.property_buy_comp) Prefs.SetBool(pair.Key, pair.Value);
		foreach (KeyValuePair<string, long> pair in gameData.accrue_achievement) Prefs.SetLong(pair.Key, pair.Value);
		foreach (KeyValuePair<string, int> pair in gameData.accrue_comp) Prefs.SetInt(pair.Key, pair.Value);
		foreach (KeyValuePair<string, int> pair in gameData.accrue_number) Prefs.SetInt(pair.Key, pair.Value);

		GoldMaxReplash(gameData.reinforce_list[Prefs.REINFORCE_LEVEL + (int)INGAME_COST.SAFE]);
		Main_script.Instance.TextReset();
		Main_script.Instance.NextUserLevelUpGold();
		Main_script.Instance.StudyPointReplash();
		Main_script.Instance.ClasseUpGauge();
		//열려 있는 씬을 불러온 데이터로 다시 연다
		BCSceneManager.Instance.Action(BCSceneManager.ACTION.ACTION_REPLACE, BCSceneManager.Instance.SceneName());
	}
}
