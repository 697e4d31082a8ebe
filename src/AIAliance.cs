/*
 * Lets the player act on the country selected in GOR.iSelectCountryID: transfer money to it,
 * invite it into an alliance, join an alliance with it, or leave the player's own alliance. Each
 * action opens the Data.db file under the persistent data path, reads or writes the Country table,
 * and closes it. It then reports the outcome through GOR's message panel, using the Language index
 * from PlayerPrefs. An alliance is stored as a country ID in each member's Aliance column, with 0
 * meaning none, and a Relation of 1 on the target blocks both invite and join. Aliance_Support
 * must run before SupMoney_UpDate, because it sets the slider range the transfer reads.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using UnityEngine.UI;
using System.Data;

public class AIAliance : MonoBehaviour {
	
	public GOR GOR;
	public SqliteConnection db;
	public string sqlStr;
	public SqliteCommand dbcmd;
	public SqliteDataReader reader;
	public GameObject AlianceSup;
	public Slider SupMoney;
	public Text SupMoneyText;

	
	/// <summary>
	/// Mirrors the slider into its label, rounded to a whole number the same way the transfer
	/// rounds it, so the shown figure matches what SupMoney_UpDate moves.
	/// </summary>
	public void SupMoney_Slider() {
		
		SupMoneyText.text = System.Convert.ToString(System.Convert.ToInt32(SupMoney.value));
	}
	
	public void SupMoney_UpDate() {
		// A zero amount does nothing and leaves the panel open.
		if (System.Convert.ToInt32(SupMoney.value) != 0) {
			int PlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
			int Language = PlayerPrefs.GetInt("Language",0);
			db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
			db.Open ();
			// Credits the selected country and then debits the player by the same amount, so for a
			// slider at 250 the target gains 250 and the player loses 250. The slider's maximum
			// was set to the player's Money when the panel opened.
			sqlStr = " UPDATE Country SET Money  = Money+"+System.Convert.ToInt32(SupMoney.value)+" Where CountryID = "+GOR.iSelectCountryID;
			dbcmd = new SqliteCommand (sqlStr, db);
			dbcmd.ExecuteNonQuery ();
			sqlStr = " UPDATE Country SET Money  = Money-"+System.Convert.ToInt32(SupMoney.value)+" Where CountryID = "+PlayerCountryID;
			dbcmd = new SqliteCommand (sqlStr, db);
			dbcmd.ExecuteNonQuery ();
			db.Close ();
			
			GOR.ui_cityInfo.SetActive(false);
			AlianceSup.SetActive(false);
			
			GOR.text_msg.text = GOR.LangSystem.AlianceMoneyEd[Language];
			GOR.ui_msg.SetActive(true);
			GOR.goColFullScreen.SetActive(true);
			// Reloads the play data so the changed Money values appear.
			GOR.IniMain.IniDataPlay();
		}
	}

	/// <summary>
	/// Opens the transfer panel only for a country other than the player's own, with the slider
	/// reset to 0 and capped at the player's current Money.
	/// </summary>
	public void Aliance_Support() {
		
		int PlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
		
		if (GOR.iSelectCountryID != PlayerCountryID) {
			
			db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
			db.Open ();
			sqlStr = "SELECT Money FROM Country where  CountryID = "+PlayerCountryID;
			dbcmd = new SqliteCommand (sqlStr, db);
			int FromMax = System.Convert.ToInt32(dbcmd.ExecuteScalar());
			
			SupMoney.value = 0;
			SupMoney.maxValue = FromMax;			
			SupMoneyText.text = "0";
			
			AlianceSup.SetActive(true);			
			db.Close ();
		}
	}

	public void Aliance_Invite() {
		
		int PlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
		int Language = PlayerPrefs.GetInt("Language",0);
		
		if (GOR.iSelectCountryID != PlayerCountryID) {
			db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
			db.Open ();
			
			string query = "SELECT Aliance,Relation FROM Country where  CountryID = "+GOR.iSelectCountryID;
			dbcmd = new SqliteCommand (query, db);
			reader = dbcmd.ExecuteReader ();
			reader.Read ();
			int TargetAliance = reader.GetInt32(reader.GetOrdinal("Aliance"));
			
			// A target already in an alliance cannot be invited.
			if (TargetAliance == 0) {			
			
				int SelfRelation = reader.GetInt32(reader.GetOrdinal("Relation"));
				
				// Random.Range with integer bounds excludes the upper one, so randomNum runs from
				// 0 to 100 and the invite succeeds on 20 of 101 values.
				int randomNum = Random.Range(0,101);
				if (SelfRelation!=1 && randomNum < 20) {
					// The player's own ID becomes the alliance ID for both rows, which makes the
					// player the leader that Aliance_Quit checks for.
					query = " UPDATE Country SET Aliance  = "+PlayerCountryID+" Where  CountryID ="+PlayerCountryID+" or CountryID = "+GOR.iSelectCountryID;
					dbcmd = new SqliteCommand (query, db);
					dbcmd.ExecuteNonQuery ();
					GOR.ui_cityInfo.SetActive(false);
					GOR.text_msg.text = GOR.LangSystem.AlianceJoinSuccess[Language];			
					GOR.ui_msg.SetActive(true);
					GOR.goColFullScreen.SetActive(true);
				}else{
					GOR.text_msg.text = GOR.LangSystem.AlianceJoinFail[Language];
					GOR.ui_msg.SetActive(true);
					GOR.goColFullScreen.SetActive(true);
				}
			}else{
				GOR.text_msg.text = GOR.LangSystem.NoMoreAliance[Language];
				GOR.ui_msg.SetActive(true);
				GOR.goColFullScreen.SetActive(true);
			}
			reader.Close ();
			db.Close ();
		
		}
	}

	public void Aliance_Join() {
		
		int PlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
		int Language = PlayerPrefs.GetInt("Language",0);
		
		if (GOR.iSelectCountryID != PlayerCountryID) {
			db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
			db.Open ();
			string query = "SELECT Aliance FROM Country where  CountryID = "+PlayerCountryID;
			dbcmd = new SqliteCommand (query, db);
			int SelfAliance = System.Convert.ToInt32(dbcmd.ExecuteScalar());
			
			// Joining requires the player to be in no alliance yet.
			if (SelfAliance == 0) {
			
				query = "SELECT Relation FROM Country where  CountryID = "+GOR.iSelectCountryID;
				dbcmd = new SqliteCommand (query, db);
				int SelfRelation = System.Convert.ToInt32(dbcmd.ExecuteScalar());
				
				int randomNum = Random.Range(0,101);
				
				// Succeeds on 30 of the 101 possible values.
				if (SelfRelation!=1 && randomNum < 30) {
					
					query = "SELECT Aliance FROM Country where CountryID = "+GOR.iSelectCountryID;
					dbcmd = new SqliteCommand (query, db);
					int TargetAliance = System.Convert.ToInt32(dbcmd.ExecuteScalar());
					// If the target already belongs to an alliance, the player takes that alliance
					// ID. Otherwise both rows take the target's ID, making the target the leader.
					if (TargetAliance != 0) {
						query = " UPDATE Country SET Aliance  = "+TargetAliance+" Where CountryID ="+PlayerCountryID;
						dbcmd = new SqliteCommand (query, db);
						dbcmd.ExecuteNonQuery ();
					}else{
						query = " UPDATE Country SET Aliance = "+GOR.iSelectCountryID+" Where CountryID ="+PlayerCountryID +" or CountryID = "+GOR.iSelectCountryID;
						dbcmd = new SqliteCommand (query, db);
						dbcmd.ExecuteNonQuery ();	
					}
					GOR.ui_cityInfo.SetActive(false);
					GOR.text_msg.text = GOR.LangSystem.AlianceJoinSuccess[Language];
					GOR.ui_msg.SetActive(true);
					GOR.goColFullScreen.SetActive(true);
				}else{
					// A refusal sets the target's Relation to 1, which blocks further invites and
					// joins with it until AIOperation.NumericalUpdata clears Relation at a
					// quarter-end month.
					query = " UPDATE Country SET Relation = 1 Where CountryID ="+GOR.iSelectCountryID;
					dbcmd = new SqliteCommand (query, db);
					dbcmd.ExecuteNonQuery ();	
					GOR.text_msg.text = GOR.LangSystem.AlianceJoinFail[Language];
					GOR.ui_msg.SetActive(true);
					GOR.goColFullScreen.SetActive(true);
				}
			}else{
				GOR.text_msg.text = GOR.LangSystem.HaveAliance[Language];
				GOR.ui_msg.SetActive(true);
				GOR.goColFullScreen.SetActive(true);
				}
				
			
			db.Close ();
		}
	}

	public void Aliance_Quit() {
		
		int PlayerCountryID = PlayerPrefs.GetInt("PlayerCountryID",0);
		int Language = PlayerPrefs.GetInt("Language",0);
		
		// Quitting only works while the player's own country is selected.
		if (GOR.iSelectCountryID == PlayerCountryID) {
			
			db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
			db.Open ();
			
			sqlStr = "SELECT Aliance FROM Country where  CountryID = "+PlayerCountryID;
			dbcmd = new SqliteCommand (sqlStr, db);
			int SelfAliance = System.Convert.ToInt32(dbcmd.ExecuteScalar());
			
			if(SelfAliance == 0){
				GOR.text_msg.text = GOR.LangSystem.NoAliance[Language];
			}else if(SelfAliance == PlayerCountryID){
				sqlStr = " UPDATE Country SET Aliance = 0 Where Aliance ="+PlayerCountryID;
				dbcmd = new SqliteCommand (sqlStr, db);
				dbcmd.ExecuteNonQuery ();
				GOR.text_msg.text = GOR.LangSystem.AlianceDissolve[Language];
			}else{
				sqlStr = " UPDATE Country SET Aliance = 0 Where CountryID ="+PlayerCountryID;
				dbcmd = new SqliteCommand (sqlStr, db);
				dbcmd.ExecuteNonQuery ();
				GOR.text_msg.text = GOR.LangSystem.AlianceQuit[Language];
			}
			db.Close ();
			
			GOR.ui_cityInfo.SetActive(false);
			GOR.ui_msg.SetActive(true);
			GOR.goColFullScreen.SetActive(true);
		}
	}

}
