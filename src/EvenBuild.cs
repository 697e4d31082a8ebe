/*
 * Handles a click on a city marker, either filling the city information panel from the Map and
 * Country tables or checking whether the selected army can reach the city and preparing a garrison
 * or attack order. OnMouseUp looks up the shared GOR object and stores the city ID parsed from the
 * parent object's name, then calls CityInfoShow or CityOrderShow. Both of those read the GOR
 * field, so they depend on OnMouseUp having filled it. Each one opens the ISE connection, reads
 * its rows in a fixed order because later queries replace earlier readers, and closes the
 * connection at the end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;

public class EvenBuild : MonoBehaviour {

	/// <summary>
	/// Filled on every handled click from the object tagged GameSCR, and reused by CityInfoShow and
	/// CityOrderShow without looking it up again.
	/// </summary>
	public GOR GOR;


	public void OnMouseUp () {

		string mName = this.transform.parent.name;

		// A marker whose parent is named NewCity is ignored, with no click sound and no mode
		// handling.
		if (mName!="NewCity"){
			GOR = GameObject.FindWithTag ("GameSCR").GetComponent<GOR> ();
			GameObject.FindWithTag ("Aud_Click").GetComponent<AudioSource> ().Play ();
			GOR.SYS.MainButtomMenuChildGroup (GOR.goNull);
			// Map mode 0 shows city figures, mode 2 offers garrison or attack, and mode 1 ignores
			// city clicks, so the city deploying an army stays selected.
			// The parent object's name is the CityID; a name outside the Int16 range or not
			// numeric throws here.
			switch (GOR.iMapMode) {
			case 0:
				GOR.iSelectCityID = Convert.ToInt16 (mName);
				CityInfoShow ();
				break;
			case 1:
				break;
			case 2:
				GOR.iSelectCityID = Convert.ToInt16 (mName);
				CityOrderShow ();
				break;
			default:
				break;
			}
		}
	}

	public void CityInfoShow (){
		GOR.ISE.db.Open();
		GOR.goColFullScreen.SetActive(true);

		// Every Map column this method needs is read before the Country query further down,
		// because that query replaces dbReader and the Map row can no longer be read.
		GOR.ISE.DBCR("SELECT * FROM Map where CityID ="+Convert.ToInt16 (this.transform.parent.name));
		if (GOR.ISE.dbReader.Read ()){

			GOR.iSelectCountryID=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("CountryID"));
			// The language index iL picks the column, so a CityName column must exist for each
			// language index.
			GOR.text_cityName.text = GOR.ISE.dbReader["CityName"+GOR.iL].ToString ();
			GOR.text_cityPopularity.text = GOR.LangSystem.Popularity [GOR.iL]+GOR.ISE.dbReader["Popularity"].ToString();
			GOR.text_cityAgriculture.text = GOR.LangSystem.Agriculture [GOR.iL]+GOR.ISE.dbReader["Agriculture"].ToString();
			GOR.text_cityIndustry.text = GOR.LangSystem.Industry [GOR.iL]+GOR.ISE.dbReader["Industry"].ToString();
			int iCityBusiness = GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Business"));
			GOR.text_cityBusiness.text = GOR.LangSystem.Business [GOR.iL]+iCityBusiness;

			int iCityRecruit = GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Recruit"));
			// A city that is not recruiting shows income of Business × 20 × iPlayerRGDP × 0.01, so
			// Business 50 with iPlayerRGDP 100 gives 50·20·100·0.01 = 1000. A recruiting city
			// shows 0 and a ticked recruit toggle.
			if (iCityRecruit == 0) {
				GOR.text_cityIncome.text = GOR.LangSystem.Income [GOR.iL] + iCityBusiness * 20 * GOR.IniMain.iPlayerRGDP * 0.01;
				GOR.toggle_cityRecruit.isOn = false;
			} else {
				GOR.text_cityIncome.text = GOR.LangSystem.Income [GOR.iL] + 0;
				GOR.toggle_cityRecruit.isOn = true;
			}
				

			GOR.iCityArmysNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Army"));
			GOR.iCityArmorNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Armor"));
			GOR.iCityForcesNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Forces"));
			GOR.iCityNavyNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Navy"));


			GOR.text_cityANumber.text = Convert.ToString (GOR.iCityArmysNum); 
			GOR.text_cityRNumber.text = Convert.ToString (GOR.iCityArmorNum); 
			GOR.text_cityFNumber.text = Convert.ToString (GOR.iCityForcesNum); 
			GOR.text_cityNNumber.text = Convert.ToString (GOR.iCityNavyNum); 

			GOR.iSelectArmyCityID = Convert.ToInt16 (this.transform.parent.name);

			// DBCS replaces only dbCmd and sqlObj, so dbReader still holds the Map row for the
			// Type and CityID reads that follow. When no TraText row matches, sqlObj is null and
			// Convert.ToString turns it into an empty string.
			GOR.ISE.DBCS ("SELECT L"+GOR.iL+" FROM TraText where Name = @Name", new SqliteParameter ("@Name", "Place"+GOR.ISE.dbReader["Place"].ToString()));
			GOR.text_cityType.text = Convert.ToString (GOR.ISE.sqlObj);

			GOR.ISE.DBCS ("SELECT L"+GOR.iL+" FROM TraText where Name = @Name", new SqliteParameter ("@Name", "CityType"+GOR.ISE.dbReader["Type"].ToString()));	
			GOR.text_cityType.text = GOR.text_cityType.text + " "+ Convert.ToString (GOR.ISE.sqlObj)+ " NO."+GOR.ISE.dbReader["CityID"].ToString();

			float fXTemp = GOR.ISE.dbReader.GetFloat (GOR.ISE.dbReader.GetOrdinal ("x_axis"));
			float fYTemp = GOR.ISE.dbReader.GetFloat (GOR.ISE.dbReader.GetOrdinal ("y_axis"));
			// In map mode 1, the double-click handler measures the placement range from this
			// stored position.
			GOR.vSelectCity = new Vector3 (fXTemp, fYTemp, 0);

			// From here on, dbReader holds the owning country's row, and only Country columns can
			// be read through it.
			GOR.ISE.DBCR ("SELECT * FROM Country where CountryID ="+GOR.iSelectCountryID);
			if (GOR.ISE.dbReader.Read()){
				GOR.text_cityName.text =GOR.ISE.dbReader["CountryN"+GOR.iL].ToString()+"·"+ GOR.text_cityName.text;

				// Each level is used as an index into the power arrays and g_sArmyLevel, so it
				// must fall inside those arrays.
				GOR.iSelectCityArmyLv = GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("ALevel"));
				GOR.iSelectCityArmorLv = GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("RLevel"));
				GOR.iSelectCityForcesLv = GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("FLevel"));
				GOR.iSelectCityNavyLv = GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("NLevel"));
				GOR.text_cityAPower.text = GOR.g_sArmyAPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("ALevel"))];
				GOR.text_cityRPower.text = GOR.g_sArmyRPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("RLevel"))];
				GOR.text_cityFPower.text = GOR.g_sArmyFPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("FLevel"))];
				GOR.text_cityNPower.text = GOR.g_sArmyNPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("NLevel"))];
				GOR.text_cityALevel.text = GOR.g_sArmyLevel[GOR.iSelectCityArmyLv];
				GOR.text_cityRLevel.text = GOR.g_sArmyLevel[GOR.iSelectCityArmorLv];
				GOR.text_cityFLevel.text = GOR.g_sArmyLevel[GOR.iSelectCityForcesLv];
				GOR.text_cityNLevel.text = GOR.g_sArmyLevel[GOR.iSelectCityNavyLv];
				// The alliance name is read through the second reader so that the Country row in
				// dbReader stays readable for the Policy column afterwards. When no country
				// matches, the label is followed by a single space.
				GOR.ISE.DBCR2 ("SELECT CountryN"+GOR.iL+" FROM Country where CountryID = @CountryID", new SqliteParameter ("@CountryID", GOR.ISE.dbReader["Aliance"]));
				if (GOR.ISE.dbReader2.Read ()) {
					GOR.text_cityAliance.text = GOR.LangSystem.CityAliance [GOR.iL] + GOR.ISE.dbReader2 ["CountryN"+GOR.iL].ToString ();
				} else {
					GOR.text_cityAliance.text = GOR.LangSystem.CityAliance [GOR.iL] + " ";
				}
					
				GOR.ISE.DBCS ("SELECT L"+GOR.iL+" FROM TraText where Name = @Name", new SqliteParameter ("@Name", "CountryPolicy"+GOR.ISE.dbReader["Policy"].ToString()));
				GOR.text_cityPolicy.text = Convert.ToString(GOR.ISE.sqlObj);
		}
		}


		// The panel is shown even when no Map row matched, in which case its texts keep whatever
		// they held before.
		GOR.ui_cityInfo.SetActive(true);


		GOR.ISE.db.Close();
	}

	/// <summary>
	/// Checks whether the clicked city is within range of the selected army, counting the copies of
	/// the map one width (16384) to the left and to the right, then offers garrison for own cities
	/// or attack for others.
	/// </summary>
	public void CityOrderShow (){

		GOR.ISE.db.Open();
		GOR.ISE.DBCR ("SELECT * FROM Map where CityID =" + GOR.iSelectCityID);
		GOR.ISE.dbReader.Read ();
		float fXTemp = GOR.ISE.dbReader.GetFloat (GOR.ISE.dbReader.GetOrdinal ("x_axis"));
		float fYTemp = GOR.ISE.dbReader.GetFloat (GOR.ISE.dbReader.GetOrdinal ("y_axis"));
		GOR.vSelectCity = new Vector3 (fXTemp, fYTemp, 0);

		// The map wraps horizontally every 16384 units, so the city is also measured at its
		// wrapped positions to the left and to the right.
		Vector3 vOverUnit = new Vector3(fXTemp-16384, fYTemp, 0);
		Vector3 vOverUnit2 = new Vector3(fXTemp+16384, fYTemp, 0);
		// The distances are divided by 100 before they are compared with g_fRadeRange. For a city
		// at x 100 and an army at x 16200, the direct distance is 161, but the right-hand copy at
		// 16484 is only 2.84 away, so the city counts as reachable whenever the range is at least
		// 2.84.
		float fNowDis = Vector3.Distance (GOR.vSelectCity, GOR.vSelectArmy) / 100;
		float fOverDis = Vector3.Distance (vOverUnit, GOR.vSelectArmy) / 100;
		float fOverDis2 = Vector3.Distance (vOverUnit2, GOR.vSelectArmy) / 100;

		// The city is out of reach only when all three distances exceed the range.
		if (fNowDis > GOR.g_fRadeRange && fOverDis >GOR.g_fRadeRange && fOverDis2 >GOR.g_fRadeRange) {
			GOR.btn_actEditClickTrue.SetActive (false);
			GOR.text_msg.text = GOR.LangSystem.ArmyMNoWay [GOR.iL];
			GOR.ui_msg.SetActive (true);
			GOR.goColFullScreen.SetActive (true);

		} else {
			GOR.btn_actEditClickTrue.SetActive (true);
			GOR.goColFullScreen.SetActive (true);

			// This is read from the Map row that dbReader still holds, and so are the garrison
			// counts below, before the Country query replaces that reader.
			GOR.iSelectCountryID = GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("CountryID"));

			// A city of the player's own country gets action type 1 (garrison). Any other city
			// gets type 2 (attack), and its defending strength is also computed.
			if (GOR.iSelectCountryID == GOR.iPlayerCountryID) {
			
				GOR.text_actEditClickTrue.text = GOR.LangSystem.Garrisoned [GOR.iL];
				GOR.iArmyActType = 1;
				GOR.iSelectCityID = Convert.ToInt16 (this.transform.parent.name);
			} else {
			
				GOR.text_actEditClickTrue.text = GOR.LangSystem.Attack [GOR.iL];
				GOR.iArmyActType = 2;
				GOR.iSelectCityID = Convert.ToInt16 (this.transform.parent.name);
				GOR.iCityArmysNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Army"));
				GOR.iCityArmorNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Armor"));
				GOR.iCityForcesNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Forces"));
				GOR.iCityNavyNum=GOR.ISE.dbReader.GetInt32 (GOR.ISE.dbReader.GetOrdinal ("Navy"));

				GOR.ISE.DBCR ("SELECT * FROM Country where CountryID = " + GOR.iSelectCountryID);
				GOR.ISE.dbReader.Read ();
				// The power tables hold strings, so each entry must parse as an integer. For
				// example, Army 10 at power 5 and Armor 2 at power 20, with no Forces or Navy,
				// give 10·5 + 2·20 = 90.
				int iArmyAPower = System.Convert.ToInt32 (GOR.g_sArmyAPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("ALevel"))]);
				int iArmyRPower = System.Convert.ToInt32 (GOR.g_sArmyRPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("RLevel"))]);
				int iArmyFPower = System.Convert.ToInt32 (GOR.g_sArmyFPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("FLevel"))]);
				int iArmyNPower = System.Convert.ToInt32 (GOR.g_sArmyNPower [GOR.ISE.dbReader.GetInt16 (GOR.ISE.dbReader.GetOrdinal ("NLevel"))]);

				// Each garrison is multiplied by its own service's power, as AIWar does for the same sum.
				GOR.iBeSelectArmyPower = GOR.iCityArmysNum*iArmyAPower+GOR.iCityArmorNum*iArmyRPower+GOR.iCityForcesNum*iArmyFPower+GOR.iCityNavyNum*iArmyNPower;

				// Child 0 of the marker is expected to carry a TextMesh and child 1 a
				// SpriteRenderer; both are kept in GOR alongside the target's power.
				GOR.textBeSelectArmyLoass = this.transform.parent.GetChild (0).GetComponent<TextMesh> ();
				GOR.imageBeSelectCityFlag = this.transform.parent.GetChild (1).GetComponent<SpriteRenderer> ();

			}

		}
		GOR.ISE.db.Close();

	}
}
