/*
 * Drives the armament shop panel for the player's country. A tab press calls MenuSwitch, which
 * clears both panels, selects one of four services and triggers ShowArmamentData. ShowArmamentData
 * reads the country's current level for that service and fills a "current" panel and an "upgrade"
 * panel from Armament rows. ArmamentUpgrade then reuses the level and displayed price to either
 * show a no-money message or hand a staged UPDATE statement to the confirmation dialog. The
 * country row is never written here.
 */
using UnityEngine;
using System.Data;
using UnityEngine.UI;

public class GUIArmament : MonoBehaviour
{
    public GOR GOR;
	public RawImage[] goMenu;
	public Image img_activeIMG;
	public Text text_activeTypeName;
	public Text text_activeLevel;
	public Text text_activePrice;
	public Text text_activeInfo;
	public Image img_upgradeIMG;
	public Text text_upgradeTypeName;
	public Text text_upgradeLevel;
	public Text text_upgradePrice;
	public Text text_upgradeInfo;
	/// <summary>
	/// Set by ShowArmamentData and read by ArmamentUpgrade. A value of 0 means the service is not
	/// owned, and 5 is the top level.
	/// </summary>
	public int iSerLevel;
	public string sServices;
	/// <summary>
	/// A one-letter prefix that forms the Country column name, for example "R" + "Level" gives
	/// RLevel.
	/// </summary>
	public string sSer;

	public void MenuSwitch(int s)
	{
		img_activeIMG.sprite = null;
		img_activeIMG.color = new Color(0, 0, 0, 0);
		text_activeTypeName.text = "None";
		text_activeLevel.text = null;
		text_activePrice.text = null;
		text_activeInfo.text = null;
		img_upgradeIMG.sprite = null;
		img_upgradeIMG.color = new Color(0, 0, 0, 0);
		text_upgradeTypeName.text = "None";
		text_upgradeLevel.text = null;
		text_upgradePrice.text = null;
		text_upgradeInfo.text = null;

		// Records the chosen service on the confirmation dialog before any upgrade is staged.
		GOR.GUIMsgSelect.iBuyServices = s;
		switch(s)
		{
		case 0: sServices = "Army"; sSer = "A"; break;
		case 1: sServices = "Armor"; sSer = "R"; break;
		case 2: sServices = "Air Force"; sSer = "F"; break;
		case 3: sServices = "Warship"; sSer = "N"; break;
		}

		// Dims all four tabs, then highlights the chosen one.
		for(int i=0; i<4; i++)
		{
			goMenu[i].color = new Color(0 ,0 ,0, 0.41f);
		}
		goMenu[s].color = new Color(0 , 0.2f , 0.6f , 1);
		ShowArmamentData();
	}

	public void ShowArmamentData()
	{
		GOR.ISE.db.Open();

		// For s = 1 and country 7 this reads RLevel of country 7. If RLevel is 2, the current
		// panel shows the level-2 Armor row and the upgrade panel shows level 3.
		GOR.ISE.DBCS( "SELECT " + sSer + "Level FROM Country where CountryID =" + GOR.iPlayerCountryID );
		iSerLevel = System.Convert.ToInt16(GOR.ISE.sqlObj);
		// At level 0 the current panel keeps the "None" state that MenuSwitch set.
		if(iSerLevel != 0)
		{
			img_activeIMG.color = new Color(1, 1, 1, 1);
            GOR.ISE.DBCR( "SELECT * FROM Armament where Services0 = '" + sServices + "' and Level = " + iSerLevel );
			if ( GOR.ISE.dbReader.Read() )
			{
                // The row's ID column picks the sprite, not the level.
                img_activeIMG.sprite = this.GOR.img_armament [ GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ID")) ];
				text_activeTypeName.text = GOR.ISE.dbReader[ "Type0" ].ToString();
                text_activeLevel.text = GOR.g_sArmyLevel[iSerLevel];
				text_activePrice.text = GOR.ISE.dbReader[ "Price" ].ToString();
				text_activeInfo.text = GOR.ISE.dbReader[ "Info0" ].ToString();
			}
		}
		// At level 5 the upgrade panel stays cleared, and ArmamentUpgrade does nothing.
		if(iSerLevel < 5)
		{
			img_upgradeIMG.color = new Color(1, 1, 1, 1);
            GOR.ISE.DBCR( "SELECT * FROM Armament where Services0 = '" + sServices + "' and Level = " + (iSerLevel+1) );
			if ( GOR.ISE.dbReader.Read() )
			{
                img_upgradeIMG.sprite = this.GOR.img_armament [ GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("ID")) ];
                text_upgradeTypeName.text = GOR.ISE.dbReader[ "Type0" ].ToString();
                text_upgradeLevel.text = GOR.g_sArmyLevel[iSerLevel+1];
                text_upgradePrice.text = GOR.ISE.dbReader[ "Price" ].ToString();
                text_upgradeInfo.text = GOR.ISE.dbReader[ "Info0" ].ToString();
			}
		}

		GOR.ISE.db.Close();
	}

	public void ArmamentUpgrade()
	{
		if(iSerLevel < 5)
		{
			// The price is parsed from the upgrade panel, and the money from the player's
			// displayed total, not from the database. With price 500 and money 300, the no-money
			// message appears.
			int p = System.Convert.ToInt32(text_upgradePrice.text);
            if(p > (System.Convert.ToInt32(GOR.text_playerMoney.text)))
            {
                GOR.text_msg.text = GOR.LangSystem.ArmyBuyNoMoney [ GOR.iL ];
                GOR.ui_msg.SetActive( true );
                GOR.goColFullScreen.SetActive( true );
            }
			else
			{
				// With price 500, RLevel 2 and country 7, this stages "Money = Money-500,RLevel=3"
				// for country 7 and leaves it for the dialog.
				GOR.GUIMsgSelect.e = 1;
				GOR.GUIMsgSelect.str = "UPDATE Country SET Money = Money-"+p+","+sSer+"Level="+(iSerLevel+1)+" where CountryID = "+GOR.iPlayerCountryID;
                GOR.text_msgSelect.text = GOR.LangSystem.ArmyBuy1 [ GOR.iL ]+p+GOR.LangSystem.ArmyBuy2 [ GOR.iL ];
				GOR.ui_msgSelect.SetActive( true );
				GOR.goColFullScreen.SetActive( true );
			}
		}
	}
}
