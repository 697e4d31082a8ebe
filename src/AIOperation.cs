/*
 * Runs one AI turn: it cycles each country's name through a progress label, advances the
 * simulation on the _update copies of Country, Map and MapArmy, writes them back, and moves the
 * game date on one month. Operation starts the OptOver coroutine and schedules OptStart one second
 * later, and OptStart schedules OptDoneUpdata a second after that. OptOver waits until
 * OptDoneUpdata sets AIStatus to 1.
 */
using UnityEngine;
using System.Collections;
using Mono.Data.Sqlite;
using UnityEngine.UI;
using System.Data;

public class AIOperation : MonoBehaviour {
	
	public GOR GOR;
	public GameObject MessageBtn;
	public string[] sCountryName;
	public int AIStatus;

	public void Operation() {
		GOR.SYS.GameStatus();
		if (GOR.SYS.iGameStatus == 0) {
			AIStatus = 0;

			GOR.ISE.db.Open ();			
			int CountryCount = 1;			
			GOR.ISE.DBCS("SELECT count(*) FROM Country");
			if(System.Convert.ToString(GOR.ISE.sqlObj) != string.Empty){
				
				CountryCount = System.Convert.ToInt16(GOR.ISE.sqlObj);
				sCountryName = new string[CountryCount];
			}
			
			int i = 0;
			GOR.ISE.DBCR("SELECT CountryN"+GOR.iL+" FROM Country");
			while (GOR.ISE.dbReader.Read ()) {
				// Each entry is the name column for language index GOR.iL followed by that
				// language's AIOperation suffix.
				sCountryName[i] = GOR.ISE.dbReader["CountryN"+GOR.iL].ToString()+GOR.LangSystem.AIOperation[GOR.iL];
				i++;
			}
			GOR.ISE.db.Close();
			
			StartCoroutine(OptOver());
			Invoke("OptStart",1f);
		}
	}
	
	IEnumerator OptOver() {
		for (int i = 0; i < sCountryName.Length; i++) {
			GOR.text_msgPolicyInfo.text = sCountryName[i];
			yield return new WaitForSeconds (0.2f);
		}
        // Keeps the progress panel up until OptDoneUpdata finishes, then shows the situation
        // panel.
        while (AIStatus == 0)
        {
            yield return new WaitForSeconds(0.2f);
        }
        GOR.SYS.GameStatus();		
		GOR.ui_situation.SetActive(true);
		GOR.ui_msgPolicyInfo.SetActive(false);
	}

	public void OptStart() {
		// Pairs each live table with its _update table. NumericalUpdata and AIWarInitial then
		// change the _update tables, and OptDoneUpdata copies with the arguments reversed.
		GOR.ISE.SqlCopy("Country_update","Country");
		GOR.ISE.SqlCopy("Map_update","Map");
		GOR.ISE.SqlCopy("MapArmy_update","MapArmy");
		NumericalUpdata();
		GOR.AI_War.AIWarInitial();
		// This PlayerPrefs flag lets OptDoneUpdata run its write-back once per OptStart. While the
		// flag is 0, AIStatus stays 0 and OptOver keeps waiting.
		PlayerPrefs.SetInt("AIOptExeStatus",1);
		Invoke("OptDoneUpdata",1f);

	}

	public void OptDoneUpdata() {
		int AIOptExeStatus = PlayerPrefs.GetInt("AIOptExeStatus",0);
		if (AIOptExeStatus == 1) {
			GOR.ISE.SqlCopy("Country","Country_update");
			GOR.ISE.SqlCopy("Map","Map_update");
			GOR.ISE.SqlCopy("MapArmy","MapArmy_update");
			
			GOR.ISE.db.Open ();
			GOR.ISE.DBCN("UPDATE System SET Date=date(Date,'+1 month') where Type = '游戏时间'");
			GOR.ISE.db.Close ();
			
			GOR.MAP.ReBuildMap();
			GOR.IniMain.IniDataPlay();
			GOR.HistoryMain.ExeEven(GOR.text_playerDate.text);

			PlayerPrefs.SetInt ("AIOptExeStatus", 0);
			GOR.MAP.ChkPlayerFreeArmy();
            AIStatus = 1;
		}
	}

	/// <summary>
	/// Maps a percentage step to a per-turn stat change: 0 gives -1, 10 gives 0, 20 gives 1, 30
	/// gives 2 and 40 gives 3, while any other value gives 0.
	/// </summary>
	public int GDPadd(int g){
		int GDPAdd = 0;
		switch (g) {
		case 0:
			GDPAdd = -1;
			break;
		case 10:
			GDPAdd = 0;
			break;
		case 20:
			GDPAdd = 1;
			break;
		case 30:
			GDPAdd = 2;
			break;
		case 40:
			GDPAdd = 3;
			break;
		}
		return GDPAdd;
	}

