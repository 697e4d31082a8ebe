/*
 * Loads per-level power values for the four armament services from the database, along with the
 * player's country and language settings, and holds them for the other game scripts. It is a
 * shared hub: other components, prefabs, UI widgets and the current selection state are public
 * fields that other scripts read and write through one GOR reference. GORInitialize opens ISE's
 * database, runs one query per service and level, closes the connection, and then reads
 * PlayerPrefs. Anything that reads the power tables, iPlayerCountryID or iL needs GORInitialize to
 * have run first.
 */
using UnityEngine;
using UnityEngine.UI;

public class GOR : MonoBehaviour
{

	/// <summary>
	/// The shown code never assigns these references, so they must be set in the Inspector.
	/// GORInitialize uses ISE for its queries, and GUIArmament reaches LangSystem and GUIMsgSelect
	/// through this object.
	/// </summary>
	public ISE ISE;
	public SYS SYS;
	public MAP MAP;
	public POL POL;
	public HistoryMain HistoryMain;
	public IniMain IniMain;
    public LangSystem LangSystem;
    public LangHistory LangHistory;
    public LangHelp LangHelp;
    public AIWar AI_War;
    public ADGoogle ADG;
    public ADUnity ADU;
    public GUIMsgSelect GUIMsgSelect;

	//BGM & Sound
	public AudioSource BGM;
	public AudioSource audio_explode;

    //Object
    public GameObject pre_spriteMapUnit;
    public GameObject pre_spriteArmy;
    public GameObject pre_spriteBuild;
    public Sprite[] img_map_worldX6;
    public GameObject sp_rangeRader;
    public GameObject goPtc_explode_01;
    public Sprite[] img_allFlag;
    public GameObject goGlobalMapBG;
    public GameObject goGlobalUnit;
    public GameObject goNull;

    //全螢幕防呆畫面
    public GameObject goColFullScreen;

	//Helper
    public GameObject[] btnHelpPoint;

	//UI - Sys, Info
	public GameObject ui_msg;
	public Text text_msg;
	public GameObject ui_msgSelect;
	public Text text_msgSelect;
	public GameObject ui_msgHistory;
	public Text text_msgHistory;
	public GameObject ui_gameWin;
	public GameObject ui_gameOver;
    public GameObject ui_msgPolicyInfo;
    public Text text_msgPolicyInfo;

	//UI - Player
	public Image img_playerFlag;
	public Text text_playerDate;
	public Text text_playerMoney;
	public Text text_playerPopularity;
	public Text text_playerAgriculture;
	public Text text_playerIndustry;
	public Text text_playerBusiness;
	public Text text_playerNotReCity;
	public Text text_playerIncome;
	public Text text_playerPGDP;
	public Text text_playerAGDP;
	public Text text_playerIGDP;
	public Text text_playerBGDP;
	public Toggle[] toggle_playerGDP;
	public Text text_playerRemain;
	
	//UI - City
	public GameObject ui_cityInfo;
	public Text text_cityName;
	public Text text_cityType;
	public Text text_cityPolicy;
	public Text text_cityPopularity;
	public Text text_cityAgriculture;
	public Text text_cityIndustry;
	public Text text_cityBusiness;
	public Text text_cityIncome;
	public Text text_cityAliance;
	public Text text_cityALevel;
	public Text text_cityRLevel;
	public Text text_cityFLevel;
	public Text text_cityNLevel;
	public Text text_cityAPower;
	public Text text_cityRPower;
	public Text text_cityFPower;
	public Text text_cityNPower;
	public Text text_cityANumber;
	public Text text_cityRNumber;
	public Text text_cityFNumber;
	public Text text_cityNNumber;
	public Toggle toggle_cityRecruit;
	public GameObject ui_cityArmyMoveChoice;
	public Slider slider_cityArmyMoveChoiceNumber;
	public Text text_cityArmyMoveChoiceNumber;
	public Toggle toggle_cityArmyMoveA;

	public GameObject ui_actEdit;
	public GameObject btn_actEditDBlclickTrue;
	public GameObject ui_actEditClick;
	public GameObject btn_actEditClickTrue;
	public Text text_actEditClickTrue;

	public GameObject ui_situation;
	public GameObject ui_situation_main;
	public GameObject pre_situation_con;

	/// <summary>
	/// GUIArmament indexes this array by the ID column of an Armament row, so it needs a sprite for
	/// every ID that table holds.
	/// </summary>
	public Sprite[] img_armament;


