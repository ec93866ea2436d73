/*
 * Draws one row of the property purchase list and forwards its clicks. ListSetting stores the
 * owning Property_script, the price and the currency flag. It reads the bought state from
 * property_buy_comp under a key made from the prefix, the class level and the row number. A bought
 * row shows the bonus it gives and ignores clicks; a row not yet bought shows its price, and a
 * click opens the owner's buy popup.
 */
using UnityEngine;



public class prefab_property_buy_script : MonoBehaviour {

 

	
	private Property_script	mPropertyScript;

	public	GameObject Label_title;				//타이틀
	public	GameObject Label_level;				//레벨
	public	GameObject Label_gold;				//가격
	public	GameObject buy_icon;

	public	GameObject	sp_icon;
	public	GameObject	sp_gold_box;


	private	bool		mBuyComp;
	private	bool		jewelBuy;										//젬구매
	private	long		mBuyGold;

	public	void		ListSetting( Property_script	_propertyScript , string _propertyName , int listNumber , long _buyGold , bool _jewelBuy = false ) 
	{
		this.mPropertyScript	=	_propertyScript;
		mBuyGold				=	_buyGold;
		jewelBuy				=	_jewelBuy;

		int		classLevel	=	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.class_Level;

		string sb	=	StringBuilderManager.Instance.onStringBuilder( Prefs.PROPERTY_BUY_COMP , classLevel.ToString() , listNumber.ToString() );
		mBuyComp =	SA.Pattern.Singleton<GameDataLoad>.Instance.gameData.property_buy_comp[sb];

		Label_title.GetComponent<UILabel>().text = _propertyName;

		// Icon prefixes are indexed by listNumber, so only rows 0 to 7 are valid. Row 2 at class
		// level 0 gives "p_r1".
		string[] names =	{ "p_s","p_h","p_r","p_p","p_b","p_c","p_y","p_l" };

		var cell_name = StringBuilderManager.Instance.onStringBuilder( names[listNumber] , (classLevel+1).ToString()  );

		sp_icon.GetComponent<UISprite>().spriteName = cell_name;
		
		var str_level = StringBuilderManager.Instance.onStringBuilder( "Lv.",(classLevel+1).ToString());
		Label_level.GetComponent<UILabel>().text		= str_level;
		if( mBuyComp )				//구입
		{
			buy_icon.GetComponent<UISprite>().spriteName	=	"p02_b_box_check";
			buy_icon.transform.localPosition				=	new Vector3( -60,0,0);

			string	bonusText	=	string.Empty;
			// Rows 0 to 3 show a per-second bonus of the price divided by 1000, and later rows
			// show the price divided by 10000 behind a money name. This is integer division, so a
			// price of 50000 gives 50 and 5, and 999 gives 0.
			if( listNumber < 4 ) 
			{
				var bonus	=	(_buyGold / 1000);
				var bonusStr	=	Main_script.Instance.ChangeNumberToString( bonus );
				bonusText		=	StringBuilderManager.Instance.onStringBuilder("+",bonusStr,"/",Language.SECOND_NAME[ Strings.LANGUAGE_TYPE ]);
			}
			else
			{
				var bonus	=	(_buyGold / 10000);
				var bonusStr	=	Main_script.Instance.ChangeNumberToString( bonus );
				bonusText		=	StringBuilderManager.Instance.onStringBuilder(Language.MONEY_NAME[ Strings.LANGUAGE_TYPE , 0 ],"+",bonusStr);
			}

			Label_gold.GetComponent<UILabel>().text	=	bonusText;

			Label_gold.GetComponent<UILabel>().color				=	new UnityEngine.Color( 0.66796875f , 0.87109375f , 0.9375f );
		}
		else							//미구입
		{
			buy_icon.GetComponent<UISprite>().spriteName		=	"p02_b_box_gold";
			buy_icon.transform.localPosition					=	new Vector3( -56,0,0);

			// Jewel prices are shown as plain digits. Gold prices go through ChangeNumberToString
			// and get their colour reset to near white.
			if( _jewelBuy )
			{
				Label_gold.GetComponent<UILabel>().text			= mBuyGold.ToString();
			}
			else
			{	
				Label_gold.GetComponent<UILabel>().text			=	Main_script.Instance.ChangeNumberToString( mBuyGold );
				Label_gold.GetComponent<UILabel>().color		=	new UnityEngine.Color( 0.99609375f , 0.99609375f , 0.99609375f );
			}
		}
		// Resizes the icon to fit the sprite that was just assigned.
		buy_icon.GetComponent<UISprite>().MakePixelPerfect();
	}

	//프로퍼티 버튼 ON OFF
	public void		PropertyIconOnOff(bool OnOff)
	{
		if( OnOff)
			sp_gold_box.GetComponent<UISprite>().spriteName	=	"p02_b_box_gold2";
		else
			sp_gold_box.GetComponent<UISprite>().spriteName	=	"p02_b_box_gold_x";
	}


	public void onClick_button(GameObject  _button) {

		if( !mBuyComp)
		{
			Main_script.Instance.SoundPlay( (int) Sound_index.POP_1 ,"se_1");
			// The index passed on is the last character of the button name, read as a digit.
			int		index	= 	System.Int32.Parse(_button.name.Substring(_button.name.Length-1,1));

			mPropertyScript.propertyBuyPopup( index , mBuyGold , jewelBuy );
		}
		else
		{
			return;
		}
	}
}
