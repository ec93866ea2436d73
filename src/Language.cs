using UnityEngine;

/// <summary>
/// Static text tables for every screen. The first index of each table is the language: 0 Korean, 1
/// English, 2 Japanese, 3 Traditional Chinese, 4 Simplified Chinese. A new language needs a new row
/// or entry in every table, at the same index everywhere. The fields are public, static and
/// writable, so any code can replace an entry for every screen at once.
/// </summary>
public class Language : MonoBehaviour
{
	/// <summary>
	/// One-dimensional tables hold exactly five strings, one per language, in the fixed language
	/// order. A missing entry shifts every later language down by one. The last language index
	/// would then be out of range.
	/// </summary>
	public static string[] SECOND_NAME = new string[]{ 
		"초", "Second(s)", "秒", "秒", "秒"
	};

	/// <summary>
	/// The # marker appears once in every language. The reward amount goes in a different position
	/// in each sentence, so the marker must stay in the string rather than be joined on in code.
	/// </summary>
	public static string[] VIDEO_CALLBACK_MENT = new string[]{
		"광고 보상 #골드 지급!","Advertisement Reward Give # Golds! ", "広告報酬 #ゴールドもらえる！", "獲得了廣告獎勵#金幣!", "广告奖励#金币！"
	};

	/// <summary>
	/// The second index is the currency: 0 self-esteem, 1 gold, 2 gems. Other tables that name a
	/// currency by position, such as GOLD_LACK_MENT, have to keep the same order.
	/// </summary>
	public static string[,] MONEY_NAME = new string[,]{
		{ "가오", "골드", "보석" }, {
			"Self-Esteem","Gold(s)","Gem(s)" }, {
			"カオ","ゴールド","宝石" }, {
			"面子","金幣","寶石" }, {
			"颜值","金币","宝石" }
	};

	/// <summary>
	/// Column 0 is the gold message and column 1 the gem message, matching MONEY_NAME columns 1 and
	/// 2 rather than starting at 0. The leading space in the Korean gem entry is part of the
	/// displayed text.
	/// </summary>
	public static string[,] GOLD_LACK_MENT = new string[,]{
		{ "골드가 부족합니다.", " 보석이 부족합니다." }, {
			"You're lack of gold.","You're lack of gems." }, {
			"ゴールドが足りません","宝石が足りません" }, {
			"金幣不足","寶石不足" }, {
			"金币不足","宝石不足" }
	};

	/// <summary>
	/// Five bottom tabs per language. A C# rectangular array must have the same number of columns
	/// in every row, so a tab cannot be added for one language only.
	/// </summary>
	public static string[,] MAIN_BOTTOM_TAP_NAME = new string[,]{  
		{ "강화", "재산", "공부", "장비", "상점" }, {
			"Strength","Property","Study","Equipment","Store" }, {
			"強化","財産","勉強","装備","商店" }, { 
			"強化","財產","學習","裝備","商店" }, { 
			"强化","财产","学习","装备","商店" }
	};

	/// <summary>
	/// The \n breaks are placed separately for each language to fit the label width. They are not
	/// in the same spot across translations.
	/// </summary>
	public static string[] STUDY_POINT_LOCK_TOST_MES = new string[]{ 
		"다음 클래스에서 업그레이드를\n할 수 있습니다." , "You Can Upgrade\n In Next Class.", "次のクラスでアップグレードが\nできます。", "可在下一階段\n進行升級", "可在下一等级\n进行升级"
	};
	
	public static string[] STUDY_POINT_LACK_TOST_MES = new string[]{ 
		"공부 포인트가 부족합니다." , "You're lack of Study Point.", "勉強ポイントが足りません", "學習Point不足", "学习点数不足"
	};


	/// <summary>
	/// Three buff effects, in the same order as BUFF_ITEM_NAME, BUFF_ITEM_EX and the innermost
	/// index of BUFF_ITEM_EX_POPUP. Reordering one table means reordering all four.
	/// </summary>
	public static string[,] BUFF_EX = new string[,]{
		{ "업무 속도 50% 증가", "획득하는 돈 50% 증가", "크리티컬 확률 증가" }, {
			"50% Increase Of Work Speed","50% Increase Of Money Obtaining","Critical Possibility Increase" }, {
			"業務の速度 50％増加","獲得するお金 50％増加","クリティカル確率増加" }, {
			"工作速度增加50%","金幣獲得量增加50%","增加Critical機率" }, {
			"作业速度增加50%","获得金币增加50%","提高Cri率" }
	};


	/// <summary>
	/// Eight upgrade rows per language. The column order matches the eight popups in
	/// LEVLE_UP_POPUP_MENT, so column 6 is the irregular hire and column 7 the regular hire in both
	/// tables.
	/// </summary>
	public static string[,] INGAME_BOTTOM_LIST_NAME = new string[,]{
		{ "금고강화", "업무능력", "업무속도", "인성강화", "복지강화", "아부강화", "비정규직", "정규직" }, {
			"Safe Capacity","Work Ability","Work Speed","Personality","Welfare","Flattery","Irregulars","Regulars"
		}, {
			 "金庫の強化","業務能力","業務速度","人性強化","福祉強化","お世辞強化","派遣","正社員"
		}, {
			 "強化金庫","工作能力","工作速度","強化品德","強化福利","強化拍馬屁","約聘員工","正職員工"
		}, {
		    "金库强化","作业能力","作业速度","人性强化","福利强化","阿谀强化","契约工","正职"
		}
	};

	/// <summary>
	/// Eight properties per language. The "(@/8)" counter in CLASS_UP_TERMS_MENT assumes this count
	/// of eight.
	/// </summary>
	public static string[,] PROPERTY_LIST_NAME = new string[,]{
		{"주식","집","부동산","미술품","명품","차","요트","전용기"},
		{"Stock","House","Real Estate","Art Work","Luxury Goods","Car","Yacht","Private Plane"},
		{"株","家","不動産","美術品","ブランド品","車","ヨット","専用機"},
		{"股票","房子","不動產","美術品","名牌","車","遊艇","專機"},
		{"股份","住宅","不动产","艺术品","名牌","车","快艇","专用机"}
	};


	/// <summary>
	/// Column 0 is the income-per-second offer and column 1 the self-esteem offer. @ is the
	/// property name and # the amount. Text in square brackets like [272525FF] is an RRGGBBAA
	/// colour tag, and each [-] closes the most recent one, so tags and closers must stay balanced
	/// when the wording changes.
	/// </summary>
	public static string[,] PROPERTY_BUY_MENT = new string[,]{
		{"[272525FF]@를 구매하면\n[2C93E3FF]초당 #[-]원을 획득합니다.\n구매하시겠습니까?[-]", "[272525FF]@를 구매하면\n[2C93E3FF]가오 #[-]이 높아집니다.\n구매하시겠습니까?[-]"},
		{"[272525FF]You will obtain [2C93E3FF]# per seconds[-]\n if you purchase @.\n Do you want to purchase it?[-]", "[272525FF]You will obtain [2C93E3FF]# of self-esteem per seconds[-]\n if you purchase @.\n Do you want to purchase it?[-]"},
		{"[272525FF]@を購入すると\n[2C93E3FF]秒あたり#[-]円を獲得します。\n購入しますか？[-]", "[272525FF]@を購入すると\n[2C93E3FF]カオ#[-]が高くなります。\n購入しますか？[-]"},
		{"[272525FF]購買@的話\n[2C93E3FF]每秒可獲得#元[-]\n確定要購買嗎?[-]", "[272525FF]購買@的話\n[2C93E3FF]可提升面子#[-]\n確定要購買嗎?[-]"},
		{"[272525FF]购买@的话\n每[2C93E3FF]秒#[-]元入袋\n要购买吗？[-]", "[272525FF]购买@的话\n[2C93E3FF]颜值增加#[-]\n要购买吗？[-]"}
	};

	/// <summary>
	/// Refers to a one-room purchase as a prerequisite, in all five languages.
	/// </summary>
	public static string[] PROPERTY_BUY_WARNING = new string[]{ 
		"원룸을 먼저 구매해주세요."
		, "Please purchase one-room first.", "ワンルームを\nまず購入してください", "請先購買套房", "请先购买单间"
	};


	/// <summary>
	/// Six study subjects per language, in the same order as the six ability columns of
	/// STUDY_ABILITY and STUDY_ABILITY_POPUP.
	/// </summary>
	public static string[,] STUDY_LIST_NAME = new string[,] {
		{ "수학능력", "국어능력", "과학능력", "사회능력", "체육능력", "영어능력" }, {
			"Mathematic Skills","Korean Language Skills","Science Skills","Social Skills ","Physical Skills","English Skills" }, { 
			"数学能力","国語能力","科学能力","社会能力","体育能力","英語能力" }, {
			"數學能力","國語能力","化學能力","社會能力","體育能力","英文能力" }, {
			 "数学能力","国文能力","化学能力","社会能力","体育能力","英语能力" }
	};


	public static string[] STUDY_POINT = new string[]{ 
		"나의 공부포인트", "My Study Point", "勉強ポイント", "我的學習Point", "我的学习点数"
	};

	/// <summary>
	/// Colour tags nest here: the inner [-] ends the highlight colour and the outer [-] returns to
	/// the base colour. The closing order matters if a line is moved.
	/// </summary>
	public static string[] STUDY_POINT_MENT = new string[] {

		"[666ABFFF]공부 포인트는 [237FFFFF]레벨업 또는 구매[-]를\n통해 획득 가능합니다.[-]"
		,"[666ABFFF]Study point is [237FFFFF]obtainable by[-]\n level-up or purchasing[-]",
		"[666ABFFF]勉強ポイントは\n[237FFFFF]レベルアップまたは\n購入[-]で獲得できます[-]",
		"[666ABFFF]透過[237FFFFF]升級或是購買[-]\n即可獲得學習Point[-]",
		"[666ABFFF]学习点数可透过\n[237FFFFF]升级或购买[-]获取[-]"
	};

	public static string[] STUDY_UPGRADE = new string[]{ 
		"공부능력업그레이드" ,"Upgrade Study Ability", "勉強能力アップグレード", "升級學習能力", "学习能力升级"
	};

	/// <summary>
	/// The # sits before the % sign, so only the bare number belongs in it.
	/// </summary>
	public static string[] STUDY_GOLD_PERSENT = new string[]{ 
		"[7D502BFF]획득한 돈 [CB692EFF]#% 증가[-][-]" ,"[7D502BFF]Obtained money [CB692EFF]#% increase[-][-]",
		"[7D502BFF]獲得した金[CB692EFF]#%増加[-][-]",
		"[7D502BFF]金幣獲得量[CB692EFF]增加#%[-][-]",
		"[7D502BFF]获得金币[CB692EFF]增加#%[-][-]"
	};
	
	public static string[] STUDY_POINT_BUY = new string[]{ 
		"공부포인트 구매" ,"Purchase Study Point", "勉強ポイント\n購入", "購買學習Point", "购买学习点数"
	};

	/// <summary>
	/// Column 0 heads the current level and column 1 the next level.
	/// </summary>
	public static string[,] STUDY_ABILITY_TITLE = new string[,] {
		{ "현재단계" ,"다음단계" }, {
			"Current Step" ,"Next Step" }, {
			"現在段階" ,"次の段階" }, { 
			"Now" ,"Next" }, {
			 "目前阶段" ,"下一阶段" }
	};

	/// <summary>
	/// Seven columns: 0 to 5 are the six ability effects in the order of STUDY_LIST_NAME, and 6 is
	/// the study point cost line. Every language row must keep all seven, or the array literal will
	/// not compile.
	/// </summary>
	public static string[,] STUDY_ABILITY = new string[,] {
		{ "[7D502BFF]강화 비용이\n[CB692EFF]#% 감소한다.[-][-]" ,"[7D502BFF]재산 구매 비용이\n[CB692EFF]#% 감소한다.[-][-]" ,"[7D502BFF]버프 지속 시간이\n[CB692EFF]#% 증가한다.[-][-]",
		"[7D502BFF]크리티컬 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]" ,"[7D502BFF]피버타임 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]" ,"[7D502BFF]보물상자 발견 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]",
		"[594DF0FF]공부 포인트 # 필요[-][-]"
	}, {
			"[7D502BFF]Strengthen cost decreases \n[CB692EFF]#%.[-][-]" ,"[7D502BFF]Property purchase cost decreases \n[CB692EFF]#%.[-][-]" ,"[7D502BFF]Buff sustaining time increases \n[CB692EFF]#%.[-][-]",
			"[7D502BFF]Critical possibility increases \n[CB692EFF]#% permanently.[-][-]" ,"[7D502BFF]Fever time possibility increases \n[CB692EFF]#% permanently.[-][-]" ,"[7D502BFF]Treasure box finding possibility increases \n[CB692EFF]#% permanently.[-][-]", 
			"[594DF0FF]Need # study point[-][-]"
	}, {
			"[7D502BFF]強化費用が\n[CB692EFF]#%減少する[-][-]","[7D502BFF]財産購入費用が\n[CB692EFF]#%減少する[-][-]","[7D502BFF]バフの持続時間が\n[CB692EFF]#%増加する[-][-]",
			"[7D502BFF]クリティカル確率が\n永久的に\n[CB692EFF]#%増加する[-][-]","[7D502BFF]フィーバータイム確率が\n永久的に\n[CB692EFF]#%増加する[-][-]","[7D502BFF]お宝の箱発見確率が\n永久的に\n[CB692EFF]#%増加する[-][-]",
			"[594DF0FF]勉強ポイント#必要[-][-]"
		}, {
			"[7D502BFF]強化所需費用\n[CB692EFF]減少#%[-][-]","[7D502BFF]購買財產所需費用\n[CB692EFF]減少#%[-][-]","[7D502BFF]Buff持續時間\n[CB692EFF]增加#%[-][-]",
			"[7D502BFF]Critical機率\n永久[CB692EFF]增加#%[-][-]","[7D502BFF]Fever Time機率\n永久[CB692EFF]增加#%[-][-]","[7D502BFF]發現寶物箱的機率\n永久[CB692EFF]增加#%[-][-]",
			"[594DF0FF]需要學習Point#[-][-]"
		}, {
			"[7D502BFF]强化费用\n降低[CB692EFF]#%[-][-]","[7D502BFF]财产购买费用\n降低[CB692EFF]#%[-][-]","[7D502BFF]效果持续时间\n增加[CB692EFF]#%[-][-]",
			"[7D502BFF]Cri率\n永久增加[CB692EFF]#%[-][-]","[7D502BFF]狂热时段概率\n永久增加[CB692EFF]#%[-][-]","[7D502BFF]宝物箱发现率\n永久增加[CB692EFF]#%[-][-]",
			"[594DF0FF]学习点数需要 #[-][-]"
		}
	};