	//Armament
	public string[] g_sArmyLevel;
	/// <summary>
	/// These arrays hold one power string per level, indices 0 to 5, filled by GORInitialize. They
	/// are not created here, so each must already have at least six slots. g_sArmyLevel is also
	/// never filled here, and GUIArmament reads it at indices up to 5.
	/// </summary>
	public string[] g_sArmyAPower, g_sArmyRPower, g_sArmyFPower, g_sArmyNPower;

	//Game status
	public float g_fRadeRange;//計算包圍範圍

	//Player info
	public int iPlayerCountryID;

	//Temp
	public int iL;
	/// <summary>
	/// Map mode as the map scripts read it: 0 viewing, 1 deploying from the selected city, 2 ordering
	/// the selected army.
	/// </summary>
	public int iMapMode;//0=一五＆三大戰 1=冰河世紀 2=1945

	
	//選擇國家
	public int iSelectCountryID;


	//選擇軍隊
	public int iSelectArmyLv;
	public int iSelectArmyID;
	public int iSelectArmamentID;
	public int iSelectArmyCityID;
	public long iSelectArmyPower;
	public int iSelectArmyNum;
	public int iSelectArmyMapUnit;
	public string sSelectArmyServices;
	public Vector3 vSelectArmy;

	//被選軍隊(作戰用)
	public int iBeSelectArmyID;
	public int iBeSelectArmyLv;
	public int iBeSelectArmyPower;
	public int iBeSelectArmyNum;
	public string sBeSelectArmyServices;
	public Vector3 vBeSelectArmy;
	public TextMesh textBeSelectArmyNum;
	public TextMesh textBeSelectArmyLoass;

	//選擇城市
	public int iSelectCityID;
	public int iCityArmysNum;
	public int iCityArmorNum;
	public int iCityForcesNum;
	public int iCityNavyNum;
	public int iSelectCityArmyLv;
	public int iSelectCityArmorLv;
	public int iSelectCityForcesLv;
	public int iSelectCityNavyLv;
	public Vector3 vSelectCity;
	public int iCityArmyPower;
	public SpriteRenderer imageBeSelectCityFlag;

	//選取的場景物件
	public GameObject goSelectObject;
	public GameObject goNewArmy;

	//位置
	public float fSelectXaxis;
	public float fSelectYaxis;
	public int iArmyActType;//0=none,1=move,2=attackship,3=attack,4=loadfrom,5=unload,6=recruit
	
	public int iPlayerFreeArmy;

	/// <summary>
	/// Must run before any script reads the power tables, the player country or the language index.
	/// The database is open only for the duration of the loop.
	/// </summary>
	public void GORInitialize()
	{

		ISE.db.Open ();
		// Index 0 is the no-armament level. It gets a fixed power of "1" and is never queried, so
		// Armament rows only need to exist for levels 1 to 5.
		for(int i=0;i<6;i++){
			if(i==0){
				g_sArmyAPower [ i ] = "1";
				g_sArmyRPower [ i ] = "1";
				g_sArmyFPower [ i ] = "1";
				g_sArmyNPower [ i ] = "1";
			}else{
				// For i = 3 the four queries ask for the Power of the level-3 row of Army, Armor,
				// Air Force and Warship in turn. Each result is read from ISE.sqlObj right after
				// its own DBCS call, before the next query replaces it.
				ISE.DBCS( "SELECT Power FROM Armament where Services0='Army' and Level="+i );
				g_sArmyAPower [ i ] = System.Convert.ToString(ISE.sqlObj);
				ISE.DBCS( "SELECT Power FROM Armament where Services0='Armor' and Level="+i );
				g_sArmyRPower [ i ] = System.Convert.ToString(ISE.sqlObj);
				ISE.DBCS( "SELECT Power FROM Armament where Services0='Air Force' and Level="+i );
				g_sArmyFPower [ i ] = System.Convert.ToString(ISE.sqlObj);
				ISE.DBCS( "SELECT Power FROM Armament where Services0='Warship' and Level="+i );
				g_sArmyNPower [ i ] = System.Convert.ToString(ISE.sqlObj);
			}
		}
		// Closed before the PlayerPrefs reads, which do not need the database.
		ISE.db.Close ();
        // Falls back to 0 when the key was never saved.
        iPlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
        // iL is used as the index into the LangSystem string arrays, for example
        // LangSystem.ArmyBuyNoMoney[iL] in GUIArmament.
        iL = PlayerPrefs.GetInt("Language",0);
		// Replaces any prefab that was assigned to this field in the Inspector.
		pre_spriteMapUnit = Resources.Load("Prefabs/SpriteMapUnit", typeof(GameObject)) as GameObject;
	}
}
