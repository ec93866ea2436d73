using UnityEngine;

/// <summary>
/// Game constants and balance tables, and the current language index.
/// </summary>
public class Strings
{
	//현재 언어 (LANGUAGE 순서, Language 테이블의 첫 인덱스)
	public static int LANGUAGE_TYPE = (int)LANGUAGE.ENGLISH;

	public static string FACE_BOOK_ID = string.Empty;
	public static string URL_MARKET = "market://details?id=com.example.idlegame";

	//클래스 0 ~ 9
	public static int CLASSE_LEVEL_MAX = 10;

	//일일 업적 목표
	public static int GOLD_PICK_UP = 300;
	public static int GOLD_ACCRUE = 1000000;
	public static int FEVER_TIME_NUMBER = 3;
	public static int TEASURE_BOX = 10;
	public static int DAY_ACHIEVEMENT_COMP = 10;

	/// <summary>
	/// Cumulative achievements [row 0..3, tier 0..30, 0 = target | 1 = jewel reward]: row 0 gold
	/// pick-ups, 1 gold earned, 2 fevers, 3 treasure boxes.
	/// </summary>
	public static long[,,] ACCRUE_ACHIEVEMENT = AccrueTable();

	//클래스업 업적 (티어 0 ~ 9)
	public static int[] ACCRUE_CLASSE_UP_MAX = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 9 };
	public static int[] ACCRUE_CLASSE_UP_COMP = new int[] { 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };

	//황금장비 보석 가격 (Equipment 순서)
	public static int[] EQUIPMENT_ITEM_BUY_JEWEL = new int[] { 300, 300, 300, 300, 500, 500 };

	//조력자 패키지 보석 (SHOP_HELPER_PACKAGE_NAME)
	public static long[] HELPER_PACKAGE_JEWEL = new long[] { 550, 1100, 3450, 5900, 12500 };

	//정규직 패키지 보석 (pak6 ~ pak2)
	public static long[] WORKER_PACKAGE_JEWEL = new long[] { 200, 400, 600, 800, 1000 };

	//정규직 채용 보석 가격 (레벨 0 ~ 5, 정규직 여섯 자리)
	public static long[] REGULAR_LEVEL_UP_JEWEL = new long[] { 50, 100, 150, 200, 250, 300 };

	//업무능력 5, 10, 15 레벨 보석 가격 [클래스, 레벨/5 - 1]
	public static long[,] WORK_SPEED_LEVEL_UP_JEWEL = new long[,] {
		{ 10, 20, 30 }, { 15, 30, 45 }, { 20, 40, 60 }, { 25, 50, 75 }, { 30, 60, 90 },
		{ 35, 70, 105 }, { 40, 80, 120 }, { 45, 90, 135 }, { 50, 100, 150 }, { 55, 110, 165 }
	};

	/// <summary>
	/// Study points for the next level [ability 0..5, level 0..10]; level 10 is the end, so its
	/// column is never affordable.
	/// </summary>
	public static int[,] STUDY_UPGRADE_POINT = new int[,] {
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue },
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue },
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue },
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue },
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue },
		{ 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, int.MaxValue }
	};

	static long[,,] AccrueTable()
	{
		long[] target = { 100, 100000, 5, 10 };
		long[,,] table = new long[4, 31, 2];
		for (int row = 0; row < 4; row++)
		{
			for (int tier = 0; tier <= 30; tier++)
			{
				table[row, tier, 0] = target[row] * (tier + 1) * (tier + 1);
				table[row, tier, 1] = 10 + tier * 5;
			}
		}
		return table;
	}
}

public enum LANGUAGE { KOREAN, ENGLISH, JAPAN, TAIWAN, CHINA }

//0 업무속도, 1 골드 1.5배, 2 크리티컬
public enum BUFF_ITEM_TYPE { WORK_SPEED, JEWEL, XPCLICK, MAX }

public enum STUDY_ABILITY { DECREASE_REINFORCE_PRICE, DECREASE_PROPERTY_PRICE, BUFF_TIME_UP, CRITICAL, FEVER, TREASURE_BOX, MAX }

//초당 골드 프로퍼티 0 ~ 3
public enum PROPERTY { STOCK, HOUSE, REAL_ESTATE, ART_WORK, MAX }

//프로퍼티 8개, 4 ~ 7 가오
public enum HONOR { STOCK, HOUSE, REAL_ESTATE, ART_WORK, COLLECGOLD_UP, CAR, YACHT, TRIBE_ACHIEVEMENT, MAX }

public enum HELPER { HELPER_0, HELPER_1, HELPER_2, HELPER_3, HELPER_4, HELPER_MAX }

public enum Equipment { ANKLET, JACKET, PANTS, BELT, PET, SHOES, MAX }

public enum INGAME_COST { SAFE, ONEGOLD, WORK_SPEED, TREASURE_BOX, CRITICAL, FEVER, WORK2LIQU, REGULAR }

public enum REINFORCE { SAFE, ONEGOLD, WORK_SPEED, TREASURE_BOX, CRITICAL, FEVER, INGAME_REST_ITEM, INGAME_REST_GOLD }

public enum SHOP_PAGE { PREMIUM, HELPER, ABILITY, JEWEL }

public enum Sound_index { BGM, POP_1 }