	/// <summary>
	/// Six confirm popups, one per ability, in the same order as STUDY_ABILITY columns 0 to 5. Each
	/// uses three markers: @ the subject name, # the percentage, &amp; the point cost. All three
	/// must stay in every translation, though their order within the sentence differs by language.
	/// </summary>
	public static string[,] STUDY_ABILITY_POPUP = new string[,] {
		{ "[272525FF]@을 업그레이드 시\n[2C93E3FF]강화 비용이 #%[-] 감소합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]",   
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]재산 구매 비용이 #%[-] 감소합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]",  
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]버프 지속 시간이 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]",
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]크리티컬 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]",
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]피버타임 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]",
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]보물상자 발견 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]"
		},
		{ "[272525FF]When upgrading @, \n[2C93E3FF]strengthen cost decreases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]",   
			"[272525FF]When upgrading @, \n[2C93E3FF]property purchasing cost decreases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]",  
			"[272525FF]When upgrading @, \n[2C93E3FF]buff sustaining time increases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]",
			"[272525FF]When upgrading @, \n[2C93E3FF]critical possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]",
			"[272525FF]When upgrading @, \n[2C93E3FF] fever time possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]",
			"[272525FF]When upgrading @, \n[2C93E3FF] treasure box finding possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]"}
		,{ "[272525FF]@をアップグレードの時\n[2C93E3FF]強化費用が#%[-]減少します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]",   
			"[272525FF]@をアップグレードの時\n[2C93E3FF]財産購入費用が#%[-]減少します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]",  
			"[272525FF]@をアップグレードの時\n[2C93E3FF]バフ持続時間が#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]",
			"[272525FF]@をアップグレードの時\n[2C93E3FF]クリティカル確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]",
			"[272525FF]@をアップグレードの時\n[2C93E3FF]フィーバータイム確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]",
			"[272525FF]@をアップグレードの時\n[2C93E3FF]お宝箱発見確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]"}
		,{ "[272525FF]升級@的話\n[2C93E3FF]可減少強化所需費用#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]",   
			"[272525FF]升級@的話\n[2C93E3FF]可減少購買財產所需費用#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]",  
			"[272525FF]升級@的話\n[2C93E3FF]可增加Buff持續時間#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]",
			"[272525FF]升級@的話\n[2C93E3FF]Critical機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]",
			"[272525FF]升級@的話\n[2C93E3FF]Fever Time機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]",
			"[272525FF]升級@的話\n[2C93E3FF]發現寶物箱的機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]"}
		,{ "[272525FF]升级@时\n[2C93E3FF]强化费用减少#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]",   
			"[272525FF]升级@时\n[2C93E3FF]财产购买费用减少#%[-]\n要购买吗？\n[C47232FF](学习点数&需求)[-][-]",  
			"[272525FF]升级@时\n[2C93E3FF]效果持续时间增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]",
			"[272525FF]升级@时\n[2C93E3FF]Cri率永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]",
			"[272525FF]升级@时\n[2C93E3FF]狂热时段概率\n永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]",
			"[272525FF]升级@时\n[2C93E3FF]宝物箱发现率\n永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]"}
	};



	/// <summary>
	/// Five shopkeeper lines per language. Every row has the same five slots, so a line can be
	/// swapped but not added for one language alone.
	/// </summary>
	public static string[,] EQUIPMENT_PAGE_MENT = new string[,]{
		{ "상류 사회로 가고 싶은가?\n그렇다면 나에게 좋은 물건이 있네!", "헬국가라고? 아니야!\n노력만 한다면 상류층이 될 수 있어!", "내가 파는 물건들은..\n자네의 피곤함을 훨씬 줄여주는 것들이지!", 
		  "모두 최고급 물건들이야!\n이건 비밀인데 다이아클라스 발락의원도 단골이라고!", "죽어라 노력해봤자 힘들지?\n내가 추천하는 아이템들을 사용해보면 달라질거야!" }, {
			  "Do you want to go to the upper class?\n Then I have a suitable item!" ,"Hell country? No!\n You can be in high class if you try hard!",
			  "Items I sell..\n will decrease your tiredness a lot!",
			  "They are all the best ones!\n I'll tell you a secret. The senator Balak in Dia class is one of our regulars!",
			  "Isn't it tough even if you try so hard?\n These items that I recommend will make a change!" }, {
			  "ハイクラスになりたいか？\nそれにピッタリの良い物がある！", "ヘル国、脱国だと？違う！\n努力すればハイクラスになれる！","こっちで売ってる物はすべて..\nあなたの疲れをとってくれるものだ！",
			  "全部最高級のものばっかり！\nこれは内緒だけど、DIAクラスの\nバラック議員も常連客だぞ！","死ぬほど頑張っても大変だよね？\nこのオススメアイテムを使うと\nちょっと違うかも！"
		}, {
		    "想要升級到上流社會嗎?\n這樣的話，我可是有一些好東西呢!", "你說現在住在地獄國家是吧?不是喔!\n只要努力的話，都可成為上流階級的!", "我賣的東西是..\n可讓你減少壓力的!",
			  "全都是頂級的東西!\n這是秘密唷，DIA階級的波歷克議員也是我的常客呢!","拼了命努力還是不容易嗎?\n用看看我推薦的道具就會變得不一樣唷!"
		}, {
		    "想变成上流社会吗？\n我有个好东西！", "你说啥？不是！\n只要努力就可晋升上流社会啦！","我卖的东西是..\n可以解除疲劳的东西！",
			  "这全都是最高级的货！\n告诉你个秘密，钻石等级的巴洛议员也是常客呢！","累到不行是吧？\n只要用我推荐给你的东西肯定大有转变！"
		}
	};

	/// <summary>
	/// Six golden items. Their column order is shared with EQUIPMENT_ITEM_EX and the first six
	/// columns of EQUIPMENT_BUY_POPUP_MENT.
	/// </summary>
	public static string[,] EQUIPMENT_ITEM_NAME = new string[,]{
		{ "황금 모자", "황금 자켓", "황금 바지", "황금 벨트", "황금 장갑", "황금 신발" }, {
			"Golden Hat" ,"Golden Jacket" ,"Golden Pants" ,"Golden Belt" ,"Golden Gloves" ,"Golden Shoes" }, {
			"黄金帽子" ,"黄金ジャケット" ,"黄金ズボン" ,"黄金ベルト" ,"黄金手袋" ,"黄金靴" }, {
			"黃金帽子" ,"黃金夾克" ,"黃金褲子" ,"黃金皮帶" ,"黃金手套" ,"黃金鞋子" }, {
			"黄金帽" ,"黄金外套" ,"黄金裤" ,"黄金腰带" ,"黄金皮夹" ,"黄金鞋" }
	};


	/// <summary>
	/// Effect text for each item, in the same column order as EQUIPMENT_ITEM_NAME.
	/// </summary>
	public static string[,] EQUIPMENT_ITEM_EX = new string[,]{
		{ "획득 돈의 양이 50% 증가한다.", "한번에 2개의 돈을 생산한다.", "한번에 2개의 보물상자를 드롭한다.",
		  "한번에 2개의 보석을 획득한다.", "업무 속도가 영구적으로\n1초 빨라진다.", "피버타임으로 획득하는\n돈이 100% 증가한다."
		}, {
			"Amount Of Money Obtained Increases 50%." ,"Produce 2 Units Of Money At Once." ,"Drop 2 Treasure Boxes At Once." ,
			"Obtain 2 Gems At Once." ,"Work Speed Gets \n 1 Second Faster Permanently." ,"Money obtained by fever time \n increases 100%."
		}, {
			"獲得する金の量が50%増加する" ,"1回に2コの金を生産する" ,"1回に2コのお宝箱を\nドロップする" ,
			"1回に2コの宝石を獲得する" ,"業務速度が永久的に\n1秒速くなる" ,"フィーバータイムで獲得する\nお金が100%増加する"
		}, {
			"金幣獲得量可增加50%" ,"一次生成兩袋錢" ,"一次出現2個寶物箱" ,
			"一次獲得2個寶石" ,"工作速度可永久\n加快1秒" ,"透過Fever Time\n獲得的金幣量增加100%"
		}, {
			"获得金币增加50%" ,"一次生产2个金币" ,"一次掉落2个宝物箱" ,
			"一次获得2颗宝石" ,"作业速度\n永久加快1秒" ,"狂热时段获得的金币\n增加100%"
		}
	};

	/// <summary>
	/// Columns 0 to 5 are the purchase confirmations in item order. Column 6 is a footnote line
	/// shown apart from the coloured text, so it carries no colour tags.
	/// </summary>
	public static string[,] EQUIPMENT_BUY_POPUP_MENT = new string[,]{
		{"[272525FF]황금 모자를 구매 시[2C93E3FF]\n획득 돈의 양이 50%[-] 증가합니다.\n구매하시겠습니까?[-]", "[272525FF]황금 자켓을 구매 시[2C93E3FF]\n한번에 2개의 돈을[-] 생성합니다.\n구매하시겠습니까?[-]",
		 "[272525FF]황금 바지를 구매 시[2C93E3FF]\n한번에 2개의 보물상자를[-] 드롭합니다.\n구매하시겠습니까?[-]", "[272525FF]황금 벨트를 구매 시[2C93E3FF]\n한번에 2개의 보석을[-] 획득합니다.\n구매하시겠습니까?[-]",
		 "[272525FF]황금 장갑을 구매 시[2C93E3FF]\n업무 속도가 영구적으로\n1초[-] 빨라집니다.\n구매하시겠습니까?[-]", "[272525FF]황금 신발을 구매 시[2C93E3FF]\n피버타임으로 획득하는\n돈이 100%[-] 증가합니다.\n구매하시겠습니까?[-]",
		 "* 착용해제 시에도 효과가 적용됩니다."},
		{"[272525FF]When purchasing golden hat, [2C93E3FF]\n amount of money obtained increases 50%[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing golden jacket, [2C93E3FF]\n it produces 2 units of money[-] at once.\n Do you want to purchase it?[-]",
		 "[272525FF]When purchasing golden pants, [2C93E3FF]\n it produces 2 treasure boxes[-] at once.\n Do you want to purchase it?[-]", "[272525FF]When purchasing golden belt, [2C93E3FF]\n it makes you obtain 2 gems[-] at once.\n Do you want to purchase it?[-]",
		 "[272525FF]When purchasing golden gloves, [2C93E3FF]\n the work speed gets \n 1second[-] faster permanently.\n Do you want to purchase it?[-]", "[272525FF]When purchasing golden shoes, [2C93E3FF]\n amount of \n money obtained increases 100%[-].\n Do you want to purchase it?[-]",
		 "* Effects still apply when not wearing them."},
		{"[272525FF]黄金帽子を購入すると[2C93E3FF]\n獲得するお金の量が50%[-]増加します。\n購入しますか？[-]", "[272525FF]黄金ジャケットを購入すると[2C93E3FF]\n1回に2コのお金を[-]つくります。\n購入しますか？[-]",
		 "[272525FF]黄金ズボンを購入すると[2C93E3FF]\n1回に2コのお宝箱を[-]ドロップします。\n購入しますか？[-]", "[272525FF]黄金ベルトを購入すると[2C93E3FF]\n1回に2コの宝石を[-]獲得します。\n購入しますか？[-]",
		 "[272525FF]黄金手袋を購入すると[2C93E3FF]\n業務速度が永久的に\n1秒[-]速くなります。\n購入しますか？[-]", "[272525FF]黄金靴を購入すると[2C93E3FF]\nフィーバータイムで獲得する\nお金が100%[-]増加します。\n購入しますか？[-]",
		 "*着用解除の時にも効果は維持されます"},
		{"[272525FF]購買黃金帽子的話[2C93E3FF]\n金幣獲得量增加50%[-]\n確定要購買嗎?[-]", "[272525FF]購買黃金夾克的話[2C93E3FF]\n可一次生成兩袋錢[-]\n確定要購買嗎?[-]",
		 "[272525FF]購買黃金褲子的話[2C93E3FF]\n可一次出現2個寶物箱[-]\n確定要購買嗎?[-]", "[272525FF]購買黃金皮帶的話[2C93E3FF]\n可一次獲得2個寶石[-]\n確定要購買嗎?[-]",
		 "[272525FF]購買黃金手套的話[2C93E3FF]\n工作速度可永久\n加快1秒[-]\n確定要購買嗎?[-]", "[272525FF]購買黃金鞋子的話[2C93E3FF]\n透過Fever Time\n獲得的金幣量增加100%[-]\n確定要購買嗎?[-]",
		 "*就算解除套用，效果依然會持續。"},
		{"[272525FF]购买黄金帽时[2C93E3FF]\n获得金币量增加50%[-]\n要购买吗？[-]", "[272525FF]购买黄金外套时[2C93E3FF]\n一次可生产2个金币\n要购买吗？[-]",
		 "[272525FF]购买黄金裤时[2C93E3FF]\n一次会掉落2个宝物箱[-]\n要购买吗？[-]", "[272525FF]购买黄金腰带时[2C93E3FF]\n一次获得2颗宝石[-]\n要购买吗？[-]",
		 "[272525FF]购买黄金皮夹时[2C93E3FF]\n作业速度永久加快1秒[-]\n要购买吗？[-]", "[272525FF]购买黄金鞋时[2C93E3FF]\n狂热时段获得的金币\n增加100%\n要购买吗？[-]",
		 "* 解除后仍持续效果"}
	};


	/// <summary>
	/// Four shop tabs per language. The fourth is the gem tab, whose prices are in
	/// SHOP_JEWEL_INAPP_PRICE.
	/// </summary>
	public static string[,] SHOP_TAP_NAME = new string[,]{
		{ "프리미엄", "조력자", "아이템", "보석" }, {
			"Premium","Assistant","Item","Gem" }, {
			"プレミアム", "助力者","アイテム","宝石" }, {
			"Premium", "助手","道具","寶石" }, {
			"Premium", "助手","配件","宝石" }
	};

	/// <summary>
	/// Four premium products. The price for each is in the matching column of
	/// PREMIUM_PACKAGE_INAPP_BUY. Only the Korean entry 3 keeps a # for the count; the other
	/// languages spell the number out.
	/// </summary>
	public static string[,] SHOP_PREMIUM_NAME = new string[,]{
		{ "여비서 미스L + 550보석", "공부 포인트 500p + 2,000보석", "황금 장비 패키지", "정규직 #종 세트" }, {
			"Woman Secretary Ms. L + 550 Gems","500 Study Points +2,000 Gems","Gold Equipment Package"  ,"Set Of 6 Kinds Of Regulars" }, {
			"女性秘書ミスL＋550宝石","勉強ポイント500p＋2,000宝石","黄金装備セット","正社員 6種セット" }, {
			"女秘書Ms.L+550寶石","學習Point 500p+2,000寶石","黃金裝備組合包","正職員工6種Set" }, {
			"女秘书L小姐 + 550宝石","学习点数 500p + 2,000宝石","黄金配件泡组","正职6件套" }
	};

	/// <summary>
	/// Column 3 opens two colour tags and closes with three [-]. The count of closers differs from
	/// the openers in some rows, so check the rendered result when editing.
	/// </summary>
	public static string[,] SHOP_PREMIUM_EX = new string[,]{
		{ "조력자 쎄미와 550보석을 한번에!\n조력자는 승급해도 사라지지 않습니다.","공부 포인트 500p와 2,000 보석을 한번에!",
		  "황금 모자, 자켓, 바지, 벨트, 장갑, 신발 한번에!\n황금 장비는 승급해도 사라지지 않습니다.","[FFFFFFFF][FFFF86FF]#명의 정규직 사원[-]을 영입[-][-]"}, {
			  "550 Gems At Once With Assistant Sammy!\n Assistant Won'T Disappear Even If You Make Advancement." ,"500 Study Points And 2,000 Gems At Once!",
			  "Golden Hat, Jacket, Pants, Belt, Gloves, Shoes At Once!\n Golden Equipment Won'T Disappear Even If You Make Advancement." ,"[FFFFFFFF][FFFF86FF][-]Recruit # regular workers[-][-]"
		}, {
			  "助力者セミと550宝石をいっきに！\n助力者は昇給しても消えません","勉強ポイント500pと2,000宝石をいっきに！",
			  "黄金帽子、ジャケット、ズボン、ベルト、手袋、靴をいっきに！\n黄金装備は昇給しても消えません","[FFFFFFFF][FFFF86FF]#人の正社員[-]をスカウト[-][-]"
		}, {
			  "一次獲得助手莎美和寶石550個!\n就算升級，助手也不會消失唷","一次獲得學習Point 500p和寶石2,000個!",
			  "一次獲得黃金帽子、夾克、褲子、皮帶、手套、鞋子!\n就算升級，黃金裝備也不會消失唷","[FFFFFFFF]聘請[FFFF86FF]#位正職員工[-][-][-]"
		}, {
			  "一次获得助手瑟米和550宝石！\n就算升级助手也不会消失","一次获得学习点数500p和2,000宝石！",
			  "一次获得黄金帽、外套、裤子、腰带、皮夹、鞋子！\n就算升级黄金配件也不会消失","[FFFFFFFF]聘用[FFFF86FF]#名正职员工[-][-][-]"
		}
	};

	/// <summary>
	/// Shown on the assistant tab. It repeats the second sentence of SHOP_PREMIUM_EX column 0.
	/// </summary>
	public static string[] SHOP_HELPER_TIP = new string[]{
		"조력자는 승급해도 사라지지 않습니다.","Assistant won't disappear even if you make advancement.",
		"助力者は昇給しても消えません", 
		"就算升級，助手也不會消失唷",
		"就算升级助手也不会消失"
	};

	/// <summary>
	/// Five assistants in ascending strength. The column order is shared by SHOP_HELPER_TITLE, _EX,
	/// _MENT, _BUY_POPUP_MENT and all four SHOP_HELPER_PACKAGE tables.
	/// </summary>
	public static string[,] SHOP_HELPER_NAME = new string[,]{
		{ "여비서L", "운전사K", "비서실장J", "변호사P", "해결사X" }, {
			"Woman Secretary L","Driver K","Chief Secretary J","Lawyer P","Problem Solver X" }, {
			"女性秘書L","運転手K","秘書室長J","弁護士P","万能解決X" }, {
			"女秘書L","司機K","秘書長J","律師P","終結者X" }, {
			"女秘书L","司机K","秘书室长J","辩护师P","协调师X" }
	};

	public static string[,] SHOP_HELPER_TITLE = new string[,]{
		{ "여비서L 의 능력", "운전사K 의 능력", "비서실장J 의 능력", "변호사P 의 능력", "해결사X 의 능력" }, {
			"Woman Secretary L'S Ability"
				,"Driver K'S Ability" ,"Chief Secretary J'S Ability" ,"Lawyer P'S Ability" ,"Problem Solver X'S Ability" }, { 
			"女性秘書Lの能力" , "運転手Kの能力" , "秘書室長Jの能力" , "弁護士Pの能力" , "万能解決Xの能力" },{
			"女秘書L的能力" , "司機K的能力" , "秘書長J的能力" , "律師P的能力" , "終結者X的能力" },{
			"女秘书L的能力" , "司机K的能力" , "秘书室长J的能力" , "辩护师P的能力" , "协调师X的能力" }
	};
	
	/// <summary>
	/// Boost percentages by assistant: 50, 70, 100, 130, 200. The same numbers appear in
	/// SHOP_HELPER_BUY_POPUP_MENT, so a change to one must be made in both.
	/// </summary>
	public static string[,] SHOP_HELPER_EX = new string[,]{
		{ "직원들의 업무 능력을\n50% 향상 시킨다.", "직원들의 업무 능력을\n70% 향상 시킨다.", "직원들의 업무 능력을\n100% 향상 시킨다.", 
		  "직원들의 업무 능력을\n130% 향상 시킨다.", "직원들의 업무 능력을\n200% 향상 시킨다."}, {
			  "Increase \n50% of employees' work ability. " ,"Increase \n70% of employees' work ability. " ,"Increase \n100% of employees' work ability. " ,
			  "Increase \n130% of employees' work ability. " ,"Increase \n200% of employees' work ability. " }, {
			  "職員の業務能力を\n50%向上させる" ,"職員の業務能力を\n70%向上させる" ,"職員の業務能力を\n100%向上させる" ,
			  "職員の業務能力を\n130%向上させる" ,"職員の業務能力を\n200%向上させる" }, {
			  "員工們的工作能力\n提升50%" ,"員工們的工作能力\n提升70%" ,"員工們的工作能力\n提升100%" ,
			  "員工們的工作能力\n提升130%" ,"員工們的工作能力\n提升200%" }, {
			  "所有员工作业能力\n上调50%" ,"所有员工作业能力\n上调70%" ,"所有员工作业能力\n上调100%" ,
			  "所有员工作业能力\n上调130%" ,"所有员工作业能力\n上调200%" }
	};

	public static string[,] SHOP_HELPER_MENT = new string[,]{
		{ "절세 미모를 자랑하는\n여비서L과 함께라면\n직원들 조련은 문제없다!", "F1레이서 출신\n운전사K와 함께라면\n언제나 1등은 기본!", "아무리 어려운\n일도 묵묵히 맡아서\n처리하는 비서실장J",
		  "어떤 실수를 해도 안심!\n승소율 100% 변호사P", "어두운 세계의\n일까지 무엇이든 해결한다!\n해결사X" }, {
			  "With the beautiful\n woman secretary L,\n employees' training isn't a problem!" ,"With Driver K\n who once was a F1 racer,\n 1st place is always the basic!" ,
			  "A chief secretary J \n who quietly takes care of \n anything" ,"Don't worry with any mistakes!\n Lawyer P with 100% of winning rate" ,"Solve anything \n even problems in dark world!\n Problem solver X" }, {
			  "ビューティフル\n女性秘書Lと一緒なら\n職員の教育は問題なし" ,"F1ドライバー出身\n運転手Kと一緒なら\nいつも1位だよ！" ,"いくら大変な\n仕事でも頑張ってやり遂げる\n秘書室長J" ,
			  "どんなミスをしても安心！\n勝訴率100%の弁護士P" ,"闇の仕事まで\nなんでも解決する！\n万能解決X" }, {
			  "若是和以絕世美女為傲的女秘書一起的話L\n培訓員工一定沒問題的!" ,"若是和F1賽車手出身的\n司機K一起的話\n拿第一名絕對沒問題的!" ,"再怎麼困難的事情\n總是默默地\n承擔處理的秘書長J" ,
			  "就算犯下錯誤也可放心!\n勝訴率達100%的律師P" ,"只要交給他的話\n黑白兩道任何事都能解決的終結者X" }, {
			  "和拥有绝世美貌的\n女秘书L一起时\n员工的管理就没有问题！" ,"和F1赛车手出身的\n司机K一起时\n不管什么时候都是第一名！" ,"不管是什么事\n秘书室长J\n都会默默处理" ,
			  "不管做错什么都别帕！\n诉讼胜率百分百辩护师P" ,"连肮脏的事情\n都能为您解决！\n协调师X" }
	};


	/// <summary>
	/// Purchase confirmations with the percentages written out literally, not as a # marker. A
	/// balance change therefore needs a text edit here for all five languages.
	/// </summary>
	public static string[,] SHOP_HELPER_BUY_POPUP_MENT = new string[,]{
		{"[272525FF]여비서L을 구매 시\n직원들의 업무 능력을[2C93E3FF]\n50% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]운전사K를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n70% 향상[-]  시킵니다.\n구매하시겠습니까?[-]",
		 "[272525FF]비서실장J를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n100% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]변호사P를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n130% 향상[-]  시킵니다.\n구매하시겠습니까?[-]",
		 "[272525FF]해결사X를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n200% 향상[-]  시킵니다.\n구매하시겠습니까?[-]"}, {
			 "[272525FF]When purchasing woman secretary L,\n employees' work ability[2C93E3FF] will be \n50% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing driver K,\n employees' work ability[2C93E3FF] will be \n70% increased[-].\n Do you want to purchase it?[-]",
			 "[272525FF]When purchasing chief secretary J,\n employees' work ability[2C93E3FF] will be \n100% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing lawyer P,\n employees' work ability[2C93E3FF] will be \n130% increased[-].\n Do you want to purchase it?[-]",
			 "[272525FF]When purchasing problem solver X,\n employees' work ability[2C93E3FF] will be \n200% increased[-].\n Do you want to purchase it?[-]"}, {
			 "[272525FF]女性秘書Lを購入すると\n職員の業務能力を[2C93E3FF]\n50%向上[-]させます。\n購入しますか？[-]", "[272525FF]運転手Kを購入すると\n職員の業務能力を[2C93E3FF]\n70%向上[-]させます。\n購入しますか？[-]",
			 "[272525FF]秘書室長Jを購入すると\n職員の業務能力を[2C93E3FF]\n100%向上[-]させます。\n購入しますか？[-]", "[272525FF]弁護士Pを購入すると\n職員の業務能力を[2C93E3FF]\n130%向上[-]させます。\n購入しますか？[-]",
			 "[272525FF]万能解決Xを購入すると\n職員の業務能力を[2C93E3FF]\n200%向上[-]させます。\n購入しますか？[-]"}, {
			 "[272525FF]購買女秘書L的話\n可提升員工們的\n工作能力[2C93E3FF]50%[-]\n確定要購買嗎?[-]", "[272525FF]購買司機K的話\n可提升員工們的\n工作能力[2C93E3FF]\n70%[-]\n確定要購買嗎?[-]",
			 "[272525FF]購買秘書長J的話\n可提升員工們的\n工作能力[2C93E3FF]\n100%[-]\n確定要購買嗎?[-]", "[272525FF]購買律師P的話\n可提升員工們的\n工作能力[2C93E3FF]\n130%[-]\n確定要購買嗎?[-]",
			 "[272525FF]購買終結者X的話\n可提升員工們的\n工作能力[2C93E3FF]\n200%[-]\n確定要購買嗎?[-]"}, {
			 "[272525FF]购买女秘书L时\n所有员工的作业能力[2C93E3FF]\n上调50%[-]\n要购买吗？[-]", "[272525FF]购买司机K时\n所有员工的作业能力[2C93E3FF]\n上调70%[-]\n要购买吗？[-]",
			 "[272525FF]购买秘书室长J时\n所有员工的作业能力[2C93E3FF]\n上调100%[-]\n要购买吗？[-]", "[272525FF]购买辩护师P时\n所有员工的作业能力[2C93E3FF]\n上调130%[-]\n要购买吗？[-]",
			 "[272525FF]购买协调师X时\n所有员工的作业能力[2C93E3FF]\n上调200%[-]\n要购买吗？[-]"}
	};


	/// <summary>
	/// Gem amounts per package: 550, 1,100, 3,450, 5,900, 12,500. They are repeated literally in
	/// SHOP_HELPER_PACKAGE_TITLE and SHOP_HELPER_PACKAGE_NAME.
	/// </summary>
	public static string[,] SHOP_HELPER_PACKAGE_EX = new string[,]{
		{ "조력자 여비서 미스L과\n550보석을 한번에!",  "조력자 운전사 미스터K와\n1,100보석을 한번에!", "조력자 비서실장 미스터J와\n3,450보석을 한번에!",
		  "조력자 변호사 미스터P와\n5,900보석을 한번에!",  "조력자 해결사 미스터X와\n12,500보석을 한번에!"}, {
			  "Assistant woman secretary Ms. L and\n550 gems at once!" ,"Assistant driver Mr.K and\n1,100 gems at once!" ,"Assistant chief secretary Mr.J and\n3,450 gems at once!" ,
			  "Assistant lawyer Mr.P and\n5,900 gems at once!" ,"Assistant problem solver Mr.X and\n 12,500 gems at once!" }, {
			  "助力者である\n秘書ミスLと\n550宝石をいっきに！" ,"助力者である\n運転手ミスターKと\n1,100宝石をいっきに！" ,"助力者である\n秘書室長ミスターJと\n3,450宝石をいっきに！" ,
			  "助力者である\n弁護士ミスターPと\n5,900宝石をいっきに！" ,"助力者である\n万能解決ミスターXと\n12,500宝石をいっきに！" }, {
			  "一次獲得助手女秘書Ms.L\n和寶石550個!" ,"一次獲得助手司機\nMr.K\n和寶石1,100個!" ,"一次獲得助手秘書長Mr.J\n和寶石3,450個!" ,
			  "一次獲得助手律師\nMr.P\n和寶石5,900個!" ,"一次獲得助手終結者Mr.X\n和寶石12,500個!" }, {
			  "秘书L和550宝石\n一次获得！" ,"司机K和1,100宝石\n一次获得！" ,"秘书室长J和3,450宝石\n一次获得！" ,
			  "辩护师P和5,900宝石\n一次获得！" ,"协调师X和12,500宝石\n一次获得！" }
	};

	/// <summary>
	/// Colour tags here are six-digit RRGGBB without an alpha pair, unlike most tables, which use
	/// eight digits.
	/// </summary>
	public static string[,] SHOP_HELPER_PACKAGE_TITLE = new string[,]{
		{ "조력자 [ff81a8]여비서 미스L[-]과 [52ffc1]550보석[-]을 한번에!", 
		  "조력자 [ff81a8]운전사 미스터K[-]와 [52ffc1]1,100보석[-]을 한번에!", 
		  "조력자 [ff81a8]비서실장 미스터J[-]와 [52ffc1]3,450보석[-]을 한번에!",
		  "조력자 [ff81a8]변호사 미스터P[-]와 [52ffc1]5,900보석[-]을 한번에!", 
		  "조력자 [ff81a8]해결사 미스터X[-]와 [52ffc1]12,500보석[-]을 한번에!"}, {
			  "Assistant [ff81a8]woman secretary Ms. L[-] and [52ffc1]550 gems[-] at once!" ,
			  "Assistant [ff81a8]driver Mr.K[-] and [52ffc1]1,100 gems[-] at once!" ,
			  "Assistant [ff81a8]chief secretary Mr.J[-] and [52ffc1]3,450 gems[-] at once!" ,
			  "Assistant [ff81a8]lawyer Mr.P[-] and [52ffc1]5,900 gems[-] at once!" ,
			  "Assistant [ff81a8]problem solver Mr.X[-] and [52ffc1]12,500 gems[-] at once!" }, {
			  "助力者[ff81a8]秘書ミスL[-]と[52ffc1]550宝石[-]をいっきに！" ,
			  "助力者[ff81a8]運転手ミスターK[-]と[52ffc1]1,100宝石[-]をいっきに！" ,
			  "助力者[ff81a8]秘書室長ミスターJ[-]と[52ffc1]3,450宝石[-]をいっきに！" ,
			  "助力者[ff81a8]弁護士ミスターP[-]と[52ffc1]5,900宝石[-]をいっきに！" ,
			  "助力者[ff81a8]万能解決ミスターX[-]と[52ffc1]12,500宝石[-]をいっきに！" }, {
			  "一次獲得助手[ff81a8]女秘書Ms.L[-]和[52ffc1]寶石550個[-]!" ,
			  "一次獲得助手[ff81a8]司機Mr.K[-]和[52ffc1]寶石1,100個[-]!" ,
			  "一次獲得助手[ff81a8]秘書長Mr.J[-]和[52ffc1]寶石3,450個[-]!" ,
			  "一次獲得助手[ff81a8]律師Mr.P[-]和[52ffc1]寶石5,900個[-]!" ,
			  "一次獲得助手[ff81a8]終結者Mr.X[-]和[52ffc1]寶石12,500個[-]!" }, {
			  "一次获得助手[ff81a8]秘书L小姐[-]和[52ffc1]550宝石[-]！" ,
			  "一次获得助手[ff81a8]司机K先生[-]和[52ffc1]1,100宝石[-]！" ,
			  "一次获得助手[ff81a8]秘书室长J先生[-]和[52ffc1]3,450宝石[-]！" ,
			  "一次获得助手[ff81a8]辩护师P先生[-]和[52ffc1]5,900宝石[-]！" ,
			  "一次获得助手[ff81a8]协调师X先生[-]和[52ffc1]12,500宝石[-]！" }
	};

	public static string[,] SHOP_HELPER_PACKAGE_NAME = new string[,]{
		{ "여비서 미스L + 550보석", "운전사 미스터K + 1,100보석", 
		  "비서실장 미스터J + 3,450보석", "변호사 미스터P와 + 5,900보석", "해결사 미스터X + 12,500보석"}, {
			  "Woman Secretary Ms. L + 550 Gems" ,"Driver Mr.K + 1,100 Gems" ,
			  "Chief Secretary Mr.J + 3,450 Gems" ,"Lawyer Mr.P + 5,900 Gems" ,"Problem Solver Mr.X + 12,500 Gems" }, {
			  "秘書ミスL＋550宝石" ,"運転手ミスターK＋1,100宝石" ,
			  "秘書室長ミスターJ＋3,450宝石" ,"弁護士ミスターPと＋5,900宝石" ,"万能解決ミスターX＋12,500宝石" }, {
			  "女秘書Ms.L+寶石550個" ,"司機Mr.K+寶石1,100個" ,
			  "秘書長Mr.J+寶石3,450個" ,"律師Mr.P+寶石5,900個" ,"終結者Mr.X+寶石12,500個" }, {
			  "秘书L小姐 + 550宝石" ,"司机K先生 + 1,100宝石" ,
			  "秘书室长J先生 + 3,450宝石" ,"辩护师P先生 + 5,900宝石" ,"协调师X先生 + 12,500宝石" }
	};

	/// <summary>
	/// Display prices only, one column per package, in each language's own currency and format. For
	/// example, column 0 is 4,900 won, $4.99, 600 yen, 150 and 30 yuan. The strings are shown as
	/// they are; nothing here is parsed as a number.
	/// </summary>
	public static string[,] SHOP_HELPER_PACKAGE_INAPP_PRICE = new string[,]{
		{ "4,900원", "9,900원", "29,800원", "49,200원", "98,600원" }, {
			"$4.99" ,"$8.99" ,"$24.99" ,"$41.99" ,"$84.99" }, {
			"600円" ,"1080円" ,"3000円" ,"5100円" ,"10400円" }, {
			"150元" ,"270元" ,"750元" ,"1260元" ,"2490元" }, {
			"30元" ,"60元" ,"163元" ,"268元" ,"548元" }
	};

	/// <summary>
	/// Six gem packs, in local currency per language row. Columns 1 to 5 reuse the amounts of
	/// SHOP_HELPER_PACKAGE_INAPP_PRICE columns 0 to 4.
	/// </summary>
	public static string[,] SHOP_JEWEL_INAPP_PRICE = new string[,]{
		{ "3,300원", "5,500원", "11,000원", "33,000원", "55,000원", "110,000원" }, {
			"$2.99" ,"$4.99" ,"$8.99" ,"$24.99" ,"$41.99" ,"$84.99" }, {
			"360円" ,"600円" ,"1080円" ,"3000円" ,"5100円" ,"10400円" }, {
			"90元" ,"150元" ,"270元" ,"750元" ,"1260元" ,"2490元" }, {
			"18元" ,"30元" ,"60元" ,"163元" ,"268元" ,"548元" }
	};


	public static string[] BUFF_USE = new string[]{ 
		"사용 중" ,"Be In Use", "使用中", "使用中", "使用中"
	};

	/// <summary>
	/// Buff names in the same order as BUFF_EX and BUFF_ITEM_EX.
	/// </summary>
	public static string[,] BUFF_ITEM_NAME = new string[,]{
		{ "현란한 몸놀림", "우직한 성미", "운수 좋은 날" }, {
			"Gorgeous Movement" ,"Honesty Nature" ,"Lucky Day" }, {
			"絢爛たる身ごなし" ,"バカ正直な性格" ,"ラッキーデー" }, {
			"絢麗的身手" ,"憨直的性格" ,"運氣好的日子" }, {
			"精彩的动作" ,"老实的性格" ,"好运的一天" }
	};
	
	/// <summary>
	/// The one-hour buff descriptions. The 50%, 50% and 10% figures are literal text, not markers.
	/// </summary>
	public static string[,] BUFF_ITEM_EX = new string[,]{
		{ "[4985AFFF]1시간 동안 업무 속도 [34ABFFFF]50%[-] 증가[-]", "[4985AFFF]1시간 동안 업무 능력으로\n얻는 돈 [34ABFFFF]50%[-] 증가", 
		  "[4985AFFF]1시간 동안 크리티컬 확률 [34ABFFFF]10%[-] 증가"}, {
			  "[4985AFFF] [34ABFFFF]50%[-] of work speed increases[-] for 1 hour" ,
			  "[4985AFFF] [34ABFFFF]50%[-] of \n money obtained with work ability increases[-] for 1 hour" ,
			  "[4985AFFF] [34ABFFFF]10%[-] of critical possibility increases[-] for 1 hour" }, {
			  "[4985AFFF]60分間、業務速度[34ABFFFF]50%[-]増加[-]" ,
			  "[4985AFFF]60分間、業務能力で\n得られるお金[34ABFFFF]50%[-]増加" ,
			  "[4985AFFF]60分間、クリティカル確率\n[34ABFFFF]10%[-]増加" }, {
			  "[4985AFFF]1小時內工作速度[34ABFFFF]增加50%[-][-]" ,
			  "[4985AFFF]1小時內用工作能力\n賺得的錢[34ABFFFF]增加50%[-]" ,
			  "[4985AFFF]1小時內Critical機率[34ABFFFF]增加10%[-]" }, {
			  "[4985AFFF]1小时内作业速度增加[34ABFFFF]50%[-][-]" ,
			  "[4985AFFF]1小时内用作业能力获得的\n金币增加[34ABFFFF]50%[-]" ,
			  "[4985AFFF]1小时内Cri率增加[34ABFFFF]10%[-]" }
	};		

	/// <summary>
	/// Three indices: language, then 0 for the ad-watch offer (15 minutes) or 1 for the paid offer
	/// (one hour), then the buff in BUFF_ITEM_NAME order. Every language block must be 2 by 3.
	/// </summary>
	public static string[,,] BUFF_ITEM_EX_POPUP = new string[,,]{
		{{"[202020FF]광고를 시청 하면 15분 간\n업무 속도가 [34ABFFFF]50%[-] 증가합니다.\n시청하시겠습니까?[-]", 
		  "[202020FF]광고를 시청 하면 15분 간\n업무 능력으로 얻는 돈이 [34ABFFFF]50%[-] 증가합니다.\n시청하시겠습니까?[-]", 
		  "[202020FF]광고를 시청 하면 15분 간\n크리티컬 확률이 [34ABFFFF]10%[-] 증가합니다.\n시청하시겠습니까?[-]" },
		 {"[202020FF]1시간 동안 업무 속도가 [34ABFFFF]50%[-] 증가합니다.\n구매하시겠습니까?[-]", 
		  "[202020FF]1시간 동안 업무 능력으로\n얻는 돈이 [34ABFFFF]50%[-] 증가합니다.\n구매하시겠습니까?[-]", 
		  "[202020FF]1시간 동안 크리티컬 확률이 [34ABFFFF]10%[-] 증가합니다.\n구매하시겠습니까?[-]"}}, {
			  {"[202020FF]Watching advertisement will increase \n work speed in [34ABFFFF]50%[-] for 15 minutes.\n Do you want to watch it?[-]",
			   "[202020FF]Watching advertisement will increase \n amount of money obtained in [34ABFFFF]50%[-] for 15 minutes.\n Do you want to watch it?[-]",
			   "[202020FF]Watching advertisement will increase \n critical possibility in [34ABFFFF]10%[-] for 15 minutes.\n Do you want to watch it?[-]"}, {
				   "[202020FF] [34ABFFFF]50%[-] of work speed increases[-] for 1 hour.\n Do you want to buy it?[-]",
				   "[202020FF] [34ABFFFF]50%[-] of money obtained increases[-] for 1 hour.\n Do you want to buy it?[-]",
				   "[202020FF] [34ABFFFF]10%[-] of critical possibility increases[-] for 1 hour.\n Do you want to buy it?[-]"}
		}, {
			  {"[202020FF]広告視聴をすると、15分間\n業務速度が[34ABFFFF]50%[-]増加します。\n視聴しますか？[-]", 
			   "[202020FF]広告視聴をすると、15分間\n業務能力で得るお金が[34ABFFFF]50%[-]増加します。\n視聴しますか？[-]", 
			   "[202020FF]広告視聴をすると、15分間\nクリティカル確率が[34ABFFFF]10%[-]増加します。\n視聴しますか？[-]"}, {
			   "[202020FF]60分間、業務速度が[34ABFFFF]50%[-]増加します。\n購入しますか？[-]", 
			   "[202020FF]60分間、業務能力で\n得られるお金が[34ABFFFF]50%[-]増加します。\n購入しますか？[-]", 
			   "[202020FF]60分間、クリティカル確率が\n[34ABFFFF]10%[-]増加します。\n購入しますか？[-]"}
		}, {
			  {"[202020FF]觀看廣告後15分鐘內\n工作速度[34ABFFFF]增加50%[-]\n要觀看嗎?[-]", 
			   "[202020FF]觀看廣告後15分鐘內\n用工作能力賺得的錢[34ABFFFF]增加50%[-]\n要觀看嗎?[-]", 
			   "[202020FF]觀看廣告後15分鐘內\nCritical機率[34ABFFFF]增加10%[-]\n要觀看嗎?[-]"}, {
			   "[202020FF]1小時內工作速度[34ABFFFF]增加50%[-]\n確定要購買嗎?[-]",
			   "[202020FF]1小時內用工作能力\n賺得的錢[34ABFFFF]增加50%[-]\n確定要購買嗎?[-]",
			   "[202020FF]1小時內Critical機率[34ABFFFF]增加10%[-]\n確定要購買嗎?[-]"}
		}, {
			  {"[202020FF]观看广告后15分钟内\n增加作业速度[34ABFFFF]50%[-]\n要观看吗？[-]", 
			   "[202020FF]观看广告后15分钟内\n作业获得的金币增加[34ABFFFF]50%[-]\n要观看吗？[-]", 
			   "[202020FF]观看广告后15分钟内\nCri率提升[34ABFFFF]10%[-]\n要观看吗？[-]"}, {
			   "[202020FF]1小时内作业速度增加[34ABFFFF]50%[-]\n要购买吗？[-]",
			   "[202020FF]1小时内作业获得的\n金币增加[34ABFFFF]50%[-]\n要购买吗？[-]",
			   "[202020FF]1小时内Cri率提升[34ABFFFF]10%[-]\n要购买吗？[-]"}
		}
	};

	/// <summary>
	/// Column 0 labels the ad button and column 1 the purchase button, matching the middle index of
	/// BUFF_ITEM_EX_POPUP.
	/// </summary>
	public static string[,] BUFF_ITEM_BTN = new string[,]{
		{ "광고 시청 후 무료 버프" , "버프 구매"  }, {
			"Free Buff After Watching Advertisement" , "Purchasing Buff" }, {
			"広告視聴後\n無料バフ",  "バフ購入" }, {
			"觀看廣告後\n享有免費Buff",  "購買Buff"  }, {
			"观看广告后\n免费效果", "购买效果"}
	};

	/// <summary>
	/// Shared popup buttons: cancel, confirm, purchase, hire, wear, remove. Callers index by
	/// position, so new buttons go at the end.
	/// </summary>
	public static string[,] POPUP_BTN = new string[,]{
		{ "취소", "확인", "구매" , "채용", "착용", "착용해제" }, {
			"Cancel", "Okay", "Purchase", "Hire" ,"Take On" ,"Take Off" }, {
			"キャンセル", "確認", "購入" , "採用", "着用", "着用\n解除" }, {
			"取消", "確認", "購買" , "錄用", "套用", "解除" }, {
			"取消", "确认", "购买" , "采用", "套用", "解除\n套用" }
	};

	/// <summary>
	/// Column 0 is the message, 1 the decline button and 2 the accept button.
	/// </summary>
	public static string[,] REVIEW_POPUP_MENT = new string[,]{
		{"승급을 위한 당신의 노력이 아름답다!\n열심히 하는 당신을 위한 선물이 있는데..\n멋진 리뷰를 작성해주세요!", "싫어요", "리뷰달기"},
		{"Your efforts for advancement is beautiful!\n There's a gift for you since you try so hard..\n Please make a fancy comments on our review!", "No", "Make comments on review"},
		{"昇給のためのあなたの努力が素晴らしい！\n素敵なレビューを作成してください！", "いやだ", "レビュー"},
		{"您為了升級而所作的努力真是太帥氣了!\n快來幫我們留言，\n成為真正的上流社會吧!", "不要", "前往留言"},
		{"努力升级的模样实在是太帅气了！\n要是觉得游戏有趣的话..\n请去填写下心得吧！", "不要", "前往留言"}
	};

	/// <summary>
	/// Eight popups, in the order of INGAME_BOTTOM_LIST_NAME. Only columns 0 and 1 carry a #
	/// amount; the others state fixed figures, 5%, 10% and 1%, in the text.
	/// </summary>
	public static string[,] LEVLE_UP_POPUP_MENT = new string[,]{
		{"[272525FF]금고를 강화하면\n최대 [2C93E3FF]#[-]원을\n저장합니다. 강화하시겠습니까?[-]", "[272525FF]업무능력을 강화하면\n한번에 [2C93E3FF]#[-]원을 획득합니다.\n강화하시겠습니까?[-]", 
		 "[272525FF]업무 속도를 강화하면\n돈 생성 속도가 [2C93E3FF]5%[-] 증가합니다.\n강화하시겠습니까?[-]", "[272525FF]인성을 강화하면\n보물상자 획득 확률이 [2C93E3FF]10%[-] 증가합니다.\n강화하시겠습니까?[-]",
		 "[272525FF]복지를 강화하면\n크리티컬 확률이 [2C93E3FF]1%[-]로 증가합니다.\n강화하시겠습니까?[-]", "[272525FF]아부를 강화하면\n피버타임 확률이 [2C93E3FF]1%[-]로 증가합니다.\n강화하시겠습니까?[-]", 
		 "[272525FF]비정규직을 [2C93E3FF]1명을[-]\n채용하시겠습니까?[-]", "[272525FF]정규직을 [2C93E3FF]1명을[-] 채용하시겠습니까?\n[BF1D1DFF](비정규직 보다 돈을 2배 더 획득합니다.)[-][-]"},
		{"[272525FF]Strengthening safe\n will save a maximum of [2C93E3FF]#[-]\n Do you want to process the strengthening?[-]", "[272525FF]Strengthening the work ability\n will earn [2C93E3FF]#[-] at once.\n Do you want to process the strengthening?[-]",
		 "[272525FF]Strengthening the work speed\n will increase money producing speed in [2C93E3FF]5%[-].\n Do you want to process the strengthening?[-]", "[272525FF]Strengthening the personality\n will increase treasure box obtain possibility in [2C93E3FF]10%[-].\n Do you want to process the strengthening?[-]",
		 "[272525FF]Strengthening the welfare\n will increase critical possibility in [2C93E3FF]1%[-].\n Do you want to process the strengthening?[-]", "[272525FF]Strengthening flattering\n will fever time possibility in [2C93E3FF]1%[-].\n Do you want to process the strengthening?[-]",
		 "[272525FF]Do you want to \n hire [2C93E3FF]one[-] irregular worker?[-]", "[272525FF]Do you want to \n hire [2C93E3FF]one[-] regular worker?[-][BF1D1DFF](He obtains twice more money than an irregular worker.)[-][-]"},
		{"[272525FF]金庫を強化すると\n最大[2C93E3FF]#[-]円を\nセーブします。強化しますか？[-]", "[272525FF]業務能力を強化すると\n1回に[2C93E3FF]#[-]円を獲得します。\n強化しますか？[-]",
		 "[272525FF]業務速度を強化すると\nお金の生産速度が[2C93E3FF]5%[-]増加します。\n強化しますか？[-]", "[272525FF]人性を強化すると\nお宝箱獲得確率が[2C93E3FF]10%[-]増加します。\n強化しますか？[-]",
		 "[272525FF]福祉を強化すると\nクリティカル確率が\n[2C93E3FF]1%[-]に増加します。\n強化しますか？[-]", "[272525FF]お世辞を強化すると\nフィーバータイム確率が\n[2C93E3FF]1%[-]に増加します。\n強化しますか？[-]",
		 "[272525FF]派遣社員を[2C93E3FF]1人[-]\n採用しますか？[-]", "[272525FF]正社員を[2C93E3FF]1人[-]採用しますか？\n[BF1D1DFF]（派遣社員よりお金を\n2倍獲得します）[-][-]"},
		{"[272525FF]強化金庫的話\n最多可儲存[2C93E3FF]#[-]元\n確定要強化嗎?[-]", "[272525FF]強化工作能力的話\n可一次獲得[2C93E3FF]#[-]元\n確定要強化嗎?[-]",
		 "[272525FF]強化工作速度的話\n錢生成的速度增加[2C93E3FF]5%[-]\n確定要強化嗎?[-]", "[272525FF]強化品德的話\n寶物箱獲得機率增加[2C93E3FF]10%[-]\n確定要強化嗎?[-]",
		 "[272525FF]強化福利的話\nCritical機率增加[2C93E3FF]1%[-]\n確定要強化嗎?[-]", "[272525FF]強化拍馬屁的話\nFever Time機率增加[2C93E3FF]1%[-]\n確定要強化嗎?[-]",
		 "[272525FF]要錄用[2C93E3FF]1位[-]\n約聘員工嗎?[-]", "[272525FF]要錄用[2C93E3FF]1位[-]正職員工嗎?\n[BF1D1DFF](賺得錢比約聘員工多2倍)[-][-]"},
		{"[272525FF]强化金库后\n最多可以储存[2C93E3FF]#[-]元\n要强化吗？[-]", "[272525FF]强化作业能力后\n可一次获得[2C93E3FF]#[-]元\n要强化吗？[-]",
		 "[272525FF]强化作业速度后\n金币出现速度增加[2C93E3FF]5%[-]\n要强化吗？[-]", "[272525FF]强化人性后\n宝物箱获得率增加[2C93E3FF]10%[-]\n要强化吗？[-]",
		 "[272525FF]强化福利后\nCri率提升至[2C93E3FF]1%[-]\n要强化吗？[-]", "[272525FF]强化阿谀后\n狂热时段概率提升至[2C93E3FF]1%[-]\n要强化吗？[-]",
		 "[272525FF]要聘用[2C93E3FF]1名[-]\n约聘工吗？[-]", "[272525FF]要聘用[2C93E3FF]1名[-]正职员工吗？\n[BF1D1DFF](可获得约聘工2倍的金币)[-][-]"}
	};


	/// <summary>
	/// Eleven settings labels. Indices 9 and 10 are the two social share buttons and 6 the social
	/// login button.
	/// </summary>
	public static string[,] SETTING_POPUP = new string[,]{
		{ "설정", "소리", "배경음", "효과음", "내 정보", "[C3F8F2FF]로그인[-]하시고\n[EDFFB8FF]데이터를 저장[-]하세요!", "페이스북 로그인",
		  "계급", "보유재산", "페이스북 공유", "트워터 공유" }, {
			  "Settings", "Sound", "Background Music", "Sound Effects",
			  "My Information" ,"[C3F8F2FF]Login[-] and save[-] your \n[EDFFB8FF]data!" ,"Facebook Login" ,
			  "Hierarchy" ,"Possessing Property" ,"Facebook Share" ,"Tweeter Share" }, {
			  "設定", "サウンド", "BGM", "SE",
			  "情報" ,"[C3F8F2FF]ログイン[-]して\n[EDFFB8FF]データをセーブ[-]\nしましょう！" ,"Facebookログイン" ,
			  "階級" ,"総財産" ,"Facebookシェア" ,"Twitterシェア" }, {
			  "設定", "聲音", "背景音", "效果音",
			  "我的資料" ,"請[C3F8F2FF]登入[-]\n並[EDFFB8FF]儲存資料[-]!" ,"臉書登入" ,
			  "階級" ,"持有財產" ,"分享至臉書" ,"分享至推特" }, {
			  "设定", "音效", "背景音", "效果音",
			  "我的资讯" ,"请[C3F8F2FF]登入[-]\n并[EDFFB8FF]储存数据[-]！" ,"脸书登入" ,
			  "阶级" ,"持有财产" ,"脸书分享" ,"推特分享" }
	};


	public static string[] NETWORK_MENT = new string[]{ 
		"네트워크 상태가 불안정합니다.\n상태를 확인해주세요." 
			,"Your Network Is Not Stabled.\n Please Check Your Status.",
			"通信状態が不安定です。\n状態を確認してください。", 
			"網路連線狀態不穩定\n請確認連線狀態",
			"网络连线不稳\n请确认连线状态"
	};

	/// <summary>
	/// The total amount fills the # marker.
	/// </summary>
	public static string[] SUM_GOLD = new string[]{ 
		"총 # 획득", "# Obtained In Total", "総 # 獲得", "總共獲得#", "总获得#"
	};

	public static string[] FEVER_TIME_POPUP_MENT = new string[]{ 
		"[000000][2F95E3FF]짧은 동영상을 시청[-]하고\n[2F95E3FF]피버타임[-]을 즐길까요?[-]",
		"[000000][2F95E3FF]Why don't we watch[-] a short video and enjoy the \n[2F95E3FF]fever time[-]?[-]",
		"[000000][2F95E3FF]短い動画を視聴[-]して\n[2F95E3FF]フィーバータイム[-]を楽しみますか？[-]",
		"[000000][2F95E3FF]要觀看一段廣告[-]後\n享受[2F95E3FF]Fever Time[-]嗎?[-]",
		"[000000]要不要[2F95E3FF]观看短片[-]\n享受[2F95E3FF]狂热时段[-]吗？[-]"
	};

	/// <summary>
	/// # is the amount earned while the player was away.
	/// </summary>
	public static string[] REST_GOLD_POPUP_MENT = new string[]{ 
		"[272525FF]당신이 잠시 쉬고 있는 동안\n일꾼들이 [F9D645FF]#[-]원을 획득했습니다.[-]",
		"[272525FF]While you were resting,\n workers obtained [F9D645FF]#[-][-]",
		"[272525FF]あなたが休んでる間\nみんなが[F9D645FF]#[-]円を獲得しました[-]",
		"[272525FF]在您休息的這段時間\n員工們獲得了[F9D645FF]#[-]元[-]",
		"[272525FF]您不在的时候\n工人们获得了[F9D645FF]#[-]元[-]"
	};

	/// <summary>
	/// Column 0 takes the property name in #; columns 1 to 4 are button and caption fragments.
	/// </summary>
	public static string[,] PROPERTY_SHARE_POPUP_MENT = new string[,]{
		{ "#을(를) 구매하였습니다.\n보상을 받으세요!", "즉시 보상", "트위터 공유", "공유하면", "보상!"}, {
			"You Purchased The #. \n Get Rewards!" ,"Immediate Reward", "Tweeter Share", "Share Gives You", "Rewards!" }, {
			"#を購入しました。\n報酬を受け取ってください！", "報酬", "Twitter\nシェア", "シェア\nすると", "報酬！" }, {
			"購買了#\n快去領取獎勵吧!", "即時獎勵", "分享至推特", "分享的話", "獎勵!"  }, {
			"购买了#\n领取奖励吧！", "立即奖励", "推特分享", "分享的话", "奖励！"}
	};

	/// <summary>
	/// Eleven class names for ten climbable classes. The last two entries are the same top class in
	/// every language, so an index one past the top still finds a name. JAB_NAME and
	/// ACHIEVEMENT_CLASS_TITLE repeat the last entry the same way.
	/// </summary>
	public static string[,] CLASS_NAME = new string[,]{
		{ "레드 CLASS", "오렌지 CLASS", "옐로우 CLASS", "그린 CLASS", "블루 CLASS", "브론즈 CLASS",
		  "실버 CLASS", "골드 CLASS", "플레티넘 CLASS", "다이아 CLASS", "다이아 CLASS" }, {
			  "Red CLASS", "Orange CLASS", "Yellow CLASS", "Green CLASS", "Blue CLASS", "Bronze CLASS",
			  "Silver CLASS", "Gold CLASS", "Platinum CLASS", "Dia CLASS", "Dia CLASS" }, {
			  "RED CLASS", "ORANGE CLASS", "YELLOW CLASS", "GREEN CLASS", "BLUE CLASS", "BRONZE CLASS",
			  "SILVER CLASS", "GOLD CLASS", "PLATINUM CLASS", "DIA CLASS", "DIA CLASS" }, {
			  "RED階級", "ORANGE階級", "YELLOW階級", "GREEN階級", "BLUE階級", "BRONZE階級",
			  "SILVER階級", "GOLD階級", "PLATINUM階級", "DIA階級", "DIA階級" }, {
			  "红色CLASS", "橘色CLASS", "黄色CLASS", "绿色CLASS", "蓝色CLASS", "青铜CLASS",
			  "白银CLASS", "黄金CLASS", "优质CLASS", "钻石CLASS", "钻石CLASS" }
	};

	/// <summary>
	/// # is the required level and @ the count of properties owned out of the fixed 8.
	/// </summary>
	public static string[] CLASS_UP_TERMS_MENT = new string[]{ 
		"[383434FF]승급 조건\nLv.# 재산 모두 구매 [FFA686FF](@/8)[-][-]"
			,"[383434FF]Conditions for advancement\n Lv.# all property purchased [FFA686FF](@/8)[-][-]",
			"[383434FF]昇給条件\nLv.#財産すべて購入[FFA686FF](@/8)[-][-]",
			"[383434FF]升級條件\nLv.#財產全部購買[FFA686FF](@/8)[-][-]",
			"[383434FF]升级条件\nLv.# 购买所有财产[FFA686FF](@/8)[-][-]"
	};

	/// <summary>
	/// # is the next class name, probably taken from CLASS_NAME.
	/// </summary>
	public static string[] CLASS_UP_POPUP_MENT = new string[]{ 
		"[272525FF]승급 조건이 만족되었습니다.\n\n승급 시 새로운 직업을 얻어\n훨씬 많은 재산을 늘릴 수 있습니다.\n\n다만 현재 보유 중인 돈과\n강화된 능력들은 초기화 됩니다.\n\n [2C93E3FF] #로 승급하시겠습니까?[-][-]"
			,"[272525FF]Conditions for advancement have met.\n\n Advancement will open new jobs and\n expand much more wealth than now.\n\n But your current money\n and skills strengthened will be initialized.\n\n [2C93E3FF] Do you want to promote to #?[-][-]",
			"[272525FF]昇給条件が満足されました。\n\n昇給すると新しい職業を得て\nさらに多くの財産が持てます。\n\nただし、現在持っているお金と\n強化された能力は初期化されます。\n\n[2C93E3FF]#に昇給しますか？[-][-]",
			"[272525FF]已滿足升級條件\n\n升級時會得到新的職業\n可以擁有更多財產\n\n但所持有的金幣和\n已強化的能力會被初始化\n\n[2C93E3FF]確定要升級至#嗎?[-][-]",
			"[272525FF]满足了升级条件\n\n升级时获得新职业\n可大幅提高资产\n\n但目前持有的金币和\n强化能力将初始化\n\n [2C93E3FF]要升级至#吗？[-][-]"
	};


	/// <summary>
	/// One job per class index, parallel to CLASS_NAME, with the top job repeated in the last slot.
	/// </summary>
	public static string[,] JAB_NAME = new string[,]{
		{ "막노동", "생산직 노동자", "중소기업 사무직 근로자", "대기업 사무직 근로자", "중소기업 CEO", "고위 공무원",
		  "의사", "판사", "대기업 CEO", "국회의원", "국회의원" }, {
			  "Physical Labor" ,"Laborer In Manufacturing Job" ,"Office Worker In Smaller Firm " ,"Office Worker In Conglomerate" ,"Ceo Of Smaller Firm" ,
			  "Senior Executive" ,"Doctor" ,"Judge" ,"Ceo Of Conglomerate" ,"Congressperson" ,"Congressperson" }, {
			  "荒稼ぎ" ,"ブルーカラー" ,"中小企業ホワイトカラー" ,"大企業ホワイトカラー" ,"中小企業CEO" ,"高位公務員" ,
			  "医者" ,"判事" ,"大企業CEO" ,"国会議員" ,"国会議員" }, {
			  "打零工" ,"藍領階級勞工" ,"中小企業白領階級勞工" ,"大企業白領階級勞工" ,"中小企業CEO" ,"政務官" ,
			  "醫生" ,"法官" ,"大企業CEO" ,"立法委員" ,"立法委員" }, {
			  "苦工" ,"生产线劳工" ,"中小企业办公劳工" ,"大企业办公劳工" ,"中小企业CEO" ,"高阶公务员" ,
			  "医生" ,"法官" ,"大企业CEO" ,"国会议员" ,"国会议员."  }
	};

	/// <summary>
	/// The price of the regular worker set. It matches PREMIUM_PACKAGE_INAPP_BUY column 3 in every
	/// language.
	/// </summary>
	public static string[] WORKER_INAPP_BUY = new string[]{ 
		"19,800원" ,"$16.99", "2000円", "520元", "113元"
	};

	/// <summary>
	/// Four display prices, one per SHOP_PREMIUM_NAME column.
	/// </summary>
	public static string[,] PREMIUM_PACKAGE_INAPP_BUY = new string[,]{
		{ "4,900원", "9,900원", "14,900원", "19,800원" }, {
			"$4.99" ,"$8.99" ,"$12.99" ,"$16.99" }, {
			"600円", "1080円", "1600円", "2000円" }, {
			"150元", "270元", "390元", "520元" }, {
			"30元", "60元", "88元", "113元" }
	};

	/// <summary>
	/// Three indices: language, line, then 0 for the speaker and 1 for the text. Six lines per
	/// language, with the last one empty. Rectangular arrays need equal sizes, and the empty pair
	/// may also serve to mark the end of the intro.
	/// </summary>
	public static string[,,] TUTORIAL_STORY = new string[,,]{
		{ 
			{ "청년(주인공)", "계급에 따라 신분이\n정해진 더러운 사회.." },
			{ "청년(주인공)", "하지만.. 노력만하면\n상위 클라스로 " },
			{ "청년(주인공)", "갈 수 있는 곳이 바로\n이곳 계급사회지" }, 
			{ "청년(주인공)", "지금은 비록 최하위\n레드 계급이지만" },
			{ "청년(주인공)", "열심히 노력해서\n다이아 계급이 되겠어!" },
			{ string.Empty, string.Empty }
		}, {
			{ "Young Man", "A Filthy Society That\n Your Status Is Decided Depending On The Hierarchy." }, 
			{ "Young Man", "But.. With Efforts,\n Upper CLASS" },
			{ "Young Man", "Is Available\n In This CLASS Society." },
			{ "Young Man", "Although I'M In The Lowest\n Red CLASS Now " }, 
			{ "Young Man", "I'Ll Be In Dia CLASS\n With My Efforts!" },
			{ string.Empty, string.Empty }
		}, {
			{ "青年（主人公）", "階級によって身分が\n分かれた汚い社会…" }, 
			{ "青年（主人公）", "だが…努力さえすれば\nハイクラスに" },
			{ "青年（主人公）", "行けるのも\nここ、階級社会であろう。" },
			{ "青年（主人公）", "今は最下位である\nただのRED CLASSだが" }, 
			{ "青年（主人公）", "努力して\nDIA CLASSに\nなってみせる！" },		
			{ string.Empty, string.Empty }
		}, {
			{ "青年(主角)", "隨著階級決定身分地位的\n醜陋社會…" }, 
			{ "青年(主角)", "但…只要努力的話\n就能進入上流社會" },
			{ "青年(主角)", "這裡就是\n階級社會" },
			{ "青年(主角)", "雖然現在是最底層的\nRED階級" }, 
			{ "青年(主角)", "但我會努力\n成為DIA階級的!" },
			{ string.Empty, string.Empty }
		}, {
			{ "青年(主角)", "依照阶级定义身份的\n现实世界.." }, 
			{ "青年(主角)", "但是..\n只要肯努力就能晋升" },
			{ "青年(主角)", "那个地方就是\n阶级社会" },
			{ "青年(主角)", "现在虽然地位低\n但是" }, 
			{ "青年(主角)", "只要肯努力\n就能晋升为钻石等级！" },
			{ string.Empty, string.Empty }
		}
	};

	/// <summary>
	/// Four indices: language, 11 story episodes, 12 lines, speaker/text. C# rectangular arrays
	/// need every episode to have exactly 12 lines. Shorter scenes are padded with string.Empty
	/// pairs, so reading should stop at the first empty speaker. Adding a line past 12 to one
	/// episode means widening every episode in all five languages.
	/// </summary>
	public static string[,,,] STORY_MENT = new string[,,,]{
		{ 
			{ 
				{ "반려견", "왈왈!"},
				{ "청년(주인공)", "뭐야! 왠 개??" },
				{ "반려견",	"왈!! 왈!! 멍!!" },
				{ "청년(주인공)",	"설마.. 유기견?"},
				{ "반려견",	"멍멍!!"},
				{ "청년(주인공)",	"어… 어쩌라고.. 나 살기도 힘든데.."  },
				{ "반려견", "낑낑~ 낑~" },
				{ "청년(주인공)", "하아… 알았어 이리와 같이 살자!" },
				{ "반려견", "핵핵핵핵!! 핵!! 핵!!" },
				{ "해설",	"오늘 부터 반려견이 생겼습니다." },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "반려묘", "야옹~" },
				{ "청년(주인공)", "누.. 누구? 도둑고양이?" },
				{ "반려묘",	"캬~~아악!!" },
				{ "청년(주인공)",	"왜 그래? 무섭게 너도 혹시 설마?" },
				{ "반려묘",	"야옹~ 야옹~"},
				{ "청년(주인공)",	"아… 안돼 이미 멍멍이도 있고.."},
				{ "반려묘",	"캬~~아악!!" },
				{ "청년(주인공)",	"하아.. 그래 알았다.. 집도 커졌으니 괜찮겠지?\n이리 오렴"},
				{ "반려묘",	"야옹~~ 야옹~~~!!" },
				{ "해설",	"오늘 부터 반려묘가 생겼습니다." },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "청년(주인공)",	"저기.. 저기요!" },
				{ "여자",	"네? 왜그러세요?" },
				{ "청년(주인공)",	"이거 떨어뜨리셨어요!" },
				{ "여자",	"뭐요?? 전 떨어뜨린거 없는데요?" },
				{ "청년(주인공)",	"'아니요! 여기 떨어졌어요.\n'당신의 아름다움'이 뚝뚝" },
				{ "여자",	"네???\n(이거 뭐지 병신 같지만 설레여..)" },
				{ "청년(주인공)", "알죠??" },
				{ "여자", "네?? 뭘요??" },
				{ "청년(주인공)",	"우리 오늘 부터 1일인 거!" },
				{ "해설",	"오늘 부터 여자친구가 생겼습니다." },
				{ string.Empty, string.Empty }, 
				{ string.Empty, string.Empty }
			},
			{
				{ "신랑(주인공)",	"신랑은 당신의 남편이 되어\n평생을 행복하게 해주겠습니다."},
				{ "신부",	"신부는 당신의 아내가 되어 평생을 함께하겠습니다."},
				{ "신랑(주인공)",	"자기야! 우리 지금 처럼 영원히 사랑하자!"},
				{ "신부",	"물론이지! 우리 집은 준비됐지?" },
				{ "신랑(주인공)",	"그럼~ 아파트로 준비해뒀지!\n이래뵈도 그린 클라스라고!" },
				{ "신부",	"그린 클라스? 음.. 더 올라갈 수 있지?" },
				{ "신랑(주인공)",	"당연하지! 레드에서 여기까지 올라온 몸이야!\n다이아까지 달릴게!"},
				{ "신부",	"역시 우리 여보가 최고야!"},
				{ "해설",	"오늘 부터 아내가 생겼습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "남편(주인공)",	"여보!! 괜찮아??" },
				{ "아내",	"으… 여보 아이가.. 아이가 나오려고 해.."},
				{ "남편(주인공)",	"어! 그래그래! 걱정마 여기 선생님이 잘 봐주실 거야!"},
				{ "아내",	"아아아앙아아아!!!" },
				{ "남편(주인공)",	"왜!! 왜그래? 괜찮아?"},
				{ "의사",	"축하드립니다! 건강한 공주님입니다!"},
				{ "해설",	"오늘 부터 딸 아이가 생겼습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "조비서", "선생님 출근하실 시간입니다." },
				{ "중년(주인공)", "뭐 벌써? 기다려 곳 나가지"},
				{ "조비서", "최고급 벤툴리로 깨끗히 준비해 뒀습니다."},
				{ "중년(주인공)", "그래? 오늘은 일정이 어떻게 되나?"},
				{ "조비서", "지역 경제 활성화를 위한 행사 몇군대 참석하셔야 합니다."},
				{ "중년(주인공)", "뭐? 또? 아 그놈의 지역 경제는 언제 활성화 되는 거야?"},
				{ "조비서", "죄송합니다. 최대한 활성화 시키겠습니다."},
				{ "해설", "오늘 부터 조비서가 생겼습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "초딩 딸",	"아빠!! 나 용돈~"},
				{ "아빠(주인공)",	"뭐? 또? 어제도 줬는데.."},
				{ "초딩 딸",	"아 돈 필요하단 말이야!! 얼마 주지도 않고.."},
				{ "아빠(주인공)",	"아니.. 뭐 하는데 그러니?" },
				{ "초딩 딸",	"'아빠는 몰라도 돼~~ 오늘 첫 등교인데 돈 안 줄거야?" },
				{ "아빠(주인공)",	"아니다 여깄어 돈 더 필요하면 얘기해"},
				{ "초딩 딸",	"역시 울 아빠야! 사랑해~~!"},
				{ "해설",	"딸아이가 사립학교에 입학하였습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "대딩 딸",	"아빠!! 나 선물~"},
				{ "아빠(주인공)",	"그래! 장하다 우리 딸 샤울대에 합격하다니!!"},
				{ "대딩 딸",	"그 정도야 뭐 껌이지~ 나 페라라 사줄거지?"},
				{ "아빠(주인공)",	"뭐 페라라? 학생이 그런게 무슨 필요야~"},
				{ "대딩 딸",	"아~~ 난 필요하단 말이야! 샤울대가면 다 사준다며?"},
				{ "아빠(주인공)",	"그래도.. 그건 너무 위험하고.. 아직은.."},
				{ "대딩 딸",	"아 싫어 싫어 페라라 안 사주면 나 학교 때려친다?"},
				{ "아빠(주인공)",	"그.. 그럼 조심히 타야한다."},
				{ "해설",	"딸아이가 명문대에 합격하였습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "어른 딸",	"아빠! 나 결혼 할거야!"},
				{ "아빠(주인공)",	"뭐!!?? 갑자기 누구랑?"},
				{ "어른 딸",	"그냥 폰팔이야~"},
				{ "아빠(주인공)",	"뭐?? 폰팔이? 네가 어디가 아쉬워서 그런 놈이랑 결혼을 해!"},
				{ "어른 딸",	"삼송~ 삼송 그룹 후계자인데? 하지 말까?"},
				{ "아빠(주인공)",	"아~ 삼송~? ㅎㅎ 그게 폰팔이였어?"},
				{ "어른 딸",	"뭐 폰팔이는 폰팔잖아 ㅎㅎ"},
				{ "아빠(주인공)",	"뭐 그정도면 창피하진 않겠구나 알겠다." },
				{ "해설",	"딸아이가 상류층 자제와 결혼하였습니다."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "국회의원(주인공)",	"여러분 열심히 일하고 계시군요!"},
				{ "국회의원(주인공)",	"열심히 일하는데 사는 건 힘드시죠?"},
				{ "국회의원(주인공)",	"세금은 많이 내는데 나라에선 해주는 게 없죠?"},
				{ "국회의원(주인공)",	"우리 아이들은 공부할 돈도 없는데..\n남들은 흥청망청 놀러다니죠?" },
				{ "국회의원(주인공)",	"레드 계급을 벗어나는 길이 안 보이시죠?"},
				{ "국회의원(주인공)",	"지금 사회는 분명히 잘 못 되어있습니다." },
				{ "국회의원(주인공)",	"그 잘 못은 여러분에게 있는게 아닙니다!" },
				{ "국회의원(주인공)",	"바로 저 같은 국회의원 결국 대통령의 문제입니다!!\n여러분!!" },
				{ "국회의원(주인공)",	"제가 바꾸겠습니다! 이 더러운 계급사회를 깨 부숴버리겠습니다!!" },
				{ "해설",	"대선에 출마하였습니다." },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "대통령(주인공)",	"국민 여러분 저는 오늘 여러분들께 중요한\n이야기를 하려고 합니다." },
				{ "대통령(주인공)",	"저는 레드 계급으로 태어나\n지금의 이자리까지 오게 되었습니다." },
				{ "대통령(주인공)", "그중에 정말 힘든 일도 많았지만\n그래도 제가 살던 시대에는 승급이 가능했습니다."},
				{ "대통령(주인공)", "하지만 요즘은 어떴습니까?" },
				{ "대통령(주인공)", "아무리 몸이 부숴져라 일하고, 아끼고,\n노력해도 승급은 꿈에도 못 꿉니다." },
				{ "대통령(주인공)", "왜 이런 세상이 되었습니까? 무엇이 문제입니까?" },
				{ "대통령(주인공)", "문제는 바로! 기득권을 지켜려는 상위 계급들에게 있습니다."},
				{ "대통령(주인공)", "저는 오늘 이자리에서! 대통령으로 선포합니다!" },
				{ "대통령(주인공)", "앞으로 우리 나라에는 '계급'이 없어집니다." },
				{ "대통령(주인공)", "계급에 상관없이 능력에 따라 직업을 구하고 일하는\n건강한 사회로의 첫발을 내딛겠습니다!" },
				{ "해설",	"당신은 모든 사회 기득권 층과의\n오랜 싸움에 승리하여 계급사회를 무너뜨린\n최초의 최고의 대통령이 되었습니다." },
				{ string.Empty, string.Empty }
			}
		}, {
			{
				{ "Dog", "Woof Woof!"},
				{ "Young Man", "What! A Dog??" },
				{ "Dog", "Woof!! Woof!! Bowwow!" },
				{ "Young Man", "Are You…A Stray Dog?"},
				{ "Dog", "Bowwow!!" },
				{ "Young Man", "No…Whatever…It'S Even Hard For Me To Live.."},
				{ "Dog", "(Moaning)" },
				{ "Young Man", "Haah…Okay Let'S Go, You'Re Coming With Me!" },
				{ "Dog", "(Wagging His Tail)" },
				{ "Commentary",	"You Got A Dog Today."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Cat", "Meow~" },
				{ "Young Man", "Wh…Who Is It? An Alley Cat?" },
				{ "Cat", "Kyaaak!!" },
				{ "Young Man", "What Is It? I'M Scared..Are You Also?"},
				{ "Cat", "Meow~Meow~" },
				{ "Young Man", "No…I Already Have A Dog With Me.."},
				{ "Cat", "Kyaaak!!" },
				{ "Young Man", "Haah…Okay.. I Guess It'Ll Be Fine Since My House Got Bigger\n come Here"},
				{ "Cat", "Meow~~ Meow~~~!!" },
				{ "Commentary",	"You Got A Cat Today."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Young Man", "Excuse Me!"},
				{ "Girl", "Yes? What Is It?" },
				{ "Young Man", "You Dropped This!" },
				{ "Girl", "What?? I Didn'T Drop Anything."},
				{ "Young Man", "No! Here, Look.\n 'Your Beauty' Has Fallen Off."},
				{ "Girl", "Pardon??\n(It'S Kinda Stupid But Why Am I Fluttered?)"},
				{ "Young Man", "I'M Sure You Know That." },
				{ "Girl", "Know What?" },
				{ "Young Man", "That We'Re Dating From Now On!" },
				{ "Commentary",	"You Got A Girlfriend Today."},
				{ string.Empty, string.Empty }, 
				{ string.Empty, string.Empty }
			},
			{
				{ "Groom", "The Groom Will Be Your Husband\n And Make You Happily Ever After."},
				{ "Bride", "The Bride Will Be Your Wife\n And Make You Happily Ever After."},
				{ "Groom", "Baby! Let'S Be Together Forever Just Like Now!"},
				{ "Bride", "Of Course! Did You Prepare For Our House?" },
				{ "Groom", "Oh Yeah~ It'S An Apartment!\n I May Not Look As Much, But I'M A Green CLASS!" },
				{ "Bride", "Green CLASS? Hmm.. You Can Get Higher, Right?" },
				{ "Groom", "Of Course I Can! I'M The Man Who Came Here From The Red!\n I'M Gonna Go To The Dia!"},
				{ "Bride", "My Husband Is The Best!"},
				{ "Commentary",	"You Have A Wife From Now On. " },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Husband", "Honey!! Are You Okay??" },
				{ "Wife", "Uh… Honey, The Baby…She'S Trying To Come Out.."},
				{ "Husband", "Oh! Okay Okay! Don'T Worry, This Teacher Here Will Take Care Of You!" },
				{ "Wife", "Ah!!!!!!!"},
				{ "Husband", "Why!! What Is It? Are You Okay?"},
				{ "Doctor", "Congratulations! It'S A Princess!"},
				{ "Commentary",	"You Have A Daughter From Now On."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Secretary Jo", "Sir, It'S Time To Go To Work." },
				{ "Middle-Aged", "What, Already? I'Ll Be In A Second."},
				{ "Secretary Jo", "I'Ve Prepared The Best Bentuley For You, Sir. "},
				{ "Middle-Aged", "You Did? What'S My Schedule Today?"},
				{ "Secretary Jo", "There'S Few Events To Participate For Regional Economic Growth."},
				{ "Middle-Aged", "What? Again? When In The Hell The Economic Will Grow There?" },
				{ "Secretary Jo", "Sorry, Sir. We'Ll Try Our Best." },
				{ "Commentary",	"You Got A Secretary Jo Today. "},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Daughter ", "Daddy!! Allowance Please~"},
				{ "Father", "What? Again? I Gave You Yesterday.." },
				{ "Daughter ", "Ah Please~ I Need Money!! You Didn'T Give Me That Much.." },
				{ "Father", "What Do You Need It For?" },
				{ "Daughter ", "It'S Not Your Business~~ You Won'T Give Me Money On My First Day Of School?"},
				{ "Father", "No, Here It Is. Tell Me If You Need More." },
				{ "Daughter ", "Oh You'Re The Best! I Love You~~!"},
				{ "Commentary",	"Your Daughter Entered A Private School."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Daughter", "Daddy!! Present Please~"},
				{ "Father", "Okay Honey! I'M Proud Of You. My Daughter Going To The Sheoul University?" },
				{ "Daughter", "It'S Piece Of Cake~ Are You Going To Buy Me A Ferrara?" },
				{ "Father", "A Ferrara?  What Kind Of Student Needs That?" },
				{ "Daughter", "Ah Please~ I Need It! You Promised To Buy Me If I Go To The Sheoul University"},
				{ "Father", "But.. It'S Too Dangerous For You Still.."},
				{ "Daughter", "No, No, Please! I'M Not Going To School If You Don'T Buy Me It!"},
				{ "Father", "O..Okay..Then Please Be Safe With It."},
				{ "Commentary",	"Your Daughter Entered A Prestigious University."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Daughter", "Daddy! I'M Getting Married!"},
				{ "Father", "What!!?? With Who Suddenly?"},
				{ "Daughter", "Oh, He'S Just A Phone-Seller~"},
				{ "Father", "What?? A Phone-Seller? He'S Not Good Enough For You!"},
				{ "Daughter", "Samsong~ Even If He'S The Heir Of Samsong? Do You Not Want Me To Marry Him?" },
				{ "Father", "Ah~Samsong~?Hh.. That'S The Phone-Seller You Meant?" },
				{ "Daughter", "It'S A Phone-Seller, Anyway. Hehe" },
				{ "Father", "Well, I Guess It Won'T Be Embarrassing, Okay."},
				{ "Commentary",	"Your Daughter Married A Son Of High CLASS Family."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "Congressperson", "Everyone, I Can See That You'Re Working Hard!"},
				{ "Congressperson", "However, Life Is Tough Even If You Do."},
				{ "Congressperson", "Also, There'S Not Much Things That This Country Gives You Comparing To Your Taxes, Right?"},
				{ "Congressperson", "Your Kids Don'T Have Enough Money To Study..\n But You Feel Like Everyone But You Goes Everywhere Merrily."},
				{ "Congressperson", "You Can'T See The Path Way Out Of The Red CLASS, Right?"},
				{ "Congressperson", "This Society Is Very Wrong, Truly." },
				{ "Congressperson", "And That Is Not Your Fault!"},
				{ "Congressperson", "It'S Our Problem Like The Members Of National Assembly, And Eventually The President!!\n Everyone!!" },
				{ "Congressperson", "I Will Change This! I Will Break This Filthy CLASS Society!!" },
				{ "Commentary",	"You Are Running For The President."},
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "President", "To All My Citizens, I'M Giving A Very Important Speech\n Today." },
				{ "President", "I Was Born As Red CLASS\n And Came All The Way Here."},
				{ "President", "There Were Lots Of Difficulties\n But The Ages I Lived In Were Able To Make Advancement."},
				{ "President", "But How Are These Days?" },
				{ "President", "There'S No Way Of Dreaming That Even If You Work Your Best, Save,\n And Try Hard." },
				{ "President", "How Did This Happen? What'S The Problem?" },
				{ "President", "The Problem Is! The High CLASS People Who Keeps Their Privileges." },
				{ "President", "I, Today, On This Spot! Declare As A President!" },
				{ "President", "There Will Be No 'Hierarchy' In Our Country From Now On." },
				{ "President", "It Will Be Our First Step As A Healthy Society\n That Makes You Find Jobs And Work Depending On Your Abilities, Not Your Hierarchies." },
				{ "Commentary",	"You Became The First President\n Breaking The CLASS Society\n By Winning The Long Fight With The Entire Establishment Of The Society."},
				{ string.Empty, string.Empty }
			}
		}, {
			{
				{ "伴侶犬", "ワンワン！" },
				{ "青年（主人公）", "なんだ！この犬は？？" },
				{ "伴侶犬", "わんわんわん！" },
				{ "青年（主人公）", "まさか…捨てられちゃった？" },
				{ "伴侶犬", "わん！" },
				{ "青年（主人公）", "ど…どうしよう…\n一人で稼いで\n生きていくのも\n大変なのに…" },
				{ "伴侶犬", "わん…わん…" },
				{ "青年（主人公）", "はあ…わかった。\nおいで、一緒に暮らそう！" },
				{ "伴侶犬", "ワンワンワン!!!" },
				{ "解説", "今日から伴侶犬が家族の一員になりました。"},
				{ string.Empty, string.Empty }, 
				{ string.Empty, string.Empty }
			},
			{
				{ "伴侶猫","ニャー" },
				{ "青年（主人公）","な、なに？野良猫？" },
				{ "伴侶猫","きゃあー！" },
				{ "青年（主人公）","どうした？怖いな…\nえ、まさかお前も？" },
				{ "伴侶猫","ニャーニャー" },
				{ "青年（主人公）","だ…だめだ。\n犬もいるし…" },
				{ "伴侶猫","きゃあー！" },
				{ "青年（主人公）","はぁ…わかった。\n部屋も広くなったし、\n大丈夫だろう。おいで" },
				{ "伴侶猫","ニャニャー" },
				{ "解説","今日から伴侶猫が家族の一員になりました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "青年（主人公）", "あの…あの！" },
				{ "女", "はい？私ですか？" },
				{ "青年（主人公）", "これ、落としましたよ！" },
				{ "女", "何も落として\nないですけど…" },
				{ "青年（主人公）", "いや、これですこれ。\nあなたの\n「美しさ」がここに" },
				{ "女","はぁ???\n（なんだこいつは！\nなんでドキドキ\nするの私！）" },
				{ "青年（主人公）", "知ってますよね？" },
				{ "女", "はい？何をですか？" },
				{ "青年（主人公）", "私たち、\n今日から1日です。" },
				{ "解説","只今、彼女が出来ました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "新郎（主人公）", "新郎はあなたの\n旦那さんになって\n一生、幸せにします。" },
				{ "新婦", "新婦は、\nあなたの妻になって\n一生を共にします。" },
				{ "新郎（主人公）", "ハニー！愛してるよ！\n一生、幸せに暮らそうね！" },
				{ "新婦", "もちろん！\n家は用意できた？" },
				{ "新郎（主人公）", "当たり前～マンション！\nこう見えても\nGREEN CLASSだから！" },
				{ "新婦", "GREEN CLASS？…\nもっといけるよね、上に？" },
				{ "新郎（主人公）", "当然！REDからここまで\n上がってきたから！\nDIAまで走る！" },
				{ "新婦", "やっぱりあなた最高！" },
				{ "解説","今日から妻と一緒です。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "夫（主人公）", "大丈夫？！！" },
				{ "妻", "うぅ…あ、あかちゃんが…" },
				{ "夫（主人公）", "わ、わかった！安心して！お医者さんいるから！" },
				{ "妻", "うぅあぁ!!!!" },
				{ "夫（主人公）", "どうした？！大丈夫か？！" },
				{ "医者", "おめでとうございます！\nお姫さんです！" },
				{ "解説","今日、あなたに娘ができました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "秘書", "先生、\nお時間になりました。" },
				{ "中年（主人公）", "もう？わかった。\nすぐ出るから。" },
				{ "秘書", "最高級のベントリを\n用意しております。" },
				{ "中年（主人公）", "そう？今日の\nスケジュールは？" },
				{ "秘書", "地域の経済活性化のための\n行事がいくつかございます。" },
				{ "中年（主人公）", "なんだと？またか！\n地域経済は\nいつ活性化する？" },
				{ "秘書", "申し訳ありません。\n最大限に活性化\nさせます。" },
				{ "解説","今日、あなたに秘書が出来ました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "小学生の娘", "お父さん！\nお小遣いちょうだい！" },
				{ "パパ（主人公）", "また？昨日あげた\nばかりじゃない？" },
				{ "小学生の娘", "もうないの！そんなにもらってなかったし…" },
				{ "パパ（主人公）", "何に使うんだ。" },
				{ "小学生の娘", "知らんでいい！もうー今日入学式なのよ！" },
				{ "パパ（主人公）", "いや、わかった。ほら、足りなかったら言いなさい。" },
				{ "小学生の娘", "やった！ありがとう！" },
				{ "解説","娘が私立学校に入学しました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "大学生の娘","お父さん！\nお祝いプレゼントは？" },
				{ "パパ（主人公）","そうそう！よくやった！\nシャウル大学に\n合格するなんて！!" },
				{ "大学生の娘","大したことじゃないよ～\nねぇねぇ、ペララ\n買ってくれるよね？" },
				{ "パパ（主人公）","ペララ？大学生はそんなの要らないでしょう？" },
				{ "大学生の娘","要るよ~ シャウル大学入ったら何でも買ってくれるって行ってたじゃん！" },
				{ "パパ（主人公）","でも…まだ車は危険だし…" },
				{ "大学生の娘","いやだ！ペララなかったら学校行かない。" },
				{ "パパ（主人公）","じゃ…気をつけて\n乗りなさい。" },
				{ "解説","娘が名門大学に合格しました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "大人の娘", "お父さん！\nあたし、結婚します！" },
				{ "パパ（主人公）", "はあ？！！誰と？！！！" },
				{ "大人の娘", "携帯ショップで働いてる。" },
				{ "パパ（主人公）", "携帯ショップ？いや…でもそれはちょっと…" },
				{ "大人の娘", "サンソグループの後継ぎだけど、やめようか？" },
				{ "パパ（主人公）", "サンソ？それで携帯ショップだったんだ（笑）" },
				{ "大人の娘", "携帯売ってるじゃないｗｗｗ" },
				{ "パパ（主人公）", "まあ、良いとしよう。" },
				{ "解説", "娘がハイクラスの息子と結婚しました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "国会議員（主人公）", "みなさん、頑張って働いてますね！" },
				{ "国会議員（主人公）", "頑張って働いてるのに、毎日が大変ですよね？" },
				{ "国会議員（主人公）", "税金は給料の半分を取られてるのに、\n国は何もしてませんよね？" },
				{ "国会議員（主人公）", "子ともに勉強させる\nお金もないのに...\n他の人は海外旅行行ったりですよね？" },
				{ "国会議員（主人公）", "ずっとRED CLASSのままだと\n悔しくないですか？" },
				{ "国会議員（主人公）", "今の社会は間違ってます。" },
				{ "国会議員（主人公）", "その責任は、みなさんに\nあるのではないです！" },
				{ "国会議員（主人公）", "この私みたいな国会議員、\n結局総理大臣の責任です!!!\nみなさん!!" },
				{ "国会議員（主人公）", "私が変えます！\nこの汚い階級社会をぶち壊します！！" },
				{ "解説","選挙に出ました。" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "大統領（主人公）", "国民のみなさん、私は今日、みなさんに大事な\nお話を伝えたいです。"},
				{ "大統領（主人公）", "私はRED CLASSとして生まれ、\n今ここまで来られました。"},
				{ "大統領（主人公）", "本当に死ぬほど大変な時もありましたが\nそれでも私の時代では昇給が可能でした。"},
				{ "大統領（主人公）", "しかし、今はどうですか？"},
				{ "大統領（主人公）", "病気になるまでいくら働いても、\n努力しても昇給は夢のようです。"},
				{ "大統領（主人公）", "いつからこんな世の中になったのでしょうか？何が問題でしょうか？"},
				{ "大統領（主人公）", "その問題は！既得権を守ろうとする\nハイクラスにあります。"},
				{ "大統領（主人公）", "私は、今日この場で！\n総理大臣として宣言します！"},
				{ "大統領（主人公）", "これから、わが国には「階級」はありません。"},
				{ "大統領（主人公）", "階級に関係なく、能力によって職業を得て働く\n健康な社会としてのワンステップを踏みます！"},
				{ "解説","あなたは、社会既得権との長い\n戦いから勝利し、階級社会を崩壊させた\n最初で最高の総理大臣になりました。"},
				{ string.Empty, string.Empty }
			}
		}, {
			{
				{ "寵物狗", "汪汪!" },
				{ "青年(主角)", "什麼啦!哪來的狗啊??" },
				{ "寵物狗", "汪!!汪!!汪!!" },
				{ "青年(主角)", "該不會是…流浪狗吧?" },
				{ "寵物狗", "汪汪!!" },
				{ "青年(主角)", "痾…怎樣啦…我自己過得已經很辛苦了…" },
				{ "寵物狗", "哽哽~哽~" },
				{ "青年(主角)", "呼…知道了，來吧，我們住在一起吧!" },
				{ "寵物狗", "嘿嘿嘿!!!!嘿!!嘿!!" },
				{ "解說", "從今天開始我有了寵物狗" },
				{ string.Empty, string.Empty }, 
				{ string.Empty, string.Empty }
			},
			{
				{ "寵物貓", "喵喵~" },
				{ "青年(主角)", "誰…是誰?野貓嗎?" },
				{ "寵物貓", "啊~~啊呀!!" },
				{ "青年(主角)", "怎樣啦?嚇死人了，該不會也是?" },
				{ "寵物貓", "喵喵~喵喵~" },
				{ "青年(主角)", "啊…不行啦，我已經有狗狗了…" },
				{ "寵物貓", "啊~~啊呀!!" },
				{ "青年(主角)", "呼…好吧，知道了…家也變大了，應該沒問題吧?\n過來吧" },
				{ "寵物貓", "喵喵~~喵喵~~~!!" },
				{ "解說", "從今天開始我有了寵物貓" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "青年(主角)", "那個…哈囉!" },
				{ "女生", "啊?有什麼事嗎?" },
				{ "青年(主角)", "妳的東西掉在地上了!" },
				{ "女生", "什麼??我沒有掉東西啊?" },
				{ "青年(主角)", "有!掉在這裡啊\n'妳的美貌'嘩啦啦掉下來了" },
				{ "女生", "啊???\n(搞什麼啦，死白癡但不好意思唷…)" },
				{ "青年(主角)", "知道吧??" },
				{ "女生", "啊??什麼??" },
				{ "青年(主角)", "今天是我們交往的第一天喔!" },
				{ "解說", "從今天開始我有了女友" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "新郎(主角)", "新郎為妳的老公，\n會讓妳一輩子幸福快樂的" },
				{ "新娘", "新娘為你的太太，會一輩子相守在一起的" },
				{ "新郎(主角)", "親愛的!我們像現在這樣要永遠相愛喔!" },
				{ "新娘", "當然囉!我們的家準備好了吧?" },
				{ "新郎(主角)", "當然~已準備好公寓了呢!\n別小看我喔，我可是GREEN階級呢!" },
				{ "新娘", "GREEN階級?嗯…可以再往上升吧?" },
				{ "新郎(主角)", "那當然囉!我可是從RED階級升到這裡的人呢!\n我會努力衝刺到DIA階級的!" },
				{ "新娘", "果然我的老公最厲害了!" },
				{ "解說", "從今天開始我有了太太" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "老公(主角)", "老婆!!妳還好嗎??" },
				{ "太太", "呃…老公…baby…baby好像快要出來了…" },
				{ "老公(主角)", "啊!好!別擔心，這裡的醫生很厲害!" },
				{ "太太", "啊啊啊啊啊啊啊!!!" },
				{ "老公(主角)", "怎麼了!!為什麼叫成這樣?還好嗎?" },
				{ "醫生", "恭喜!是位健康的小公主!" },
				{ "解說", "從今天開始我們有了一個女兒" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "趙秘書", "老闆，上班的時間到了" },
				{ "中年(主角)", "什麼啊這麼快?等一下，馬上過去" },
				{ "趙秘書", "已經為您準備好了最高級的冰利" },
				{ "中年(主角)", "這樣啊?今天有什麼行程嗎?" },
				{ "趙秘書", "為了活絡地方經濟，需要出席幾場活動" },
				{ "中年(主角)", "什麼?又?啊~該死的地方經濟何時才能活絡起來啊?" },
				{ "趙秘書", "抱歉，會盡快處理的" },
				{ "解說", "從今天開始我有了趙秘書" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "國小女兒", "爸!!給我零用錢~" },
				{ "爸爸(主角)", "什麼?又?昨天不是給了嗎…" },
				{ "國小女兒", "昂~我需要錢嘛!!又沒有給我很多…" },
				{ "爸爸(主角)", "妳是要幹嘛需要錢?" },
				{ "國小女兒", "老爸你不用知道這麼多啦~~今天是開學第一天耶，不給我錢嗎?" },
				{ "爸爸(主角)", "算了，妳拿去!不夠再說" },
				{ "國小女兒", "就知道老爸對我最好了!llove u~~!" },
				{ "解說", "女兒開始讀私立學校" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "大學女兒", "爸!!給我禮物" },
				{ "爸爸(主角)", "好!我女兒考上了守爾大，當然要買一下!!" },
				{ "大學女兒", "這根本不算什麼呀~會買法拉拉給我吧?" },
				{ "爸爸(主角)", "蛤法拉拉?學生而已買那個幹嘛~" },
				{ "大學女兒", "昂~~我需要呀!不是說只要上守爾大就會買給我" },
				{ "爸爸(主角)", "但是…那個太危險了…現在還…" },
				{ "大學女兒", "啊~不管啦不管啦，不買法拉拉給我的話我就不念囉?" },
				{ "爸爸(主角)", "好…好啦，要小心開喔" },
				{ "解說", "女兒考上名門大學" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "長大的女兒", "爸!我要結婚了!" },
				{ "爸爸(主角)", "什麼!!??突然是要跟誰結婚?" },
				{ "長大的女兒", "就賣手機的人呀~" },
				{ "爸爸(主角)", "什麼??賣手機的人?妳條件這麼好為什麼要跟那種傢伙結婚!" },
				{ "長大的女兒", "三爽~是三爽集團的繼承人耶!不要結嗎?" },
				{ "爸爸(主角)", "啊~三爽~?哈哈，他是賣手機的人?" },
				{ "長大的女兒", "是賣手機的人沒錯啊~哈哈" },
				{ "爸爸(主角)", "這樣的話至少不會丟臉，好" },
				{ "解說", "女兒跟上流社會的富豪結婚了" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "立法委員(主角)", "大家都很努力在工作啊!" },
				{ "立法委員(主角)", "很努力工作但還是覺得生活很辛苦吧?" },
				{ "立法委員(主角)", "雖然繳了很多稅，但看不出政府為我們做了些什麼事吧?" },
				{ "立法委員(主角)", "我們連小孩的教育費都付不起…\n但別人好像每天都在玩樂過得很開心吧?" },
				{ "立法委員(主角)", "看不到能擺脫RED階級的路嗎?" },
				{ "立法委員(主角)", "現在的社會根本就是有問題的社會" },
				{ "立法委員(主角)", "那不是各位的錯!" },
				{ "立法委員(主角)", "是像我這樣的立法委員和總統的問題!!\n各位!!" },
				{ "立法委員(主角)", "Change!我來改變!我會重整這醜陋的階級社會!" },
				{ "解說", "出馬競選" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "總統(主角)", "親愛的各位，今天我在這裡\n想要向大家說件重要的事情" },
				{ "總統(主角)", "我出身於RED階級\n爬到了現在這個位置" },
				{ "總統(主角)", "雖然這過程真的是相當辛苦\n但我這個時代是可以改變自己的身分地位的" },
				{ "總統(主角)", "但是現在呢?" },
				{ "總統(主角)", "不管多拼命工作、多節省\n就算這麼努力了，但升級這件事連作夢都夢不了" },
				{ "總統(主角)", "咱這個社會那欸變安捏?是有啥咪問題?" },
				{ "總統(主角)", "問題就是!那些既得利益高高在上的那群人" },
				{ "總統(主角)", "我身為總統，今天要在這裡宣布!" },
				{ "總統(主角)", "爾後，我們國家將沒有'階級'之分" },
				{ "總統(主角)", "無關階級，只依照能力來找工作和做事\n邁出健全的社會的第一步!" },
				{ "解說", "你是和所有社會既得利益階級的人\n長期鬥爭獲得勝利並打倒社會階級的\n史上第一位的總統" },
				{ string.Empty, string.Empty }
			}
		}, {
			{
				{ "狗狗", "汪汪！" },
				{ "青年(主角)", "做啥！什么狗？？" },
				{ "狗狗", "汪!! 汪!! 汪!!" },
				{ "青年(主角)", "难道..是流浪狗？" },
				{ "狗狗", "汪汪!!" },
				{ "青年(主角)", "噢…怎么办..我自己都过不下去了.." },
				{ "狗狗", "呜呜~呜~" },
				{ "青年(主角)", "哈…好好，和我一起生活吧！" },
				{ "狗狗", "嘿嘿嘿嘿!! 嘿!! 嘿!!" },
				{ "解释", "从今天开始就有狗狗的陪伴了" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "猫猫", "喵呜~" },
				{ "青年(主角)", "是..是谁？是猫？" },
				{ "猫猫", "喵~~呜!!" },
				{ "青年(主角)", "做啥？难道你也是？" },
				{ "猫猫", "喵呜~ 喵呜~" },
				{ "青年(主角)", "啊…不行啦，我还有只狗.." },
				{ "猫猫", "喵~~呜!!" },
				{ "青年(主角)", "哈..好好我知道..反正房子也变大了应该可以？\n过来这吧" },
				{ "猫猫", "喵呜~~ 喵呜~~~!!" },
				{ "解释", "从今天开始就有猫咪的陪伴了" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "青年(主角)", "那..喂！" },
				{ "女", "嗯？做啥？" },
				{ "青年(主角)", "你掉了这个！" },
				{ "女", "什么??我掉了什么？" },
				{ "青年(主角)", "你掉的东西在这\n就是「你的美貌」啊" },
				{ "女", "啊???\n(发什么神经啊，不过还真害羞..)" },
				{ "青年(主角)", "记得吧??" },
				{ "女", "嗯??什么??" },
				{ "青年(主角)", "从今天开始是我们在一起的第一天！" },
				{ "解释", "从今天开始我有了女票" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "新郎(主角)", "新郎就是你的另一半\n祝福你们永远幸福快乐" },
				{ "新娘", "新娘就是你的另一半，祝你们百年好合" },
				{ "新郎(主角)", "亲爱的！我们要一直像现在一样恩爱唷！" },
				{ "新娘", "这是当然！我们的房子准备好了吧？" },
				{ "新郎(主角)", "当然~我准备好公寓了呢！\n怎么看都是绿色等级唷！" },
				{ "新娘", "绿色？嗯..不能再高一点吗？" },
				{ "新郎(主角)", "当然！我这身价可是值红色等级的呢！\n让你戴上钻石！" },
				{ "新娘", "果然亲爱的最棒了！" },
				{ "解释", "从今天开始我有老婆了！" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "老公(主角)", "老婆！！还好吗？" },
				{ "太太", "呃…老公孩子..孩子要出来了.." },
				{ "老公(主角)", "噢！好！别担心医生会好好处理的！" },
				{ "太太", "啊啊啊啊啊啊!!!" },
				{ "老公(主角)", "啊!!怎么了？还好吗？" },
				{ "医生", "恭喜！是个健康的小公主！" },
				{ "解释", "从今天开始我有了个女儿" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "助手", "老师该上班了" },
				{ "中年(主角)", "这么快？这就出门" },
				{ "助手", "已经把最高级的宾利车打理干净了" },
				{ "中年(主角)", "好，那今天的行程是？" },
				{ "助手", "比须参加几场有关刺激地区经济的活动" },
				{ "中年(主角)", "噢？又来？他们那边到底什么时候才能经济起飞啊？" },
				{ "助手", "抱歉，已经近全力了" },
				{ "解释", "从今天开始我有了助手" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "幼稚园女儿", "爸爸!!零用钱~" },
				{ "父亲(主角)", "嗯？又要？昨天不是给过.." },
				{ "幼稚园女儿", "哎唷人家要零用钱啦！！不管多少都好.." },
				{ "父亲(主角)", "欸..妳到底做啥去了？" },
				{ "幼稚园女儿", "爸爸不用知道~~今天是第一天上课你不给吗？" },
				{ "父亲(主角)", "来，拿去，要钱的话再跟爸爸拿" },
				{ "幼稚园女儿", "我最爱爸爸了！我爱你~！" },
				{ "解释", "女儿开始在私立学校上学了" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "大学女儿", "爸爸!!礼物~" },
				{ "父亲(主角)", "好！我的女儿真厉害考上了好大学！！" },
				{ "大学女儿", "这程度没什么~ 你会买那个给我吧？" },
				{ "父亲(主角)", "什么？你一个学生要那个做啥～" },
				{ "大学女儿", "啊~我就是要！不是说考得好就要给我？" },
				{ "父亲(主角)", "但是..太危险了..这样的话.." },
				{ "大学女儿", "讨厌讨厌，要是不买给我，我就不上学！" },
				{ "父亲(主角)", "啊..那你小心点用啊" },
				{ "解释", "女儿考上了名门大学" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "成人女儿", "爸爸！我要结婚了！" },
				{ "父亲(主角)", "嗯!!??跟谁？" },
				{ "成人女儿", "就是大发呀~" },
				{ "父亲(主角)", "嗯??爸发?你哪里不好了，要和那种家伙结婚！" },
				{ "成人女儿", "三爽~他可是三爽的继承人呢？不然算了？" },
				{ "父亲(主角)", "啊~三爽~？呵呵是那个大发呀？" },
				{ "成人女儿", "嗯管他大发还是大富大贵" },
				{ "父亲(主角)", "这种程度还算可以" },
				{ "解释", "女儿和上流社会的继承人结婚了" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "国会议员(主角)", "大家都很认真工作呢！" },
				{ "国会议员(主角)", "这么奋力向上很累吧？" },
				{ "国会议员(主角)", "缴了这么多税金，国家也没帮上什么忙对吧？" },
				{ "国会议员(主角)", "就连给孩子读书的钱都没有..\n其他人都这样大肆挥霍吗？" },
				{ "国会议员(主角)", "看到脱离红色等级的路没？" },
				{ "国会议员(主角)", "现在的社会肯定是出了什么问题" },
				{ "国会议员(主角)", "那问题不在各位身上！" },
				{ "国会议员(主角)", "那就是像我这样的国会议员必须当上总统的问题！！\n各位！！" },
				{ "国会议员(主角)", "让我来改变吧！让我来打碎这肮脏邪恶的阶级社会吧！！" },
				{ "解释", "参加大选" },
				{ string.Empty, string.Empty },
				{ string.Empty, string.Empty }
			},
			{
				{ "总统(主角)", "各位国民，\n今天我有重要的事情\n要告诉大家" },
				{ "总统(主角)", "我是从红色阶级出身\n熬到现在这个位置的" },
				{ "总统(主角)", "在这途中虽然有许多困难\n但我还是在过去升级了" },
				{ "总统(主角)", "但最近的社会是怎么了？" },
				{ "总统(主角)", "就算拼了老命工作\n再怎样努力都没能升级" },
				{ "总统(主角)", "这世界怎么会变成这样？是哪里出了问题？" },
				{ "总统(主角)", "问题就是！问题就是那些掌管利益的高等阶级" },
				{ "总统(主角)", "今天我在这里！\n以总统的身份宣布！" },
				{ "总统(主角)", "以后我们的国家里\n没有「阶级」" },
				{ "总统(主角)", "无关阶级照能力获得工作\n踏出健康社会的第一步！" },
				{ "解释", "长久以来和利益阶级对打\n总算是推倒了阶级社会\n成为首位最强的总统" },
				{ string.Empty, string.Empty }
			}
		}
	};

	/// <summary>
	/// Seventeen tutorial steps per language. The string.Empty slots are steps with no caption, and
	/// "end" in the last slot is the same in every language. A step added in one language must be
	/// added at the same index in all five.
	/// </summary>
	public static string[,] TUTORIAL_MENT = new string[,]{
		{ 
			"일을 끝내면 보상이 떨어집니다."
			, string.Empty 
				,string.Empty
			, "떨어진 돈은 시간이 지나면\n자동으로 획득하지만\n터치해서 더 빨리 획득할 수 있습니다."
			, "돈이 가득차면 더 이상\n돈을 모을 수 없습니다."
			, "금고를 강화하면 돈을 더 많이\n저장할 수 있습니다.\n금고를 업그레이드 하세요!"
			, string.Empty 
				,string.Empty
			, "모은 돈으로 업무 능력을\n강화할 수 있습니다.\n비정규직 노동자를 채용하세요!"
			, string.Empty 
				,string.Empty
			, "돈을 더 많이 모으면\n재산을 늘려 상위\n클라스로 넘어갈 수 있습니다." 
			, "레벨업 시 얻는 공부 포인트로\n기술을 연마할 수 있습니다." 
			, "장비에서 더욱 빠른 승급을 위해서\n장비를 구매하세요!" 
			, "상점에서 게임을 도와줄\n조력자와 버프를 얻으세요!" 
			, "계급사회에서 당신은\n무엇이든 될 수 있습니다!\n그럼, 행운을 빕니다!" 
			, "end"
			
		}, {
			"Reward is given when you finish your work."
				,string.Empty  
				,string.Empty
			, "Given money is obtained automatically\n when time goes by\n but you can obtain it faster by touching it."
			, "You can't earn more money\n if the money is full."
			, "You can save\n more money if you strengthen your safe.\n Upgrade your safe!"
				,string.Empty  
				,string.Empty
			, "You can strengthen\n your work ability with your money.\n Hire the irregular workers!"
				,string.Empty  
				, string.Empty
			, "You can go to the upper\n class by accumulating wealth\n with more money." 
			, "You can learn skills\n with study points that you obtain by level-up." 
			, "Purchase equipment\n for faster advancement on your equipment!" 
			, "Obtain an assistant and a buff\n that will help you with your game in stores!" 
			, "You can be anything\n in this Class Society!\n Then, good luck!" 
			, "end"
		}, {
			"仕事を終えたら\n報酬が落ちてきます"
				,string.Empty, string.Empty
			, "落ちた金は時間が過ぎると\n自動で獲得できますが\nタップでさらに\nはやく得られます。" 
			, "金がいっぱいになると\nそれ以上貯めることが\n出来ません。"
			, "金庫を強化すると\nお金をもっと保管できます。\n金庫をアップグレード\nしましょう！"
				,string.Empty, string.Empty
			, "貯めたお金で業務能力を\n強化しましょう。\n派遣社員をスカウト\nしてください！"
				,string.Empty
				,string.Empty
			, "お金をさらに多く\n貯めると財産を増やし\n上位クラスに行けます。" 
			, "レベルアップ際に\n獲得する勉強ポイントで\n技術を学びましょう。" 
			, "スピーディな昇給のために\n装備を購入してください！" 
			, "商店でゲームの役に立つ\n助力者とバフを得ましょう！" 
			, "階級社会であなたは\n何にでもなれます！\nさ、楽しいお時間を\n過ごしてください！" 
			, "end"
			
		}, {
			"完成工作的話會得到獎勵"
				,string.Empty
				,string.Empty
			, "掉下來的錢過了一段時間\n會自動被撿起來\n點擊的話可以快速獲得唷"
			, "錢滿出來的話\n就不能繼續賺錢了"
			, "強化金庫之後\n可以存更多的錢\n請升級金庫!"
				,string.Empty
				,string.Empty
			, "賺來的錢可以\n強化工作能力\n請錄用約聘員工!"
				,string.Empty
				, string.Empty 
			, "錢賺得越多\n就能增加財產\n晉升至上流階級" 
			, "Level Up時獲得的學習Point\n可以鑽研技能" 
			, "為了可以更快速的升級\n請購買裝備!" 
			, "請前往商店購買\n可以在遊戲裡幫助你的助手!" 
			, "在階級社會裡\n你可以成為Somebody!\n那麼，祝你好運!" 
			, "end"
			
		}, {
			"作业完毕就会掉下奖励"
				,string.Empty
				,string.Empty
			, "经过一定时间\n会自动获取掉下的金币\n点击的话可以更快速获取"
			, "要是金库满了\n就梅办法继续累积金币喽"
			, "强化金库的话\n就可以储存更多金币\n请升级金库吧！"
				,string.Empty
				,string.Empty
			, "可以用收集的金币\n来强化业务能力\n请聘用約聘工吧！"
				,string.Empty
				, string.Empty
			, "收集到更多的金币\n财产变多\n也就可以往上升级" 
			, "可以用升级时获得的学习点数\n钻研技术" 
			, "为了快速升级\n请购买道具！" 
			, "请到商店购买可以帮助你的\n助手和效果吧！" 
			, "在阶级社会里\n什么都能成真！\n祝你好运！" 
			, "end"
			
		}
	};

	/// <summary>
	/// Columns 0 to 3 are the tab titles; columns 4 and 5 are the claim and claimed button labels.
	/// </summary>
	public static string[,] ACHIEVEMENT_TITLE = new string[,]{
		{ "일일 업적", "누적 업무", "무료 충전소", "보너스 미션","보상 받기",  "보상 완료" }, {
			"Daily Achievement" ,"Accumulated Work" ,"Free Charging Center" ,"Bonus Mission" ,
			"Getting Rewards" , "Rewards Complete" }, {
			"1日業績", "累積業務", "無料チャージ", "ボーナスミッション","報酬",  "受領完了" }, {
			"每日成就", "累計工作", "免費加值站", "Bonus任務","領取獎勵",  "領取完畢" }, {
			"每日成就", "累积业务", "免费加值站", "红利任务","接收奖励",  "领取完毕" }
	};

	/// <summary>
	/// Seven achievement goals. Columns 0 to 3 take a count or amount in #.
	/// </summary>
	public static string[,] ACHIEVEMENT_NAME = new string[,]{
		{ "돈 #번 줍기", "돈 # 모으기", "피버타임 #번 즐기기", "보물상자 #번 열기", "모든 일일 업적 완료",   "무료충전소 이용하기", "짧은 영상보기" }, {
			"Collect Money For #Times" , "Gather # Of Money","Enjoy Fever Time For #Times", "Open Treasure Box For #Times" , 
			"Every Daily Achievement Complete", "Use Free Charging Center", "Watch Short Video" }, {
			"お金 #回 拾う" , "お金 # 集める","フィーバータイム#回 楽しむ", "お宝箱 #回 開ける" , 
			"全ての1日業績完了", "無料チャージ 利用する", "短い動画を見る" }, {
			"撿了#次錢" , "賺到#錢","享受了#次Fever Time", "打開了#次寶物箱" , 
			"完成所有每日成就", "利用免費加值站", "觀看一段廣告" }, {
			"捡金币#次" , "收集金币#","享受狂热时段#次", "打开宝物箱#次" , 
			"完成所有每日成就", "使用免费加值站", "观看短片" }
	};

	/// <summary>
	/// Ten targets. Index 0 is the second class, so the index is one less than the CLASS_NAME index
	/// of the target, and the last two entries are the same top class.
	/// </summary>
	public static string[,] ACHIEVEMENT_CLASS_TITLE = new string[,]{
		{ "오렌지 클래스로 진급하기", "옐로우 클래스로 진급하기", "그린 클래스로 진급하기",
		  "블루 클래스로 진급하기", "브론즈 클래스로 진급하기", "실버 클래스로 진급하기",
		  "골드 클래스로 진급하기", "플레티넘 클래스로 진급하기", "다이아 클래스로 진급하기", "다이아 클래스로 진급하기" }, {
			  "Promote To Orange Class", "Promote To Yellow Class", "Promote To Green Class",
			  "Promote To Blue Class", "Promote To Bronze Class", "Promote To Silver Class",
			  "Promote To Gold Class", "Promote To Platinum Class", "Promote To Dia Class" , "Promote To Dia Class" }, {
			  "ORANGE CLASSに進級する", "YELLOW CLASSに進級する", "GREEN CLASSに進級する",
			  "BLUE CLASSに進級する", "BRONZE CLASSに進級する", "SILVER CLASSに進級する",
			  "GOLD CLASSに進級する", "PLATINUM CLASSに進級する", "DIA CLASSに進級する", "DIA CLASSに進級する" }, {
			  "升級至ORANGE階級", "升級至YELLOW階級", "升級至GREEN階級",
			  "升級至BLUE階級", "升級至BRONZE階級", "升級至SILVER階級",
			  "升級至GOLD階級", "升級至PLATINUM階級", "升級至DIA階級", "升級至DIA階級" }, {
			  "升级为橘色等级", "升级为黄色等级", "升级为绿色等级",
			  "升级为蓝色等级", "升级为青铜等级", "升级为白银等级",
			  "升级为黄金等级", "升级为优质等级", "升级为钻石等级" , "升级为钻石等级" }
	};


	/// <summary>
	/// Titles for the daily, accumulated and bonus achievement groups, in that order.
	/// </summary>
	public static string[,] ACHIEVEMENT_COMP_TITLE = new string[,]{
		{ "일일 업적 달성!", "누적 업적 달성!", "보너스 미션 달성!"},
		{"Daily Achievement Accomplished!", "Accumulated Work Accomplished!", "Bonus Mission Accomplished!"},
		{"1日業績 達成！", "累積業績 達成！", "ボーナスミッション達成！"},
		{"達成每日成就!", "達成累計成就!", "達成Bonus任務!"},
		{"完成每日成就！", "完成累积成就！", "完成红利任务！"}
	};


	/// <summary>
	/// Eight completion messages. Index 5 is class promotion, which is not in ACHIEVEMENT_NAME, so
	/// the indices of the two tables differ from column 5 on.
	/// </summary>
	public static string[,] ACHIEVEMENT_COMP_MENT = new string[,]{
		{ "돈 #번 줍기를 달성하였습니다.\n보상을 받으세요!",
		  "돈 # 모으기를 달성하였습니다.\n보상을 받으세요!",
		  "피버타임 #번 즐기기를 달성하였습니다.\n보상을 받으세요!",
		  "보물상자 #번 열기를 달성하였습니다.\n보상을 받으세요!",
		  "모든 일일 업적을 달성하였습니다.\n보상을 받으세요!",
		  "클래스 승급하기를 달성하였습니다.\n보상을 받으세요!",
		  "무료충전소 이용하기를 달성하였습니다.\n보상을 받으세요!",
		  "짧은 영상보기를 달성하였습니다.\n보상을 받으세요!" }, {
			  "You have achieved collecting money for #times.\n Get rewards!",
			  "You have achieved gathering # of money.\n Get rewards!",
			  "You have achieved enjoying fever time for #times.\n Get rewards!",
			  "You have achieved opening treasure box for #times.\n Get rewards!",
			  "You have achieved every daily achievement.\n Get rewards!",
			  "You have achieved promoting to class.\n Get rewards!",
			  "You have achieved using free charging center.\n Get rewards!",
			  "You have achieved watching short video.\n Get rewards!"}, {
			  "金#回拾うを達成しました\n報酬を受け取ってください！",
			  "金#集めるを達成しました\n報酬を受け取ってください！",
			  "フィーバータイム#回楽しむ\nを達成しました\n報酬を受け取ってください！",
			  "お宝箱#回開けるを達成しました\n報酬を受け取ってください！",
			  "全ての1日業績を達成しました\n報酬を受け取ってください！",
			  " CLASSに昇給するを達成しました\n報酬を受け取ってください！",
			  "無料チャージ利用するを達成しました\n報酬を受け取ってください！",
			  "短い動画を見るを達成しました\n報酬を受け取ってください！"}, {
			  "達成撿錢#次\n請領取獎勵!",
			  "達成賺到#錢\n請領取獎勵!",
			  "達成享受Fever Time#次\n請領取獎勵!",
			  "達成打開寶箱#次\n請領取獎勵!",
			  "達成所有每日成就\n請領取獎勵!",
			  "達成階級升級了\n請領取獎勵!",
			  "達成利用免費加值站#次\n請領取獎勵!",
			  "達成觀看一段廣告#次\n請領取獎勵!"}, {
			  "完成捡金币#次数\n请领取奖励！",
			  "完成收集金币#\n请领取奖励！",
			  "完成享受狂热时段#次\n请领取奖励！",
			  "完成打开宝物箱#次\n请领取奖励！",
			  "完成所有每日成就\n请领取奖励！",
			  "升级成功\n请领取奖",
			  "完成使用免费加值站任务\n请领取奖励！",
			  "完成观看短片\n请领取奖励！"}
	};

	/// <summary>
	/// Column 0 is the input title, 1 the prompt and 2 the success message.
	/// </summary>
	public static string[,] COUPON_MENT = new string[,]{
		{ "쿠폰번호 입력", "[2A1B13FF]쿠폰번호를 입력해주세요.\n[F2A17BFF](인터넷 연결 상태를 확인해주세요.)[-][-]",  "쿠폰 보상이 지급되었습니다." },
		{"enter coupon numbers", "[2A1B13FF]Please write your coupon numbers.\n[F2A17BFF](Please check your internet connection status.)[-][-]",
			"Coupon Reward Has Been Given."}, 
		{"クーポン入力", "[2A1B13FF]クーポン番号を入力してください。\n[F2A17BFF]（ネット環境を確認してください）[-][-]",
			"クーポン報酬を受け取りました"},
		{"輸入優惠券序號", "[2A1B13FF]請輸入優惠券序號\n[F2A17BFF](請先確認網路連線狀態)[-][-]",  "已領取優惠券獎勵" },
		{"输入优惠卷序号", "[2A1B13FF]请输入优惠卷\n[F2A17BFF](请确认网络连线状态)[-][-]", "领取优惠卷奖励" }
	};

	public static string[] JEWEL_LACK_MENT = new string[]{ 
		"[272525FF]보석이 부족합니다.\n[2C93E3FF]무료 충전 방법을 확인할까요?[-][-]"
			,"[272525FF]You're lack of gems.\n[2C93E3FF]Should we check a free charging way?[-][-]",
			"[272525FF]宝石が足りないです。\n[2C93E3FF]無料チャージ方法を確認しますか？[-][-]",
			"[272525FF]寶石不足唷\n[2C93E3FF]請前往免費加值站吧[-][-]",
			"[272525FF]宝石不足\n[2C93E3FF]要去免费加值站看看吗？[-][-]"
	};

	/// <summary>
	/// Column 0 asks whether to load or save. Columns 1 and 2 are the load and save buttons, in
	/// that order.
	/// </summary>
	public static string[,] FACEBOOK_MENT = new string[,]{
		{ "[272525FF]페이스북에 저장 되어 있는 데이터가 있습니다.\n[2E46B5FF]저장 되어 있는 데이터를 불러오시겠습니까[-]?\n아니면 [C4220FFF]현재 데이터를 저장하시겠습니까?[-][-]",   "불러오기", "저장하기" },
		{ 
			"[272525FF]There is a data saved in your Facebook.\n[2C93E3FF]Do you want to load the save file?[-]\n Or do you want to save the [C4220FFF]current data?[-][-]",   
			"Load", "Save" },
		{
			"[272525FF]Facebookにセーブされているデータがあります。\n[2E46B5FF]セーブデータを読み込みますか？[-]?\nそれとも、[C4220FFF]現在のデータをセーブしますか？[-][-]",   
			"読み込む", "セーブ" },
		{ 
			"[272525FF]已有遊戲資料儲存在臉書內\n[2E46B5FF]確定要匯入儲存的遊戲資料嗎[-]?\n還是[C4220FFF]要儲存目前的遊戲資料呢?[-][-]",   
			"匯入", "儲存" },
		{ "[272525FF]有脸书储存数据\n[2E46B5FF]要下载储存的数据吗？[-]\n还是储存[C4220FFF]当前数据？[-][-]",   "下载", "储存" }
	};

	public static string[] TOST_MENT = new string[]{ 
		"참여 완료되었습니다.", "Your Participation Has Been Completed.", 
			"参加完了しました", "參與完畢", "参与完毕"
	};

	public static string[] VIDEO_FAIL_MENT = new string[]{ 
		"광고가 없어요ㅜ\n잠시 후 다시 시도해보세요."
			,"There is no advertisement left.\n Please try again next time.",
			"視聴できる広告がありません。\nしばらくしてもう一度確認ください。",
			"已經沒有可觀看的廣告TT\n請稍候再試一次",
			"没广告了呢呜呜\n请稍后再试"
	};
	
	/// <summary>
	/// Column 0 takes the purchased item name in @; column 1 is a general promotion post. Each
	/// string includes hashtags and a store link and is posted as it is.
	/// </summary>
	public static string[,] TWITTER_SHARE_MENT = new string[,]{
		{ "노가다 게임 계급사회에서\n@를(을) 구매하였습니다.\n#계급사회 #fenrero #노가다 #신분상승 ▶ https://link.example/kr",
		  "레드 클라스에서 다이아 클라스까지!\n노력만 하면 뭐든 다 될 수 있는 계급 사회에서\n당신도 다이아 클라스가 될 수 있습니다.\n#계급사회 #fenrero #노가다 #신분상승 ▶ https://link.example/kr" }, {
			  "You have purchased @ in repeated work game Class Society\n.\n#Class Society #fenrero #repeatedwork #statusupgrade ▶ https://link.example/app",
			  "From Red class to Dia class!\n You can be in a Dia class\n in this Class Society that turns you into anything you want with efforts.\n#Class Society #fenrero #repeatedwork #statusupgrade ▶ https://link.example/app"
		}, {
			  "クリッカーゲーム、階級社会で\n@を購入しました。\n#階級社会 #fenrero #クリッカー #身分上昇 ▶ https://link.example/app",
			  "RED CLASSからDIA CLASSまで！\n努力すれば何でもできる階級社会で\nあなたもDIA CLASSになれます。\n#階級社会 #fenrero #クリッカー #身分上昇 ▶ https://link.example/app"},
		{ "在階級社會\n購買了@\n #階級社會 #fenrero #苦工 #提升身分 ▶ https://link.example/app",
			  "從最底層的RED階級到DIA階級!\n在只要努力工作的話就有機會實現的階級社會裡\n你也可以成為DIA階級的\n #階級社會 #fenrero #苦工 #提升身分 ▶https://link.example/app"},
		{ "在劳动游戏阶级社会中\n购买了@\n#阶级社会 #fenrero #劳动 #身份上升 ▶ https://link.example/app",
			  "从红色等级到钻石等级！\n只要努力都能达成的阶级社会\n你也能成为钻石等级\n#阶级社会 #fenrero #劳动 #身份上升 ▶https://link.example/app"}
	};

	/// <summary>
	/// Purchase results. Only column 0 has a # for the gem count; the other amounts are fixed in
	/// the text.
	/// </summary>
	public static string[,] TRANSLATION_MENT = new string[,]
	{
		{ "#보석이 지급되었습니다.", "조력자와 보석이 지급되었습니다.", "정규직이 지급되었습니다.", "정규직과 보석이 지급되었습니다.", "공부포인트500p + 보석2000개가\n지급되었습니다.", "황금 장비 패키지 구매 완료" },
		{"#gems are given.","Assistant and gem are given.","Regular worker is given.","Regular worker and gem ar given.","500 study points + 2000 gems\n are given.","Gold Equipment Package Purchase Complete"}, 
		{"#宝石 支給されました","助力者と宝石が支給されました","正社員が支給されました","正社員と宝石が支給されました","勉強ポイント500P＋宝石2000コが\n支給されました","黄金装備セットの購入完了"}, 
		{"已獲得寶石#","已獲得助手和寶石","已獲得正職員工","已獲得正職員工和寶石","已獲得\n學習Point500p+寶石2000個","黃金裝備組合包已購買完畢"}, 
		{"获得#颗宝石","获得助手和宝石","获得正职员工","获得正职员工和宝石","获得学习点数500p + 2000颗宝石","黄金装备套组购买完毕"}
	};

	public static string[] JOB_NAME = new string[]{ 
		"직업:" ,"JOB:", "職業:", "職業:", "职业:"
	};

	/// <summary>
	/// Column 0 shows a bonus in #; column 1 has no bonus. @ is the per-collect gold and &amp; the
	/// storage figure. The Simplified Chinese row has no colon before &amp;.
	/// </summary>
	public static string[,] ONE_GOLD_MENT = new string[,]{
		{"[F1E755FF]1회 획득 골드 +@ [FF4141FF]+#[-] / [FF8A4AFF]골드 저장량:&[-]", "[F1E755FF]1회 획득 골드 +@ / [FF8A4AFF]골드 저장량:&[-]"},
		{ "[F1E755FF]Obtained gold for 1 Time + @  [FF4141FF]+#[-] / [FF8A4AFF]Gold storage:&[-]", "[F1E755FF]Obtained gold for 1 Time + @ / [FF8A4AFF]Gold storage:&[-]"},
		{ "[F1E755FF]1回 獲得 ゴールド +@  [FF4141FF]+#[-] / [FF8A4AFF]ゴールド保管量:&[-]", "[F1E755FF]1回 獲得 ゴールド +@ / [FF8A4AFF]ゴールド保管量:&[-]"},
		{ "[F1E755FF]1次獲得金幣量 +@ [FF4141FF]+#[-] / [FF8A4AFF]金幣儲存量:&[-]", "[F1E755FF]1次獲得金幣量 +@ / [FF8A4AFF]金幣儲存量:&[-]"},
		{ "[F1E755FF]1次获得金币 + @  [FF4141FF]+#[-] / [FF8A4AFF]金币储存量&[-]", "[F1E755FF]1次获得金币 + @ / [FF8A4AFF]金币储存量&[-]"}
	};

	public static string[] CLASS_UP = new string[]{ 
		"승급" ,"Advancement", "昇給", "升級", "升级"
	};
	/// <summary>
	/// A fixed 10% notice, not derived from any price table.
	/// </summary>
	public static string[] STORE_TIP_MENT = new string[]{
		"*스토어 정책으로 10%의 부가가치세가 부가됩니다." 
			, "*10% VAT will be added for app store policy.", 
			"*ストアの政策により、10%の付加価値税がつきます。", 
			"*為配合商店政策故增加稅額10%",
			"*由于游戏商店政策将附加10%附加税"
	};

	/// <summary>
	/// Navigation arrows are part of the text, so the arrow direction shows which side the button
	/// is on.
	/// </summary>
	public static string[,] NEXT_NAME = new string[,]{
		{ "<< 비행장", "주차장 >>", "재산 >>", "<< 재산"},
		{"<< Airfield","Parking lot >>","Property >>","<< Property"}, 
		{"<< 飛行場","駐車場 >>","財産 >>","<< 財産"},
		{"<< 停機坪","停車場 >>","財產 >>","<< 財產"},
		{"<< 停机坪","停车场 >>","财产 >>","<< 财产"}
	};

	/// <summary>
	/// Column 0 is an invalid coupon, 1 the autosave note, 2 login success and 3 restore success.
	/// </summary>
	public static string[,] COUPON_CODE_MENT = new string[,]{
		{ "쿠폰 코드가 올바르지 않습니다", "[EDFFB8FF]데이터는 자동으로\n저장됩니다[-]", "로그인 되었습니다", "데이터 복구가 완료되었습니다." },
		{"Invalid coupon number. Please try again.","[EDFFB8FF]Data saved automatically.[-]","Log-in successful.","Data loading complete."},
		{"正しいクーポンコードを\n入力してください", "[EDFFB8FF]データは自動でセーブされます[-]" ,"ログイン完了", "データの復元を完了いたしました" },
		{"優惠劵序號錯誤", "[EDFFB8FF]遊戲資料將會\n自動儲存[-]", "已登入", "遊戲資料已修復完" },
		{"优惠卷序号错误", "[EDFFB8FF]自动储存游戏数据[-]", "已登入", "数据恢复完毕" }
	};

	/// <summary>
	/// Column 0 is the gold reward and column 1 the gem reward. # is the amount.
	/// </summary>
	public static string[,] EVENT_MENT = new string[,]{
		{ "이벤트 보상 #골드가\n지급되었습니다.", "이벤트 보석 #개가\n지급되었습니다."},
		{"You won # golds\n for the event rewards.","You won # gems\n for the event rewards."},
		{"イベント報酬#ゴールドを \n受け取りました", "イベント 宝石#コを\n受け取りました"},
		{"已獲得活動獎勵\n#金幣", "已獲得活動獎勵\n#寶石"},
		{"获得活动奖励\n#金币", "获得活动奖励\n#颗宝石"}
	};

	/// <summary>
	/// Column 0 is the heading and column 1 the body. The body warns that the golden set can no
	/// longer be bought after any single piece.
	/// </summary>
	public static string[,] EQUIPMENT_WARNING_MENT = new string[,]{
		{ "잠깐!", "[272525FF]황금 장비를 하나라도 구매하면\n[283DC4FF]황금 장비 패키지 상품[-]을 구매할 수 없어요\n이대로 구매를 진행하시겠습니까?[-]" },
		{"Notice!","[272525FF]If you buy one among the golden equipments,\n[283DC4FF]Golden equipment package[-] turns to be unable to purchase.\n Proceed?[-]"}, 
		{"待って！", "[272525FF]黄金装備を一つでも購入すると\n[283DC4FF]黄金セット[-]が購入できません。\nこのまま購入しますか？ [-]"},
		{"Wait!", "[272525FF]只要購買其中一個黃金裝備\n[283DC4FF]就不能購買黃金裝備組合包\n確定要購買嗎?[-]"},
		{"等等！", "[272525FF]就算只购买一个黄金装备\n以后也无法购买[283DC4FF]黄金装备套组[-]\n要直接购买吗？[-]"}
	};

	public static string[] NETWORK_ERROR_MENT = new string[]{ 
		"인터넷에 연결할 수 없습니다.\n인터넷상태가 원활한 곳에서 다시 시도해주십시오." 
			, "Can not access to internet.\nPlease check your internet access.", 
			"通信エラー\nネット環境をもう一度確認ください", 
			"無法連結網路，\n請在網路連線順暢的地方再次嘗試。",
			"无法连结至网络\n请确保网络流畅重试一次"
	};
} 
