/*
 * Unity UI components for a map strategy game that read and write its SQL database through
 * GOR.ISE: a paged country ranking, city recruit and troop-move controls, a confirm dialog that
 * runs a stored statement, GDP allocation toggles, a polygon hit-tested image, event messages and
 * the start-up loader. Database methods pair GOR.ISE.db.Open with db.Close around their queries,
 * and scalar results are read back from GOR.ISE.sqlObj. After the recruit toggle, a purchase and a
 * GDP change, IniMain.IniDataPlay recomputes the player's shares, income and toggles from the
 * stored rows to refresh the HUD.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Country ranking of ten rows per page; iPageNow and iPageAll are shared by ReadListContent,
/// ReadData and PagaChange, so ReadListContent must run first to set the page total.
/// </summary>
public class GUIListItem : MonoBehaviour {
    public GOR GOR;
    public GameObject ui_goCountryList_main;
    public GameObject pre_countryListItem;
    public Image img_countryFlag;
    public Text text_page;

    /// <summary>
    /// Grows by 30 per row read in ReadData and becomes the list content height, so a full page of
    /// ten rows gives 300.
    /// </summary>
    public int iPanelHeight;
    public int iPageAll;
    public int iPageNow;

    /// <summary>
    /// Recounts pages, stores each listed country's Map row count in CityNum, then shows page 1;
    /// the CityNum update must come before ReadData because the page query sorts by CityNum.
    /// </summary>
    public void ReadListContent() {
        string strSQL = "SELECT * FROM Country where  Status = '正常' order by CityNum DESC limit 10";

        iPageNow = 1;
        GOR.ISE.db.Open();
        GOR.ISE.DBCS("SELECT count(*) FROM Country");
        if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
            int iCountryNum = Convert.ToInt16(GOR.ISE.sqlObj);
            // Page count rounds up: 23 countries give 23/10+1 = 3 with remainder 3, so 3 stay; 20
            // give 3, but remainder 0 lowers it to 2. With no rows the total becomes 0.
            iPageAll = iCountryNum / 10 + 1;
            int iPageRemain = (iCountryNum % 10);
            if (iPageRemain == 0) {
                iPageAll = (iCountryNum / 10);
            }
        }
        // Only rows with the same Status value as the page query are refreshed, so every country
        // the list can show has a current CityNum.
        GOR.ISE.DBCR("SELECT * FROM Country where  Status = '正常'");
        while (GOR.ISE.dbReader.Read()) {
            int iCountryID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
            GOR.ISE.DBCS("SELECT count(*) FROM Map where CountryID=" + iCountryID);
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                int iCityNum = Convert.ToInt16(GOR.ISE.sqlObj);
                GOR.ISE.DBCN("UPDATE Country SET CityNum = " + iCityNum + " Where CountryID =" + iCountryID);
            }
        }
        GOR.ISE.db.Close();

        ReadData(strSQL);
    }

    /// <summary>
    /// Fills the list from the rows of sqlstr: each row takes a pooled item and writes flag, name,
    /// city count and four force totals into fixed child slots 8 to 14 of the item.
    /// </summary>
    public void ReadData(string sqlstr) {
        iPanelHeight = 0;
        GOR.SYS.GSetFalseALL(ui_goCountryList_main);
        GOR.ISE.db.Open();
        GOR.ISE.DBCR(sqlstr);
        while (GOR.ISE.dbReader.Read()) {
            // Height is set inside the loop, so it ends at 30 times the number of rows read.
            iPanelHeight += 30;
            int iPoolNum = GOR.POL.iGetPoolNum(GOR.POL.poolCountryInfoItem, pre_countryListItem);
            // Scale is reset after re-parenting because SetParent keeps the world transform, which
            // can leave the item scaled by the container.
            GOR.POL.poolCountryInfoItem[iPoolNum].GetComponent<RectTransform>().SetParent(ui_goCountryList_main.GetComponent<RectTransform>());
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.localScale = new Vector3(1, 1, 1);

            ui_goCountryList_main.GetComponent<RectTransform>().sizeDelta = new Vector2(0, iPanelHeight);
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.localPosition = new Vector3(0, 0, 0);

            int iCountryID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
            // The flag sprite is indexed by CountryID, so img_allFlag needs an entry for every ID
            // stored in Country.
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(8).GetComponent<Image>().sprite = GOR.img_allFlag[iCountryID];
            // The name column is chosen by language index: with iL 0 the column read is CountryN0.
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(9).GetComponent<Text>().text = GOR.ISE.dbReader["CountryN" + GOR.iL].ToString();
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(10).GetComponent<Text>().text = GOR.ISE.dbReader["CityNum"].ToString();

            // Each total adds the garrison column in Map to the MapArmy Number sum for the
            // matching Services letter; the empty-string check keeps 0 when a query yields no
            // value, so a country without units shows 0.
            GOR.ISE.DBCS("SELECT sum(Army) FROM Map where CountryID=" + iCountryID);
            int iArmyNum = 0, iArmyNum2 = 0;
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iArmyNum = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            // Letters A, R, F and N are the same codes GUIMapCity and GUIPolicy use for army,
            // armor, air force and navy.
            GOR.ISE.DBCS("SELECT sum(Number) FROM MapArmy where Services='A' and CountryID=" + iCountryID);
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iArmyNum2 = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(11).GetComponent<Text>().text = Convert.ToString(iArmyNum + iArmyNum2);

            GOR.ISE.DBCS("SELECT sum(Armor) FROM Map where CountryID=" + iCountryID);
            int iArmorNum = 0, iArmorNum2 = 0;
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iArmorNum = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.ISE.DBCS("SELECT sum(Number) FROM MapArmy where Services='R' and CountryID=" + iCountryID);
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iArmorNum2 = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(12).GetComponent<Text>().text = Convert.ToString(iArmorNum + iArmorNum2);

            GOR.ISE.DBCS("SELECT sum(Forces) FROM Map where CountryID=" + iCountryID);
            int iForcesNum = 0, iForcesNum2 = 0;
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iForcesNum = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.ISE.DBCS("SELECT sum(Number) FROM MapArmy where Services='F' and CountryID=" + iCountryID);
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iForcesNum2 = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(13).GetComponent<Text>().text = Convert.ToString(iForcesNum + iForcesNum2);

            GOR.ISE.DBCS("SELECT sum(Navy) FROM Map where CountryID=" + iCountryID);
            int iNavyNum = 0, iNavyNum2 = 0;
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iNavyNum = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.ISE.DBCS("SELECT sum(Number) FROM MapArmy where Services='N' and CountryID=" + iCountryID);
            if (Convert.ToString(GOR.ISE.sqlObj) != string.Empty) {
                iNavyNum2 = Convert.ToInt32(GOR.ISE.sqlObj);
            }
            GOR.POL.poolCountryInfoItem[iPoolNum].transform.GetChild(14).GetComponent<Text>().text = Convert.ToString(iNavyNum + iNavyNum2);
        }
        GOR.ISE.db.Close();

        // Shows the page as current over total, such as 2/3.
        text_page.text = iPageNow + "/" + iPageAll;
    }

    /// <summary>
    /// Type 1 goes back a page and type 2 forward; other values do nothing, and the check against
    /// the first or last page stops stepping past either end.
    /// </summary>
    public void PagaChange(int ipageType) {
        switch (ipageType) {
            case 1:
                if (iPageNow != 1) {
                    iPageNow--;
                    // The offset is computed after the decrement: moving back to page 2 reads from
                    // row offset 10.
                    string strSQL = "SELECT * FROM Country where  Status = '正常' order by CityNum DESC limit 10 offset " + ((iPageNow - 1) * 10);
                    ReadData(strSQL);
                }
            break;
            case 2:
                if (iPageNow != iPageAll) {
                    iPageNow++;
                    string strSQL = "SELECT * FROM Country where  Status = '正常' order by CityNum DESC limit 10 offset " + ((iPageNow - 1) * 10);
                    ReadData(strSQL);
                }
            break;
        }
    }

}
/// <summary>
/// City panel actions; recruiting and moving troops only act when the selected city's country is
/// the player's own.
/// </summary>
public class GUIMapCity : MonoBehaviour {
    public GOR GOR;

    /// <summary>
    /// Flips toggle_cityRecruit and the city's Recruit column together; while recruiting the shown
    /// income is 0, otherwise it is Business * 20 * RGDP * 0.01, so Business 7 with RGDP 25 shows
    /// 35.
    /// </summary>
    public void CityArmyRecruit() {
        if (GOR.iSelectCountryID == GOR.iPlayerCountryID) {
            GOR.ISE.db.Open();
            if (!GOR.toggle_cityRecruit.isOn) {
                GOR.toggle_cityRecruit.isOn = true;
                GOR.ISE.DBCN("UPDATE Map SET Recruit=1 where CityID=" + GOR.iSelectCityID);
                GOR.text_cityIncome.text = GOR.LangSystem.Income[GOR.iL] + 0;
            } else {
                GOR.toggle_cityRecruit.isOn = false;
                GOR.ISE.DBCN("UPDATE Map SET Recruit=0 where CityID=" + GOR.iSelectCityID);
                GOR.ISE.DBCR("SELECT * FROM Map where CityID =" + GOR.iSelectCityID);
                GOR.ISE.dbReader.Read();
                int iBusiness = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("Business"));
                // The multiplication by 0.01d makes this a double, so the panel can show fractions
                // where IniDataPlay uses integer division.
                GOR.text_cityIncome.text = GOR.LangSystem.Income[GOR.iL] + iBusiness * 20 * GOR.IniMain.iPlayerRGDP * 0.01d;


            }

            GOR.ISE.db.Close();
            // Refresh is needed because the player's total income counts only cities with Recruit
            // = 0.
            GOR.IniMain.IniDataPlay();
        }
    }

    /// <summary>
    /// Opens the move dialog preset to the Army service letter "A", with the slider capped at the
    /// city's army count and the chosen count cleared.
    /// </summary>
    public void CityArmyMoveChoice() {
        if (GOR.iSelectCountryID == GOR.iPlayerCountryID) {
            GOR.ui_cityArmyMoveChoice.SetActive(true);
            GOR.slider_cityArmyMoveChoiceNumber.value = 0;
            GOR.slider_cityArmyMoveChoiceNumber.maxValue = GOR.iCityArmysNum;
            GOR.iSelectArmyLv = GOR.iSelectCityArmyLv;
            GOR.sSelectArmyServices = "A";
            GOR.toggle_cityArmyMoveA.isOn = true;
            GOR.iSelectArmyNum = 0;
        }
    }

    public void CityArmyMoveSliderNumber() {
        // Convert.ToInt32 rounds the float slider value to the nearest integer, with halves going
        // to the even number.
        GOR.iSelectArmyNum = Convert.ToInt32(GOR.slider_cityArmyMoveChoiceNumber.value);
        GOR.text_cityArmyMoveChoiceNumber.text = Convert.ToString(GOR.iSelectArmyNum);
    }

    /// <summary>
    /// Codes 1 to 4 pick army, air force, navy and armor in that order; other codes leave the
    /// earlier choice in place. Unity's Slider clamps its current value when maxValue drops below
    /// it.
    /// </summary>
    public void CityArmyMoveServicesSelect(int a) {
        switch (a) {
            case 1:
                GOR.slider_cityArmyMoveChoiceNumber.maxValue = GOR.iCityArmysNum;
                GOR.sSelectArmyServices = "A";
                GOR.iSelectArmyLv = GOR.iSelectCityArmyLv;
            break;
            case 2:
                GOR.slider_cityArmyMoveChoiceNumber.maxValue = GOR.iCityForcesNum;
                GOR.sSelectArmyServices = "F";
                GOR.iSelectArmyLv = GOR.iSelectCityForcesLv;
            break;
            case 3:
                GOR.slider_cityArmyMoveChoiceNumber.maxValue = GOR.iCityNavyNum;
                GOR.sSelectArmyServices = "N";
                GOR.iSelectArmyLv = GOR.iSelectCityNavyLv;
            break;
            case 4:
                GOR.slider_cityArmyMoveChoiceNumber.maxValue = GOR.iCityArmorNum;
                GOR.sSelectArmyServices = "R";
                GOR.iSelectArmyLv = GOR.iSelectCityArmorLv;
            break;
        }
    }

    public void CityArmyMoveRangeRaderShow() {
        // The text mirrors iSelectArmyNum through CityArmyMoveSliderNumber, so "0" means nothing
        // is chosen and only a message is shown.
        if (GOR.text_cityArmyMoveChoiceNumber.text == "0") {
            GOR.SYS.iMsgColActive = 1;
            GOR.text_msg.text = GOR.LangSystem.ArmysMoveNo[GOR.iL];
            GOR.ui_msg.SetActive(true);
        } else {
            // The Armament table names services in full, so the letter is mapped to that name
            // before looking up the armament ID for the chosen level; an unknown letter keeps
            // "Army".
            string sServices = "Army";

            switch (GOR.sSelectArmyServices) {
                case "A":
                    sServices = "Army";
                    break;
                case "R":
                    sServices = "Armor";
                    break;
                case "F":
                    sServices = "Air Force";
                    break;
                case "N":
                    sServices = "Warship";
                    break;
            }

            GOR.ISE.db.Open();
            GOR.ISE.DBCS("SELECT ID FROM Armament where Services0='" + sServices + "' and Level=" + GOR.iSelectArmyLv);
            GOR.iSelectArmamentID = Convert.ToInt16(GOR.ISE.sqlObj);
            GOR.ISE.db.Close();

            Vector3 vMapCenter = new Vector3(GOR.MAP.fMapX, GOR.MAP.fMapY, 0.0f);
            // The radar is placed at the city's offset from the map center divided by 100: a city
            // at (350, -200) with center (100, 100) lands at (2.5, -3).
            Vector3 cor = GOR.vSelectCity - vMapCenter;
            GOR.sp_rangeRader.SetActive(true);
            GOR.sp_rangeRader.transform.localPosition = new Vector3(cor.x / 100, cor.y / 100, 0);
            GOR.ui_cityArmyMoveChoice.SetActive(false);
            GOR.ui_cityInfo.SetActive(false);
            GOR.goColFullScreen.SetActive(false);
            // Hides the city panels, shows the action editor and sets map mode 1 so the following
            // map clicks are handled as a move target.
            GOR.ui_actEdit.SetActive(true);
            GOR.iMapMode = 1;
        }
    }

}
/// <summary>
/// Confirm dialog: e selects the action, str holds the statement to run and iBuyServices the
/// purchase tab to reopen; only e = 1 does anything.
/// </summary>
public class GUIMsgSelect : MonoBehaviour {
    public GOR GOR;
    public GUIArmament GUIArmament;
    public int e;
    public string str;
    public int iBuyServices;

    public void ButtonTrue() {
        switch (e) {
            case 1:
                BuyArmysUpdate(iBuyServices);
                break;
        }
    }

    /// <summary>
    /// Runs the stored statement, shows the purchase message, refreshes the HUD and reopens the
    /// purchase tab through GUIArmament.MenuSwitch; ButtonTrue passes the field value as the
    /// argument.
    /// </summary>
    public void BuyArmysUpdate(int iBuyServices) {
        GOR.ISE.db.Open();
        GOR.ISE.DBCN(str);
        GOR.ISE.db.Close();

        GOR.text_msg.text = GOR.LangSystem.ArmyBuyOK[GOR.iL];
        GOR.ui_msg.SetActive(true);
        GOR.goColFullScreen.SetActive(true);
        GOR.IniMain.IniDataPlay();
        GUIArmament.MenuSwitch(iBuyServices);
    }
}
public class GUIPolicy : MonoBehaviour {
    public GOR GOR;
    public RawImage[] imgMenu;
    public GameObject[] goMenu;
    public RawImage imgInsert;
    public Texture[] imgInsertGroup;

    public int iSerLevel;
    public string sServices;
    public string sSer;

    /// <summary>
    /// Selects tab s from 0 to 3, setting the service name and letter, showing only that tab's
    /// panel and highlighting its button; the loop expects four menus.
    /// </summary>
    public void MenuSwitch(int s) {
        imgInsert.texture = imgInsertGroup[s];
        // Stored so that a confirmed purchase in GUIMsgSelect reopens this same tab.
        GOR.GUIMsgSelect.iBuyServices = s;

        switch (s) {
            case 0: sServices = "Army"; sSer = "A"; break;
            case 1: sServices = "Armor"; sSer = "R"; break;
            case 2: sServices = "Air Force"; sSer = "F"; break;
            case 3: sServices = "Warship"; sSer = "N"; break;
        }

        for (int i = 0; i < 4; i++) {
            imgMenu[i].color = new Color(0, 0, 0, 0.41f);
            goMenu[i].gameObject.SetActive(false);
        }
        imgMenu[s].color = new Color(0, 0.2f, 0.6f, 1);
        goMenu[s].gameObject.SetActive(true);
    }

    /// <summary>
    /// Toggle index i is grouped in fives: i / 5 picks PGDP, AGDP, IGDP or BGDP and i % 5 the
    /// level; the first group maps to 20 to 60 percent, the others to 0 to 40, so i = 7 sets AGDP
    /// to 20.
    /// </summary>
    public void GDPToggleSelect(int i) {
        if (GOR.toggle_playerGDP[i].isOn) {
            string str = "PGDP";
            int tNum = i % 5;
            int iType = i / 5;
            int num = 0, iRemainGDP = 0;
            switch (tNum) {
                case 0:
                if (i != 0) {
                    num = 0;
                }
                else {
                    num = 20;
                }
                break;
                case 1:
                if (i != 1) {
                    num = 10;
                }
                else {
                    num = 30;
                }
                break;
                case 2:
                if (i != 2) {
                    num = 20;
                }
                else {
                    num = 40;
                }
                break;
                case 3:
                if (i != 3) {
                    num = 30;
                }
                else {
                    num = 50;
                }
                break;
                case 4:
                if (i != 4) {
                    num = 40;
                }
                else {
                    num = 60;
                }
                break;
            }

            switch (iType) {
                case 0:
                    str = "PGDP";
                    // iRemainGDP is the increase asked for over the current share; lowering a
                    // share gives a negative value and always passes the check.
                    iRemainGDP = num - GOR.IniMain.iPlayerPGDP;
                    break;
                case 1:
                    str = "AGDP";
                    iRemainGDP = num - GOR.IniMain.iPlayerAGDP;
                    break;
                case 2:
                    str = "IGDP";
                    iRemainGDP = num - GOR.IniMain.iPlayerIGDP;
                    break;
                case 3:
                    str = "BGDP";
                    iRemainGDP = num - GOR.IniMain.iPlayerBGDP;
                    break;
            }

            // Refuses when the increase exceeds the unassigned share: AGDP 10 with RGDP 10 asking
            // for 30 needs 20, so only the message appears.
            if (iRemainGDP > GOR.IniMain.iPlayerRGDP) {
                GOR.text_msg.text = GOR.LangSystem.MsgGDP1[GOR.iL] + GOR.IniMain.iPlayerRGDP + GOR.LangSystem.MsgGDP2[GOR.iL];
                GOR.ui_msg.SetActive(true);
                GOR.goColFullScreen.SetActive(true);
            }
            else {
                GOR.ISE.db.Open();
                GOR.ISE.DBCN("UPDATE Country SET " + str + "=" + num + " where CountryID = " + GOR.iPlayerCountryID);
                GOR.ISE.db.Close();
            }
            // Runs on both branches; when iGameStatus is 0 it turns back on the toggle of the
            // stored level, which after a refusal is the old one.
            GOR.IniMain.IniDataPlay();
        }
    }
}

/// <summary>
/// Image whose hit area is the attached polygon collider, so raycasts only land on points that
/// collider reports as inside it.
/// </summary>
[RequireComponent(typeof(PolygonCollider2D))]
public class GUIButtonImage : Image
{
	/// <summary>
	/// Component which participates in hit-testing support.
	/// </summary>
    private PolygonCollider2D ccollider;

    public void Awake()
    {
        ccollider = GetComponent<PolygonCollider2D>();
    }

	public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) {
		return ccollider.OverlapPoint(screenPoint);
	}
}
public class HistoryMain : MonoBehaviour {
	public GOR GOR;

	/// <summary>
	/// Sets the event text; a matching case label shows it and sets GOR.SYS.iColActive, while the
	/// default branch fills the text without showing anything.
	/// </summary>
	public void ExeEven(string sDate) {
        int iMsg = 1;
        switch (sDate) {
            // Labels must follow the year-space-dash-space-month format of text_playerDate, which
            // IniDataPlay fills from its strftime query.
            case "2050 - 01":
                GOR.text_msgHistory.text = GOR.LangHistory.HS205001[GOR.iL];
                break;
            default:
                GOR.text_msgHistory.text = GOR.LangHistory.HS205001[GOR.iL];
                GOR.text_msgHistory.text = GOR.text_msgHistory.text.Replace("\\n", "\n");
                iMsg = 0;
                break;
        }
        if (iMsg == 1) {
            ShowMsg();
            GOR.SYS.iColActive = 1;
        }
    }
    public void ShowMsg() {
        // The stored strings hold a backslash followed by n, which is turned into a real line
        // break here.
        GOR.text_msgHistory.text = GOR.text_msgHistory.text.Replace("\\n", "\n");
        GOR.ui_msgHistory.SetActive(true);
        GOR.goColFullScreen.SetActive(true);
    }
}
public class IniMain : MonoBehaviour {
    public GOR GOR;

    /// <summary>
    /// The player's four GDP shares in percent; iPlayerRGDP is the unassigned remainder, 100 minus
    /// their sum.
    /// </summary>
    public int iPlayerPGDP;
    public int iPlayerAGDP;
    public int iPlayerIGDP;
    public int iPlayerBGDP;
    public int iPlayerRGDP;

    /// <summary>
    /// Connects and initialises GOR, and only when iGameStatus is 0 sets up help points, music and
    /// the remaining start-up work; help defaults off and music on when PlayerPrefs has no saved
    /// value.
    /// </summary>
    void Start () {
		GOR.ISE.DBConnection ();
		GOR.goPtc_explode_01.SetActive(false);

        GOR.GORInitialize();
        GOR.SYS.GameStatus();

        if (GOR.SYS.iGameStatus == 0) {
            int iGameHelp = PlayerPrefs.GetInt("GameHelp", 0);
            if (iGameHelp == 1) {
                for (int i = 0; i < GOR.btnHelpPoint.Length; i++) {
                    GOR.btnHelpPoint[i].SetActive(true);
                }
            }

            if (PlayerPrefs.GetInt("GameMusic", 1) == 1)
            {
                GOR.BGM.Play();
            }
            GOR.ADU.StartAD();
            // IniDataPlay must run before ExeEven, since the event check reads the date text it
            // writes.
            IniDataPlay();
            GOR.MAP.IniMapPosPlayer();
            GOR.MAP.ChkPlayerFreeArmy();
            GOR.HistoryMain.ExeEven(GOR.text_playerDate.text);
        }
	}

    /// <summary>
    /// Reloads the player's GDP shares, date, money, non-recruiting city count and income from the
    /// database and selects the matching GDP toggles.
    /// </summary>
    public void IniDataPlay() {
        GOR.ISE.db.Open();
        GOR.ISE.DBCR ("SELECT CountryID FROM Country limit 1");
        GOR.ISE.DBCR2("SELECT CityID FROM Map limit 1");
        // If Country or Map has no rows, the connection is closed and SqlCopy is called with each
        // table and its _update partner.
        if (!GOR.ISE.dbReader.Read() || !GOR.ISE.dbReader2.Read()) {
            GOR.ISE.db.Close();
            GOR.ISE.SqlCopy ("Country","Country_update");
            GOR.ISE.SqlCopy("Map", "Map_update");
        } else {
            GOR.ISE.db.Close();
        }

        GOR.ISE.db.Open();
        int iRGDP = 0;
        GOR.img_playerFlag.sprite = GOR.img_allFlag [GOR.iPlayerCountryID];

        GOR.ISE.DBCS("SELECT strftime('%Y - %m',Date) as DD FROM System where Type='游戏时间'");
        GOR.text_playerDate.text = System.Convert.ToString(GOR.ISE.sqlObj);

        GOR.ISE.DBCR("SELECT * FROM Country where CountryID="+ GOR.iPlayerCountryID);
        while (GOR.ISE.dbReader.Read()) {

            iPlayerPGDP = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("PGDP"));
            iPlayerAGDP = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("AGDP"));
            iPlayerIGDP = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("IGDP"));
            iPlayerBGDP = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("BGDP"));
            GOR.text_playerPGDP.text = iPlayerPGDP + "%";
            GOR.text_playerAGDP.text = iPlayerAGDP + "%";
            GOR.text_playerIGDP.text = iPlayerIGDP + "%";
            GOR.text_playerBGDP.text = iPlayerBGDP + "%";

            // Popularity uses PGDP minus 20 because PGDP levels start at 20: PGDP 30 gives 10,
            // shown as "+0".
            GOR.text_playerPopularity.text = GDPConvertToAdd(iPlayerPGDP - 20);
            GOR.text_playerAgriculture.text = GDPConvertToAdd(iPlayerAGDP);
            GOR.text_playerIndustry.text = GDPConvertToAdd(iPlayerIGDP);
            GOR.text_playerBusiness.text = GDPConvertToAdd(iPlayerBGDP);

            // Shares of 30, 20, 10 and 20 sum to 80, leaving 20% unassigned.
            iRGDP = iPlayerPGDP + iPlayerAGDP + iPlayerIGDP + iPlayerBGDP;

            for (int i = 0; i < 4; i++) {
                GOR.text_playerRemain.text = (100 - iRGDP) + "%";
            }
            GOR.text_playerMoney.text = GOR.ISE.dbReader["Money"].ToString();
        }

        GOR.ISE.DBCS ("SELECT count(*) FROM Map where Recruit=0 and CountryID="+ GOR.iPlayerCountryID);
        string templatestr = System.Convert.ToString (GOR.ISE.sqlObj);
        // An empty result is shown as 0.
        if (templatestr!=string.Empty) {
            GOR.text_playerNotReCity.text =templatestr;	
        } else {
            GOR.text_playerNotReCity.text = "0";
        }

        int iBusiness = 0;
        GOR.ISE.DBCS("SELECT sum(Business) FROM Map where Recruit=0 and CountryID=" + GOR.iPlayerCountryID);
        templatestr = System.Convert.ToString(GOR.ISE.sqlObj);
        if (templatestr != string.Empty) {
            iBusiness = System.Convert.ToInt32(templatestr);
        }
        // With no matching country row iRGDP stays 0, so the unassigned share becomes 100.
        iPlayerRGDP = 100 - iRGDP;
        // Only cities with Recruit = 0 earn income: Business * 20 * RGDP%, the whole sum the turn
        // pays. Business 12 with RGDP 30 shows +72.
        GOR.text_playerIncome.text ="+"+(iBusiness*20*iPlayerRGDP/100);

        GOR.ISE.db.Close();

        GOR.SYS.GameStatus();
        if (GOR.SYS.iGameStatus == 0) {
            // Index each toggle group by level, the inverse of GDPToggleSelect: PGDP 20 to 60 maps
            // to 0 to 4, and IGDP 30 maps to 13.
            GOR.toggle_playerGDP[((iPlayerPGDP/10) - 2)].isOn =true;
            GOR.toggle_playerGDP[5 + (iPlayerAGDP/10)].isOn = true;
            GOR.toggle_playerGDP[10 + (iPlayerIGDP / 10)].isOn = true;
            GOR.toggle_playerGDP[15 + (iPlayerBGDP / 10)].isOn = true;
        }
    }

    /// <summary>
    /// Maps a share of 0, 10, 20, 30 or 40 to the bonus "-1" through "+3"; any other value returns
    /// an empty string.
    /// </summary>
    public string GDPConvertToAdd(int g) {
        string str = string.Empty;
        switch (g) {
            case 0:
                str = "-1";
                break;
            case 10:
                str = "+0";
                break;
            case 20:
                str = "+1";
                break;
            case 30:
                str = "+2";
                break;
            case 40:
                str = "+3";
                break;
        }
        return str;
    }
}
