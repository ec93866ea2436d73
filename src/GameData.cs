/*
 * Holds a player's profile and progress as a plain data object. Numeric values such as levels,
 * currencies and accumulated gold are stored as strings and converted on every get and set. Flags
 * and per-key tables for achievements, purchases, upgrades and study abilities are exposed
 * directly. The dictionaries start null until a caller assigns them.
 */
using System.Collections.Generic;

/// <summary>
/// 서버에 보내지는 데이터 입니다.
/// </summary>
public class GameData {
	public string deviceId {
		get {
			return mDeviceId;
		}
		set {
			// The value is already a string, so ToString returns it unchanged; a null value throws
			// here instead of being stored.
			mDeviceId = value.ToString ();
		}
	}

	public string facebookId {
		get {
			return mFaceBookId;
		}
		set {
			mFaceBookId = value.ToString ();
		}
	}

	public int class_Level {
		get {
			// Parsed on every read. The backing string is written only by this setter or its "0"
			// initializer, so setting 12 stores "12" and reading returns 12.
			return int.Parse (mClass_Level);
		}
		set {
			mClass_Level = value.ToString ();
		}
	}

	public int user_Level {
		get {
			return int.Parse (mUser_Level);
		}
		set {
			mUser_Level = value.ToString ();
		}
	}

	public long bluff {
		get {
			// Same string round trip but with long, so totals past int range, such as 3150000000,
			// are kept whole.
			return long.Parse (mBluff);
		}
		set {
			mBluff = value.ToString ();
		}
	}

	public long gold {
		get {
			return long.Parse (mGold);
		}
		set {
			mGold = value.ToString ();
		}
	}

	public long jewel {
		get {
			return long.Parse (mJewel);
		}
		set {
			mJewel = value.ToString ();
		}
	}

	//레벨 업을 위한 누적 머니
	public long levelUp_accrueGold {
		get {
			return long.Parse (mLevelUp_Accrue_Gold);
		}
		set {
			mLevelUp_Accrue_Gold = value.ToString ();
		}
	}

	/// <summary>
	/// The "0" initial values make each numeric getter return 0 before anything is set; the two id
	/// strings start empty.
	/// </summary>
	private string mDeviceId = string.Empty;
	private string mFaceBookId = string.Empty;
	private string mClass_Level = "0";
	private string mUser_Level = "0";
	private string mBluff = "0";
	private string mGold = "0";
	private string mJewel = "0";
	private string mLevelUp_Accrue_Gold = "0";
	private string mStudy_point = "0";

	private bool mTutorial;
	public bool tutorial { get { return mTutorial; } set { mTutorial = value; } }
	private bool mReview;
	public bool review { get { return mReview; } set { mReview = value; } }
	private Dictionary<string, long> arAccrue_achievement;
	/// <summary>
	/// Get and set pass the dictionary reference itself, so edits made through the returned object
	/// change this GameData directly.
	/// </summary>
	public Dictionary<string, long> accrue_achievement { get { return arAccrue_achievement; } set { arAccrue_achievement = value; } }
	private Dictionary<string, int> arAccrue_comp;
	public Dictionary<string, int> accrue_comp { get { return arAccrue_comp; } set { arAccrue_comp = value; } }
	private Dictionary<string, int> arAccrue_number;
	public Dictionary<string, int> accrue_number { get { return arAccrue_number; } set { arAccrue_number = value; } }
	private bool mStudyPointPackage;
	public bool studyPointPackage { get { return mStudyPointPackage; } set { mStudyPointPackage = value; } }
	private Dictionary<string, bool> mEquipment_buy;
	public Dictionary<string, bool> equipment_buy { get { return mEquipment_buy; } set { mEquipment_buy = value; } }
	private Dictionary<string, bool> mHelper_buy;
	public Dictionary<string, bool> helper_buy { get { return mHelper_buy; } set { mHelper_buy = value; } }
	private Dictionary<string, int> mReinforce_list;
	public Dictionary<string, int> reinforce_list { get { return mReinforce_list; } set { mReinforce_list = value; } }
	private Dictionary<string, bool> mPropertyBuyComp;
	/// <summary>
	/// Property_script indexes this table directly with keys built from a purchase prefix, a class
	/// number and an item number; a key that is absent throws KeyNotFoundException.
	/// </summary>
	public Dictionary<string, bool> property_buy_comp { get { return mPropertyBuyComp; } set { mPropertyBuyComp = value; } }
	public int study_point {
		get {
			return int.Parse (mStudy_point);
		}
		set {
			mStudy_point = value.ToString ();
		}
	}

	private Dictionary<string, int> mStudy_ability_level;
	/// <summary>
	/// Property_script reads one entry here, keyed by the property-price study ability, to get the
	/// discount level.
	/// </summary>
	public Dictionary<string, int> study_ability_level { get { return mStudy_ability_level; } set { mStudy_ability_level = value; } }
}
