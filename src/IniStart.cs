/*
 * Drives the start screen. On Start it makes sure a writable copy of the SQLite database exists,
 * reads the stored data version and passes it to DataVerExe, then restores help, music, language
 * and ad-removal settings from PlayerPrefs into the UI. Button handlers save setting changes and
 * build the country dropdown from the database in the current language. After a country is picked,
 * NewData pairs the working tables with their source tables, resets the player's rows and loads
 * the Main scene. The PlayerPrefs keys GameYear, Language and ADStatus link this script to the
 * purchase and ad scripts.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Mono.Data.Sqlite;
using I2.Loc;
using cn.sharesdk.unity3d;

// 开始界面脚本
public class IniStart : MonoBehaviour
{
    // 游戏启动后, IniSetLanguage执行一次，识别当前系统使用的语言, 确保界面中建立合适的字体
    public SetLanguage IniSetLanguage;
	/// <summary>
	/// Shared query helper. The methods below open ISE.db before running DBCS, DBCR or DBCN and
	/// close it afterwards.
	/// </summary>
	public ISE ISE;
	public DataVerExe DataVerExe;
    // 分享脚本
    public ShareSDK ssdk;
	/// <summary>
	///以下变量与函数依次是: 数据库连接对象, 字符申，命令 ,数据表本表
	/// </summary>
	public SqliteConnection db;
	public string sqlStr;
	public SqliteCommand dbCmd;
	public SqliteDataReader dbReader;

    public AudioSource BGM;
	/// <summary>
	/// 以下变量来自于UI界面对象
	/// </summary>
	public GameObject ui_loading;
	public GameObject ui_meassage;
	public GameObject ui_countrySelect;
	public Dropdown dropdown_country;
	public Dropdown dropdown_language;
	public Dropdown dropdown_gameHelp;
	public Dropdown dropdown_gameMusic;
	public GameObject goBtn_continuance;
	public Text text_debug;
    // 增值服务相关
    public GameObject ui_ADBuyedWeek;
    public Text text_ADBuyWeekTime;
    public GameObject ui_ADBuyedPermanent1;
	/// <summary>
	/// 所选ID，游戏年份
	/// </summary>
	public int iSelectCountryID;
	/// <summary>
	/// Read from the GameYear preference in Start. A value of 0 means there is no saved game, which
	/// hides Continue and makes NewGame go straight to country selection.
	/// </summary>
	public int iGameYear;

    /// <summary>
    /// 检查数据库是否已存在 
    /// 读取本地数据库版本，检查是否需要升级 
    /// 读取是否已保存的进度 
    /// 设定进度、帮助、音乐按钮设置 
    /// 检查系统语言和本地语言设定，如果不一致则采用系统语言 
    /// </summary>
    void Start ()
	{
		// The database is kept under persistentDataPath so it can be written to; the copy step
		// below runs only when no file is there yet.
		string sFilePath = Application.persistentDataPath + "/" + "Data.db";//定义需要保存的位置
		if (!System.IO.File.Exists(sFilePath))//如果在指定文件夹里面没有查到数据
		{
			// 把数据从streamAssets复制到可读写的Persistent目录里面,移动或复制都可以
			// 下面这个路径当中的/assets/Data.db 一定要在unity当中自己拷贝一个
			WWW dataWWW = new WWW("jar:file://" + Application.dataPath + "!/assets/Data.db");
			// Spins until the WWW request reports done, so Start cannot go on to write the file
			// before the bytes are available.
			bool Loading = true;
			while (Loading)
			{
				if (dataWWW.isDone)//看是否加载完毕
				{
					Loading = false;//停止判断
				}
			}
			System.IO.File.WriteAllBytes(sFilePath, dataWWW.bytes);  //写入文件的byte
		}
		// 如果文件存在，则直接读取数据路径，这个是直接本地打开
		db = new SqliteConnection("Data Source=" + sFilePath);//读取数据

		ISE.DBConnection();           //连接系统数据库（连接--查询--关闭）
		ISE.db.Open();
		// The data version is the Text1 value of the System row typed 游戏时间. It is returned through
		// ISE.sqlObj, and DataVerExe decides what to update from it.
		ISE.DBCS("SELECT Text1 FROM " + "System" + " WHERE Type = '游戏时间'");    //获取系统数据库的数据版本
		string dataVer=Convert.ToString(ISE.sqlObj);
		ISE.db.Close();
		DataVerExe.ExeUpdata(dataVer);    //根据数据版本进行更新
		// Registered here, before any share can start, so ShareGame results reach
		// ShareResultHandler.
		ssdk.shareHandler = ShareResultHandler;    //分享结果回调
		
		// GameYear是否已被改变过确定是否已经开始游戏
		iGameYear = PlayerPrefs.GetInt("GameYear", 0);
		
		if (iGameYear == 0)//等于0，在游戏开始界面就没有保存/继续按钮
		{
			goBtn_continuance.SetActive(false);
		}
		else
        {
			// 如果GameYear不等于0，则界面显示保存/继续按钮
			goBtn_continuance.SetActive(true);
		}
		
		// 读取游戏的帮助状态
		int GameHelp = PlayerPrefs.GetInt("GameHelp", 0);
		// The dropdown index is the stored value, so the option order must match: help defaults to
		// index 0 and music to index 1 (on).
		dropdown_gameHelp.value = GameHelp;
		// 读取游戏的音乐状态
		int gameMusic = PlayerPrefs.GetInt("GameMusic", 1);
		dropdown_gameMusic.value = gameMusic;
		if (gameMusic == 1)
		{
			//播放BGM
			BGM.Play();
			
		}
		
		//读取游戏的语言环境
		int iLanguage = PlayerPrefs.GetInt("Language", 555);
		//判断当前语言是多少
		if (iLanguage == 555)
        {
			// 555 marks "no saved choice". The system language is then mapped onto the index
			// scheme used by SetLAN and the language dropdown. For example, French becomes 3, and
			// any unlisted language becomes 0, which SetLAN treats as English.
			text_debug.text= Convert.ToString(Application.systemLanguage);
			switch (Application.systemLanguage)
            {
				case SystemLanguage.ChineseSimplified: 
					iLanguage = 1;
					break;
				case SystemLanguage.ChineseTraditional:
					iLanguage = 2;
					break;
				// Plain Chinese is treated as Traditional, index 2.
				case SystemLanguage.Chinese:
					iLanguage = 2;
					break;
				case SystemLanguage.French:
					iLanguage = 3;
					break;
				case SystemLanguage.Spanish:
					iLanguage = 4;
					break;
				case SystemLanguage.Portuguese:
					iLanguage = 5;
					break;
				case SystemLanguage.Russian:
					iLanguage = 6;
					break;
				case SystemLanguage.Arabic:
					iLanguage = 7;
					break;
				case SystemLanguage.German:
					iLanguage = 8;
					break;
				case SystemLanguage.Japanese:
					iLanguage = 9;
					break;
				case SystemLanguage.Turkish:
					iLanguage = 10;
					break;
				case SystemLanguage.Korean:
					iLanguage = 11;
					break;
				default:
					iLanguage = 0;
					break;
			}
			// Saved so later launches skip detection, and so CountryList and CountryListSelect
			// pick the matching CountryN column.
			PlayerPrefs.SetInt("Language", iLanguage);
		}
		SetLAN(iLanguage);
		dropdown_language.value = iLanguage;

        // 判断增值服广告是否购买过
        int ADStatus = PlayerPrefs.GetInt("ADStatus", 0);
        if (ADStatus==1) //永久
        {
            ui_ADBuyedPermanent1.SetActive(true);
        }
        else if (ADStatus==2) //一周
        {
            // Parses the time written by IAPConfig.CloseADAWeek; the default string applies only
            // when none was saved.
            DateTime ADBuyeDateTime = Convert.ToDateTime(PlayerPrefs.GetString("ADBuyeDateTime", "2017-11-24"));
            TimeSpan ts = DateTime.Now.Subtract(ADBuyeDateTime);
            // Counts whole elapsed days. A purchase made 6 days 23 hours ago gives 6 and still
            // shows the banner; at 7 days the status drops to 0 and ads resume.
            int iSpanData = ts.Days;
            if (iSpanData >= 7)
            {
                // Only the status is cleared; the saved purchase time stays in PlayerPrefs.
                PlayerPrefs.SetInt("ADStatus", 0);
            }
            else
            {
                ui_ADBuyedWeek.SetActive(true);
                text_ADBuyWeekTime.text=ADBuyeDateTime.ToShortDateString() + " - " + ADBuyeDateTime.AddDays(7).ToShortDateString();
            }
        }
    }

    /// <summary>
    /// 在iGameYear>0时候，点击开始游戏，询问是否建立新游戏（确定-否）
    /// 在iGameYear=0时候，点击开始游戏，显示国家选择界面
    /// </summary>
    public void NewGame()
	{
		if (iGameYear == 0)
        {
			// The dropdown is filled before the panel becomes visible.
			CountryList(); //读入下拉菜单
			ui_countrySelect.SetActive(true); //选择国家
		}
		else
        {
			// With a saved game, the player is asked to confirm instead of having progress
			// replaced directly.
			ui_meassage.SetActive(true);
		}
	}
	/// <summary>
	/// 游戏帮助按钮被按下，设定帮助
	/// </summary>
	public void GameHelpSwitch()
	{
		PlayerPrefs.SetInt("GameHelp", dropdown_gameHelp.value);
	}
	/// <summary>
	/// 游戏音乐按钮被按下,设定音乐
	/// </summary>
	public void GameMusicSwitch()
	{
		PlayerPrefs.SetInt("GameMusic", dropdown_gameMusic.value);

		// 1 means music on, the same meaning Start uses for the default.
		if (dropdown_gameMusic.value == 1)
		{
			//播放BGM
			BGM.Play();
		}
		else
		{
			//取消BGM
			BGM.Stop();
		}
	}
	/// <summary>
	/// 语言切换按钮被按下,设定语言
	/// </summary>
	public void LanguageSwitch()
	{
		PlayerPrefs.SetInt("Language", dropdown_language.value);
		// The dropdown index is used as the language index directly, so the dropdown options must
		// follow SetLAN's order.
		SetLAN(dropdown_language.value);

	}
	/// <summary>
	/// 根据传入的语言变量设定语言
	/// </summary>
	/// <param name="x"></param>
	public void SetLAN(int x)
	{
		string LAN = string.Empty;
		// These names are assigned to IniSetLanguage._Language. The index order must stay in step
		// with the system-language switch in Start and the language dropdown. Any index outside 0
		// to 11 leaves LAN as string.Empty, which is still assigned and applied.
		switch (x)
		{
			case 0:
				LAN = "English";
				break;
			case 1:
				LAN = "Chinese (Simplified)";
				break;
			case 2:
				LAN = "Chinese (Traditional)";
				break;
			case 3:
				LAN = "French";
				break;
			case 4:
				LAN = "Spanish";
				break;
			case 5:
				LAN = "Portuguese";
				break;
			case 6:
				LAN = "Russian";
				break;
			case 7:
				LAN = "Arabic";
				break;
			case 8:
				LAN = "German";
				break;
			case 9:
				LAN = "Japanese";
				break;
			case 10:
				LAN = "Turkish";
				break;
			case 11:
				LAN = "Korean";
				break;
			default:
				break;
		}
		IniSetLanguage._Language = LAN;
		IniSetLanguage.ApplyLanguage();
	}
	/// <summary>
	/// 国家选择菜单触发
	/// </summary>
	public void CountryListSelect()
	{
		ISE.db.Open();
		//读取当前语言设定
		int sysLanguage = PlayerPrefs.GetInt("Language", 0);
		// Finds the country by matching the shown caption against the CountryN column for the
		// current language index; for example, language 3 queries CountryN3. Single quotes are
		// doubled, so a name with an apostrophe still matches.
		ISE.DBCR("SELECT CountryID FROM Country_Source where CountryN" + sysLanguage + "= '" + dropdown_country.captionText.text.Replace("'", "''") + "'");
		ISE.dbReader.Read();
		// Takes CountryID from the first row that matched, read as a 16-bit integer.
		iSelectCountryID = ISE.dbReader.GetInt16(ISE.dbReader.GetOrdinal("CountryID"));
		ISE.dbReader.Close();
		ISE.db.Close();
	}
	/// <summary>
	/// 国家列表构造
	/// </summary>
	public void CountryList()
	{
		ISE.db.Open();
		//读取当前语言设定
		int sysLanguage = PlayerPrefs.GetInt("Language", 0);
		// Uses the same CountryN column that CountryListSelect matches against. It skips the row
		// whose CountryN0 is Walker and any row whose Status is not 正常.
		ISE.DBCR("SELECT CountryN" + sysLanguage + " FROM Country_Source where CountryN0!='Walker' and Status ='正常'");
		// Cleared first, so opening the selection again does not duplicate entries.
		dropdown_country.options.Clear();
		while (ISE.dbReader.Read())
        {
			//显示国家正常国家
			Dropdown.OptionData option = new Dropdown.OptionData();
			option.text = ISE.dbReader["CountryN" + sysLanguage].ToString();
			dropdown_country.options.Add(option);
		}
		ISE.dbReader.Close();
		ISE.db.Close();
	}

	/// <summary>
	/// 开始新游戏
	/// 源数据表复制到目的表
	/// 生成年份,保存家国ID
	/// 家国Policy=0,家国Map的Recruit设定为0
	/// day设定为2050年开始
	/// 显示读取界面, 跳转到Main场景
	/// </summary>
	public void NewData()
	{
		// Nothing happens until CountryListSelect has stored a country; 0 means none has been
		// picked.
		if(iSelectCountryID != 0)
        {
			// Each working table is passed with its _source counterpart. These calls run before
			// ISE.db is opened below.
			ISE.SqlCopy("Country", "Country_source");
			ISE.SqlCopy("Map", "Map_source");
			ISE.SqlCopy("MapArmy", "MapArmy_source");
			// A non-zero GameYear marks a saved game, so Start shows Continue on the next visit.
			PlayerPrefs.SetInt("GameYear", 2050);
			PlayerPrefs.SetInt("PlayerCountryID", iSelectCountryID);

			//将政策设定为0
			ISE.db.Open();
			// Only the chosen country's rows are reset.
			ISE.DBCN("UPDATE Country SET Policy=0 where CountryID=" + iSelectCountryID);
			ISE.DBCN("UPDATE Map SET Recruit=0 where CountryID=" + iSelectCountryID);
			//将日期设定为2050年
			ISE.DBCN("UPDATE System SET Date=date('2050-01-01') where Type = '游戏时间'");
			ISE.db.Close();

			// The loading panel is activated before LoadScene is called.
			ui_loading.SetActive(true);
			SceneManager.LoadScene("Main");
		}
	}

	/// <summary>
	/// 继续已保存的游戏
	/// </summary>
	public void ContinueGame()
	{
		// Nothing is reset; Main uses whatever the database and PlayerPrefs already hold.
		ui_loading.SetActive(true);
		SceneManager.LoadScene("Main");
	}

    /// <summary>
    /// 分享事件
    /// </summary>
    public void ShareGame()
    { 
        ShareContent content = new ShareContent();
        content.SetTitleUrl("https://play.google.com/store/apps/details?id=com.example.game");
        content.SetSiteUrl("https://play.google.com/store/apps/details?id=com.example.game");
        content.SetUrl("https://play.google.com/store/apps/details?id=com.example.game");
        content.SetMusicUrl("https://play.google.com/store/apps/details?id=com.example.game");
        content.SetImageUrl("https://images.example/share/Saving1.jpg");
        content.SetText("Wisdom,love,this is the light of our night.");
        content.SetTitle("Wisdom,love,this is the light of our night.");
        content.SetSite("Wisdom,love,this is the light of our night.");
        content.SetComment("Wisdom,love,this is the light of our night.");
        content.SetShareType((int)ContentType.Webpage);
        // The outcome comes back through ShareResultHandler, which Start registered.
        ssdk.ShowPlatformList(null, content, 100, 100);
    }
    private void ShareResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
    {
        // Only logs the outcome. On failure it prints the stack and msg entries of the result
        // table.
        if (state == ResponseState.Success)
        {
            print("share result :");
            print(MiniJSON.jsonEncode(result));
        }
        else if (state == ResponseState.Fail)
        {
            print("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
        }
        else if (state == ResponseState.Cancel)
        {
            print("cancel !");
        }
    }
    /// <summary>
    /// 打开链接
    /// </summary>
    public void BtnURLOpen()
    {
        // Both Chinese variants open the same page; every other system language opens the default
        // page.
        switch (Application.systemLanguage)
        {
            case SystemLanguage.ChineseSimplified:
                Application.OpenURL("https://social.example/cn-profile");
                break;
            case SystemLanguage.ChineseTraditional:
                Application.OpenURL("https://social.example/cn-profile");
                break;
            default:
                Application.OpenURL("https://social.example/profile");
                break;
        }
    }
    public void BtnURLMoreGame(int i)
    {
        // Only index 1 opens a page; any other value does nothing.
        switch (i)
        {
            case 1:
                //谷歌
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
                break;
            default:
                break;
        }
    }
}
