/*
 * Drives the property scene. On start it fills the labels, the buy list and the scene objects from
 * the saved game data, and while the component is enabled a coroutine credits per-second gold.
 * Ownership is read from property_buy_comp entries keyed by purchase prefix, class number and item
 * number (0 stock, 1 home, 2 building, 3 picture, 4 desk, 5 car, 6 yacht, 7 plane). A purchase
 * passes through propertyBuyPopup, which opens a popup that is handed this scene, and then
 * propertyBuy, which charges, records, refreshes and may push the story scene. Most work is
 * delegated to the Main_script, GameDataLoad and xmlData_script singletons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Property_script : BCScene {
	public GameObject sp_bg;
	public GameObject sp_car_bg;
	public GameObject sp_plane_bg;
	public GameObject sp_home;
	public GameObject ob_buliiding;
	public GameObject sp_plane;
	public GameObject sp_car;
	public GameObject sp_yacht;
	public GameObject ob_people;
	public UILabel Label_class_name;
	public UILabel Label_jab;
	public UILabel Label_gold;
	public UILabel Label_car;
	public UILabel Label_plane;
	public UILabel Label_property_right;
	public UILabel Label_property_left;
	public GameObject Grid_btn;
	public Sprite[] sp_home_img;
	public Camera mParticleCamera;
	public ParticleSystem mParticle;
	private int mClassNumber;
	/// <summary>
	/// Bluff score thresholds indexed by class number, compared in PeopleProperty and EventStory.
	/// With the final 0 the array holds 11 entries, so indices 0 to 10 are valid.
	/// </summary>
	private long[] numerical = new long[] { 1500L, 31500L, 315000L, 3150000L, 31500000L, 315000000L, 3150000000L, 31500000000L, 315000000000L, 3150000000000L, 0L };
	/// <summary>
	/// Keeps the handle of the running SecondGold coroutine so OnDisable stops exactly that one.
	/// </summary>
	private Coroutine mSecondGoldRoutine;

	public static Property_script Instance {
		get ;
		set ;
	}
	void Start () {
		// Published before the setup calls below run.
		Instance = this;
		// 초시계 스크립트 출력
		Main_script.Instance.firstBar_On_Off (true);
		// 클래스 업 바시계 표시
		Main_script.Instance.ClasseUpGauge ();
		// BGM 설정
		Main_script.Instance.GameBGM ();
		//명예상승
		Main_script.Instance.SecodGoldReplash();
		// 클래스 이름 설정
		mClassNumber = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;
		// mClassNumber is read here, before any of the setting methods below, because each of them
		// indexes by it.
		Label_class_name.text = Language.CLASS_NAME [Strings.LANGUAGE_TYPE, mClassNumber];
		Label_jab.text = StringBuilderManager.Instance.onStringBuilder(Language.JOB_NAME[Strings.LANGUAGE_TYPE], Language.JAB_NAME[Strings.LANGUAGE_TYPE, mClassNumber]);
		//자산 리스트 이미지 설정
		PropertyListSetting ();
		//자산 설정
		propertyImgSetting ();
		//인물 설정
		PeopleProperty ();
		//자동차 설정
		propertyCarSetting ();
		//비행기 설정
		propertyPlaneSetting ();

		// Runs after the list is filled and switches the icon of each of the first HONOR.MAX
		// buttons by affordability or prior purchase.
		PropertyListIcon_Check ();

		//다음 버튼 설정
		Label_car.text = Language.NEXT_NAME [Strings.LANGUAGE_TYPE, 1];
		Label_plane.text = Language.NEXT_NAME [Strings.LANGUAGE_TYPE, 0];
		Label_property_right.text = Language.NEXT_NAME [Strings.LANGUAGE_TYPE, 2];
		Label_property_left.text = Language.NEXT_NAME [Strings.LANGUAGE_TYPE, 3];
	}
	void OnEnable(){
		// Started on every enable, so the gold ticker resumes when the object is reactivated;
		// Start runs only once.
		mSecondGoldRoutine = StartCoroutine (SecondGold());
	}
	void OnDisable(){
		// The null check covers a disable with no stored routine, and clearing the field keeps a
		// later disable from stopping a stale handle.
		if (mSecondGoldRoutine != null) {
			StopCoroutine (mSecondGoldRoutine);
			mSecondGoldRoutine = null;
		}
	}
	public void onClick_button (GameObject _button) {
		// No button names are matched, so every click falls through to the default case.
		switch (_button.name) {
		
		default :
			break ;
		}
	}
	//자동차 세팅
	public void propertyCarSetting() {
		int maxIndex = 0;
		// Only the previous and the current class are checked. With class 3, classes 2 and 3 are
		// tested for item 5: if class 3 is bought maxIndex becomes 4, otherwise it becomes 3 if
		// class 2 is bought, otherwise it stays 0.
		for (int i = mClassNumber - 1; i < mClassNumber + 1; i ++) {
			string _key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, i.ToString (), "5");
			bool bought = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.property_buy_comp [_key];
			if (bought) {
				// The current class is checked last, so maxIndex ends at the highest bought class
				// plus one.
				maxIndex = i + 1;
			}
		}

		Debug.Log ("index:" + maxIndex);
		// Only activates children, so cars shown earlier are never hidden here; sp_car_bg needs a
		// child for each index up to maxIndex - 1.
		for (int i = 0; i < maxIndex; i ++) {
			GameObject sp_car = sp_car_bg.transform.GetChild (i).gameObject;
			sp_car.SetActive(true);
		}
	}

	//비행기 세팅
	public void propertyPlaneSetting() {
		int maxIndex = 0;
		for (int i = mClassNumber - 1; i < mClassNumber + 1; i ++) {
			// Same scheme as propertyCarSetting, using item 7 and the children of sp_plane_bg.
			string _key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, i.ToString (), "7");
			bool bought = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.property_buy_comp [_key];
			if (bought) {
				maxIndex = i + 1;
			}
		}


		for (int i = 0; i < maxIndex; i ++) {
			GameObject sp_plane = sp_plane_bg.transform.GetChild (i).gameObject;
			sp_plane.SetActive(true);
		}
	}


	public void propertyImgSetting () {
		// Walks the previous and current class, and for each bought item dispatches by item
		// number: home interior items to HomeProperty, the building to BuliidingProperty, and car,
		// yacht or plane to a single sprite.
		for (int i = mClassNumber -1; i < mClassNumber + 1; i ++) {
			for (int j = 0; j < (int)HONOR.MAX; j ++) {
				string _key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, i.ToString(), j.ToString());
				bool bought = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.property_buy_comp [_key];

				if (bought) {
					if (j == 0 || j == 1 || j == 3 || j == 4 ) {
						HomeProperty (i, j);
					} else if(j == 2) {
						BuliidingProperty (i);
					} else if (j == 5) {
						sp_car.SetActive (true);
						// Sprite names use the class plus one, so a car bought in class 2 shows
						// "car3"; when both classes own the item, the current class runs last and
						// its name wins.
						string _name = StringBuilderManager.Instance.onStringBuilder ("car", (i + 1).ToString ());
						sp_car.transform.GetComponent<UISprite> ().spriteName = _name;
					} else if (j == 6) {
						sp_yacht.SetActive (true);
						string _name = StringBuilderManager.Instance.onStringBuilder ("yacht", (i + 1).ToString ());
						sp_yacht.transform.GetComponent<UISprite> ().spriteName = _name;
					} else if (j == 7) {
						sp_plane.SetActive (true);
						string _name = StringBuilderManager.Instance.onStringBuilder ("plane", (i + 1).ToString ());
						sp_plane.transform.GetComponent<UISprite> ().spriteName = _name;
					}
				}
			}
		}
	}

	/// <summary>
	/// 0 : stock
	/// 1 : home
	/// 2 : buliiding
	/// 3 : pic
	/// 4 : desk
	/// 5 : car
	/// 6 : yacht
	/// 7 : plane
	/// </summary>
	public void HomeProperty (int _classeNumber, int propertyNumber) {
		// The four child objects are looked up by name on every call, so the sp_home hierarchy
		// must keep these exact names.
		GameObject sp_desk = sp_home.transform.FindChild("sp_desk").gameObject;
		GameObject ob_pic = sp_home.transform.FindChild("ob_pic").gameObject;
		GameObject sp_noteBook = sp_home.transform.FindChild ("sp_noteBook").gameObject;
		GameObject sp_stock = sp_noteBook.transform.FindChild ("sp_stock").gameObject;

		if (propertyNumber == 0) {
			sp_stock.SetActive (true);
			string _name = StringBuilderManager.Instance.onStringBuilder ("stock", (_classeNumber + 1).ToString ());
			sp_stock.transform.GetComponent<UISprite> ().spriteName = _name;
		} else if (propertyNumber == 1) {
			sp_home.SetActive (true);
			// sp_home_img is indexed by class number, so it needs an entry for every class that
			// can own a home.
			sp_home.transform.GetComponent<UI2DSprite> ().sprite2D = sp_home_img [_classeNumber];
		} else if (propertyNumber == 3) {
			// Pictures and desks accumulate by class: class 2 activates children 0, 1 and 2, and
			// nothing is hidden here.
			for (int i = 0; i < _classeNumber + 1; i ++) {
				GameObject pic = ob_pic.transform.GetChild (i).gameObject;
				pic.SetActive (true);
			}
		} else if (propertyNumber == 4) {
			for (int i = 0; i < _classeNumber + 1; i ++) {
				GameObject desk = sp_desk.transform.GetChild (i).gameObject;
				desk.SetActive (true);
			}
		}
	}

	public void BuliidingProperty (int _classeNumber) {
		// Activates buildings 0 through the class number, so class 4 shows five buildings.
		for (int i = 0; i < _classeNumber + 1; i ++) {
			GameObject buliiding = ob_buliiding.transform.GetChild (i).gameObject;
			buliiding.SetActive (true);
		}

	}

	public void PeopleProperty () {
		// People follow the bluff score, not purchases.
		long bluff = Main_script.Instance.Bluff_Scroe ();

		for (int i = mClassNumber - 1; i < mClassNumber + 1; i ++) {
			// Skips index -1, so at class 0 only numerical[0] is tested.
			if (i == -1) {
				continue;
			}

			// For each checked class whose threshold the score reaches, all five people are turned
			// on and then trimmed. Class 0 keeps child 0, class 1 keeps children 0 and 1, and
			// class 2 keeps children 0 to 2. From class 3 on, the sprites of children 2 and 3 are
			// swapped. The current class runs last, so its layout is the one that remains.
			if (numerical [i] <= bluff) {
				for (int j = 0; j < 5; j ++) {
					GameObject people = ob_people.transform.GetChild (j).gameObject;
					people.SetActive (true);
				}
				if (i == 0) {
					ob_people.transform.GetChild (1).gameObject.SetActive (false);
					ob_people.transform.GetChild (2).gameObject.SetActive (false);
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
					ob_people.transform.GetChild (4).gameObject.SetActive (false);
				} else if (i == 1) {
					ob_people.transform.GetChild (2).gameObject.SetActive (false);
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
					ob_people.transform.GetChild (4).gameObject.SetActive (false);
				} else if (i == 2) {
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
					ob_people.transform.GetChild (4).gameObject.SetActive (false);
				} else if (i == 3) {
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
					ob_people.transform.GetChild (4).gameObject.SetActive (false);
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g5");
				} else if (i == 4) {
					ob_people.transform.GetChild (4).gameObject.SetActive (false);
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
				} else if (i == 5) {
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
				} else if (i == 6) {
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
					ob_character = ob_people.transform.GetChild (3).gameObject;
					PeopleCharacterSetting (ob_character, "g_g7");
				} else if (i == 7) {
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
					ob_character = ob_people.transform.GetChild (3).gameObject;
					PeopleCharacterSetting (ob_character, "g_g8");
				} else if (i == 8) {
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
				} else if (i == 9) {
					GameObject ob_character = ob_people.transform.GetChild (2).gameObject;
					PeopleCharacterSetting (ob_character, "g_g12");
					ob_people.transform.GetChild (3).gameObject.SetActive (false);
				}
			}
		}
	}

	public void PeopleCharacterSetting(GameObject sp_character, string name) {
		sp_character.GetComponent<UISprite> ().spriteName = name;
		sp_character.GetComponent<UISprite> ().MakePixelPerfect ();
		// Scale is applied last, after the sprite has been resized to the new image, so every
		// swapped character ends at 0.4.
		sp_character.transform.localScale = new Vector3 (0.4f, 0.4f, 0.4f);
	}

	public void PropertyListSetting () {
		Main_script.Instance.TextReset ();
		Main_script.Instance.SecondGoldText (Label_gold);
		List<DialogTable> _dialogData = SA.Pattern.Singleton<JInGameXML> .Instance.loadData ("property_data" + Main_script.Instance.LANGUAGE_TYPE); 
		for (int i = 0; i < Grid_btn.transform.childCount; i ++) {
			GameObject btn = Grid_btn.transform.GetChild (i).gameObject;
			string propertyName = SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data (i, -1);
			long basicGold = SA.Pattern.Singleton<xmlData_script> .Instance.propertyBuyGold_Data (i);
			// The discount is 2 percent per study level. Level 5 on a 10000 base gives 10000 * (10
			// / 100) = 1000 off, so the price is 9000; the long cast truncates any fraction.
			string _key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.DECREASE_PROPERTY_PRICE).ToString());
			int discountSelect = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.study_ability_level [_key];
			float discount = basicGold * (((float)discountSelect * 2) / 100 );
			long _buygold = basicGold - (long) discount ;
			// Every grid child must carry prefab_property_buy_script, which receives this scene,
			// the item name, its index and the discounted price.
			btn.transform.GetComponent<prefab_property_buy_script> ().ListSetting (this, propertyName, i, _buygold);
		}
	}

	//자산 리스트 
	public void PropertyListIcon_Check () {
		string _key = StringBuilderManager.Instance.onStringBuilder(Prefs.STUDY_ABILITY_LEVEL, ((int)STUDY_ABILITY.DECREASE_PROPERTY_PRICE).ToString());
		int discountSelect = SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.study_ability_level [_key];
		// Iterates HONOR.MAX buttons, so Grid_btn needs at least that many children.
		for (int i = 0; i < (int)HONOR.MAX; i ++) {
			GameObject btn = Grid_btn.transform.GetChild (i).gameObject;
			prefab_property_buy_script btnScript = btn.transform.GetComponent<prefab_property_buy_script> ();

			long basicGold = SA.Pattern.Singleton<xmlData_script> .Instance.propertyBuyGold_Data (i);
			float discount = basicGold * (((float)discountSelect * 2) / 100 );
			long _buygold = basicGold - (long) discount ;

			// The icon is switched on when current gold covers the discounted price; otherwise it
			// is on only if the item is already bought in the current class.
			if (SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.gold >= _buygold) {
				btnScript.PropertyIconOnOff (true);
			} else {
				string key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, mClassNumber.ToString (), i.ToString ());
				bool bought = SA.Pattern.Singleton<GameDataLoad> .Instance.gameData.property_buy_comp [key];
				if (bought) {
					btnScript.PropertyIconOnOff (true);
				} else {
					btnScript.PropertyIconOnOff (false);
				}
			}
		}
	}

	public void propertyBuyPopup (int _buyIndex, long _buyGold, bool _jewelBuy = false) {

		//집 안 물건(주식, 그림, 책상)은 집을 구입하지 않으면 구입 못하게 알림 메세지
		if (_buyIndex == 0 || _buyIndex == 3 || _buyIndex == 4) {
			bool buyList = false;
			// Stock, picture and desk need a home (item 1) bought in any class from 0 up to
			// CLASSE_LEVEL_MAX - 1. The loop stops at the first home found; if none is found, a
			// warning toast is shown and no popup opens.
			for (int i = 0; i < Strings.CLASSE_LEVEL_MAX; i ++) {
				string _key = StringBuilderManager.Instance.onStringBuilder(Prefs.PROPERTY_BUY_COMP, i.ToString(), "1");
				buyList = SA.Pattern.Singleton<GameDataLoad> .Instance.gameData.property_buy_comp [_key];

				if (buyList) {
					break;
				}
			}

			if (!buyList) {
				Main_script.Instance.TostMessage (Language.PROPERTY_BUY_WARNING [Strings.LANGUAGE_TYPE]);
				return;
			}
		}


		GameObject prefab = SA.Pattern.Singleton<Prefab_script>.Instance.prefab_property_buy_popup;
		GameObject popup = Main_script.Instance.popupSetting (prefab, true);
		string propertyName = SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data (_buyIndex, -1);
		// The ability gain is looked up for the current class, while the name lookup passes -1 as
		// the class argument.
		long propertyUp = SA.Pattern.Singleton<xmlData_script>.Instance.propertyAbility_Data (_buyIndex, mClassNumber);
		popup.transform.GetComponent<Property_buy_popup> ().popupSetting (this, _buyIndex, propertyName, _buyGold, propertyUp);
	}
	/// <param name="_buyIndex">
	/// 0 : "stock"
	/// 1 : "home"
	/// 2 : "buliiding"
	/// 3 : "pic"
	/// 4 : "desk"
	/// 5 : "car"
	/// 6 : "yacht"
	/// 7 : "plane"
	/// </param>
	public void propertyBuy (int _buyIndex, long _buyGold, bool _jewelBuy = false) {
		// BuyCallBack is called twice, first as a funds check and then with true to deduct. The
		// purchase is recorded only when both calls return true; a failed first check shows the
		// gold-shortage toast.
		bool enoughMoney = Main_script.Instance.BuyCallBack (_buyGold, _jewelBuy);

		if (enoughMoney) {
			//구매했을 때 돈 차감 처리
			bool paid = Main_script.Instance.BuyCallBack (_buyGold, _jewelBuy, true);

			if (paid) {
				//구매했을 때 구매한 항목 처리
				int classeNumber = SA.Pattern.Singleton<GameDataLoad> .Instance.gameData.class_Level;
				// The key uses the class level read fresh from game data plus the item number, and
				// it is passed to Property_Save before DataSeverSave(false).
				string _key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, classeNumber.ToString (), _buyIndex.ToString ());
				SA.Pattern.Singleton<GameDataLoad> .Instance.Property_Save (_key, true);
				SA.Pattern.Singleton<GameDataLoad> .Instance.DataSeverSave (false);

				// Bluff is recalculated first, so the refresh below sees the new total.
				SA.Pattern.Singleton<GameDataLoad> .Instance.gameData.bluff = Main_script.Instance.Bluff_Scroe ();
				PropertyListSetting ();
				propertyImgSetting ();
				// Cars and planes also refresh their row of background copies.
				if (_buyIndex == 5) {
					propertyCarSetting ();
				} else if (_buyIndex == 7) {
					propertyPlaneSetting ();
				}
				Main_script.Instance.SecodGoldReplash();

				ParticleSystem gold_particle = Instantiate (mParticle) as ParticleSystem;
				gold_particle.transform.parent = mParticleCamera.transform;
				gold_particle.transform.localPosition = new Vector3 (0f, 220f, 0f);
				gold_particle.transform.localScale =  new Vector3 (0.8f, 0.8f, 0.8f);
				// The return value of ClasseUpGauge is stored as Main_script's class-up popup.
				Main_script.Instance.mClasseUp_popup = Main_script.Instance.ClasseUpGauge ();

				//자산구매 할 때 스토리씬 출력해주기.
				if (_buyIndex > 3) {
					EventStory ();
				}

				// The analytics category always uses the Korean class name, whatever the current
				// language, joined with the property name and the purchase suffix.
				string _classeString = Language.CLASS_NAME[(int)LANGUAGE.KOREAN, mClassNumber];
				string _propertyName = SA.Pattern.Singleton<xmlData_script>.Instance.propertyName_Data (_buyIndex, -1);
				string _categoryString = StringBuilderManager.Instance.onStringBuilder(_classeString, "_", _propertyName, "_구매");
				Main_script.Instance.adbrixStats ("level", _categoryString);
				Main_script.Instance.PropertyBuyCheck();
				// Icons are rechecked here because gold has just dropped.
				PropertyListIcon_Check ();
				//물건 구매 팝업.
				GameObject prefab = SA.Pattern.Singleton<Prefab_script> .Instance.prefab_property_share_popup;
				Main_script.Instance.popupSetting (prefab, true).GetComponent<Property_share_popup> ().PopupSetting(_buyIndex);

			}
		} else {
			string msg = Language.GOLD_LACK_MENT [Strings.LANGUAGE_TYPE, 0];
			Main_script.Instance.TostMessage (msg);
		}
	}

	public void EventStory () {
		// 자산을 모두 구매 했을 시
		int PropertyBuyCount = 0;
		// Purchases are counted only at class 9; at any other class the count stays 0, so the else
		// branch runs unless HONOR.MAX is 0.
		if (mClassNumber == 9) {
			for (int i = 0; i < (int)HONOR.MAX ; i ++) {
				string key = StringBuilderManager.Instance.onStringBuilder (Prefs.PROPERTY_BUY_COMP, "9", i.ToString ());
				bool bought = SA.Pattern.Singleton<GameDataLoad> .Instance.gameData.property_buy_comp [key];
				if (bought) {
					PropertyBuyCount ++;
				}
			}
		}

		string StoryKey = StringBuilderManager.Instance.onStringBuilder(Prefs.EVENT_STORY, mClassNumber.ToString());
		// When every one of the HONOR.MAX items is bought in class 9, the story scene is pushed as
		// the ending.
		if (PropertyBuyCount == (int)HONOR.MAX) {
			Intent.Instance.inputBool ("StoryEnding", true);
			BCSceneManager.Instance.Action (BCSceneManager.ACTION.ACTION_PUSH, "StoryScene");

		} else {
			long bluff = Main_script.Instance.Bluff_Scroe ();
			// Otherwise the story for this class is pushed once the bluff score reaches the class
			// threshold and the per-class flag in Prefs is not set; this method never sets that
			// flag.
			if (numerical [mClassNumber] <= bluff && !Prefs.GetBool (StoryKey , false)) {
				Intent.Instance.inputBool ("tutorial", false);
				Intent.Instance.inputBool ("StoryEnding", false);
				BCSceneManager.Instance.Action (BCSceneManager.ACTION.ACTION_PUSH, "StoryScene");
			}
		}
	}

	public System.Collections.IEnumerator SecondGold (){
		while (true) {


			// Waits before the first credit, so gold first arrives one second after the coroutine
			// starts.
			yield return new WaitForSeconds (1.0f);
			long plusGold = Main_script.Instance.mSecondGold;
			// Each second a positive mSecondGold is added through UserDatadSave and the money
			// animation is shown; a zero or negative rate hides the animation instead.
			if( plusGold > 0 ) {
				Main_script.Instance.UserDatadSave( "gold" , plusGold , false );
				Main_script.Instance.sp_sceond_momey_ani.SetActive(true);
			}else{
				Main_script.Instance.sp_sceond_momey_ani.SetActive(false);
			}
		}
	}
}