	public void NumericalUpdata() {
		GOR.ISE.db.Open ();
		
		GOR.ISE.DBCS("SELECT strftime('%m',Date) as d FROM System WHERE Type = '游戏时间'");
		int month = System.Convert.ToInt32(GOR.ISE.sqlObj);
		// The month is read before OptDoneUpdata advances it. Quarter-start months change nothing,
		// and quarter-end months call GOR.ADU.Showad and clear every Relation, which reopens
		// alliance attempts.
		if ( month == 4 || month == 7 || month == 10 || month == 1) {
			
		}else if ( month == 3 || month == 6 || month == 9 || month == 12) {
			GOR.ADU.Showad();
			GOR.ISE.DBCN("UPDATE Country_update SET Relation = 0");
		}
		
		
		GOR.ISE.DBCN("UPDATE MapArmy_update SET Action = 0");
		
		int iMoney = 0;
		GOR.ISE.DBCR("SELECT * FROM Country_update where  Status = '正常'");
		while (GOR.ISE.dbReader.Read ()) {
			int thisCountryID = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("CountryID"));
			if(thisCountryID == GOR.iPlayerCountryID){
				GOR.ISE.DBCS("SELECT sum(Business) FROM Map_update where Recruit = 0 and CountryID = "+thisCountryID);
			}else{
				GOR.ISE.DBCS("SELECT sum(Business) FROM Map_update where CountryID = "+thisCountryID);
			}
			string sMoney = System.Convert.ToString(GOR.ISE.sqlObj);
			if(sMoney!=string.Empty){
				iMoney = System.Convert.ToInt32(sMoney);
				// Income is the Business sum times 20, reduced by the four GDP shares in integer
				// SQL arithmetic, so a sum of 50 with shares totalling 40 gives 1000*60/100 = 600.
				GOR.ISE.DBCN("UPDATE Country_update SET Money = Money+"+iMoney*20+"*(100-PGDP-AGDP-IGDP-BGDP)/100 where CountryN0!='Walker' and CountryID = "+thisCountryID);
			}
			
			// PGDP is shifted down by 20 first, so a PGDP of 20 gives -1 and a PGDP of 40 gives 1.
			int PGDPc = GDPadd(GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("PGDP")) - 20);
			int AGDPc = GDPadd(GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("AGDP")));
			int IGDPc = GDPadd(GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("IGDP")));
			int BGDPc = GDPadd(GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("BGDP")));
			
			GOR.ISE.DBCN("UPDATE Map_update SET Popularity = Popularity +"+PGDPc+",Agriculture = Agriculture +"+AGDPc+",Industry = Industry +"+IGDPc+",Business = Business +"+BGDPc+" where CountryID = "+thisCountryID+"");
			
			GOR.ISE.DBCN("UPDATE Map_update SET Popularity=0 where Popularity<0");
			GOR.ISE.DBCN("UPDATE Map_update SET Agriculture=0 where Agriculture<0");
			GOR.ISE.DBCN("UPDATE Map_update SET Industry=0 where Industry<0");
			GOR.ISE.DBCN("UPDATE Map_update SET Business=0 where Business<0");
		}
		for (int i = 1; i < 191; i++) {			
			GOR.ISE.DBCN("UPDATE Map_update SET Army="+Random.Range(0,500000)+" where CityID="+i+" and Capital=3 ");
		}

		// Recruiting cities grow their forces from Agriculture and Industry. The casts truncate,
		// so Industry 30 adds 1.5 to Armor and an Armor of 10 becomes 11.
		GOR.ISE.DBCN("UPDATE Map_update SET Army=Army+Agriculture*10,Armor=Cast((Armor+Industry*0.05) as int),Forces=Cast((Forces+Industry*0.1) as int),Navy=Cast((Navy+Industry*0.01) as int) where Recruit=1");
		GOR.ISE.DBCN("UPDATE Map_update SET Army=0 where Army<0");
		GOR.ISE.DBCN("UPDATE Map_update SET Armor=0 where Armor<0");
		GOR.ISE.DBCN("UPDATE Map_update SET Forces=0 where Forces<0");
		GOR.ISE.DBCN("UPDATE Map_update SET Navy=0 where Navy<0");
		
		GOR.ISE.db.Close ();
	}

}
