/*
 * Click handler for an army sprite's child, whose parent is named after the army's MapArmy ID. In
 * viewing mode, clicking one of the player's armies loads its position, size, level, power and
 * armament into shared GOR fields, shows the radar and action panel, and switches to army mode. In
 * army mode, a later click on another army measures distance from that stored position and, for an
 * enemy in range, fills the target fields and enables the attack button. A parent named Over gets
 * no further than the click sound and selection.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using UnityEngine.UI;

public class EvenArmy : MonoBehaviour {
	public GOR GOR;
	public virtual void OnMouseUp()
	{
		GameObject.FindWithTag("Aud_Click").GetComponent<AudioSource>().Play();
		GOR = GameObject.FindWithTag("GameSCR").GetComponent<GOR>();//游戏核心引用
		GOR.goSelectObject = this.transform.parent.gameObject;

		string BeSAID = this.transform.parent.name;
		
		GOR.SYS.MainButtomMenuChildGroup(GOR.goNull);
		switch(GOR.iMapMode)
			{
				case 0://模式：查看模式
				RangeRaderShow(BeSAID);
				break;

				case 1://模式：城市
				break;

				case 2://模式：军队
				if(BeSAID != "Over"){
					ArmyOrderShow();
				}
				break;

				default:
				break;
			}
	}

	public void RangeRaderShow(string BeSAID)
	{//显示军队雷达范围

        if (BeSAID != "Over")
        {
            //显示雷达
            GOR.ISE.db.Open();
			// The parent's name is spliced in as the ID and only the first row is read. An army of
			// another country leaves this method without changing any selection field.
			GOR.ISE.DBCR("SELECT * FROM MapArmy where ID =" + BeSAID);
			GOR.ISE.dbReader.Read();
			int iCountryID = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("CountryID"));

			if(iCountryID == GOR.iPlayerCountryID)
			{
				float fArmyX = GOR.ISE.dbReader.GetFloat(GOR.ISE.dbReader.GetOrdinal("x_axis"));
				float fArmyY = GOR.ISE.dbReader.GetFloat(GOR.ISE.dbReader.GetOrdinal("y_axis"));
				GOR.vSelectArmy = new Vector3(fArmyX,fArmyY,0);
				GOR.iSelectArmyID = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("ID"));
				GOR.iSelectArmyNum = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("Number"));
				GOR.sSelectArmyServices = GOR.ISE.dbReader["Services"].ToString();

				// Local position of this child sprite, not of the army object.
				GOR.fSelectXaxis = this.transform.localPosition.x;
				GOR.fSelectYaxis = this.transform.localPosition.y;

				GOR.iSelectArmyLv = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"));
				GOR.iSelectArmyCityID = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("CityID"));

				string sTemSA = "Army";
				// Power is unit count times the per-level table entry for the service, e.g. 200
				// units with an entry of 15 give 3000. sTemSA maps the service letter to the
				// Armament name and defaults to Army.
				switch(GOR.sSelectArmyServices){
					case "A":
					sTemSA = "Army";
					GOR.iSelectArmyPower = GOR.iSelectArmyNum * System.Convert.ToInt32(GOR.g_sArmyAPower[GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"))]);
					break;
					
					case "R":
					GOR.iSelectArmyPower = GOR.iSelectArmyNum * System.Convert.ToInt32(GOR.g_sArmyRPower[GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"))]);
					sTemSA = "Armor";
					break;

					case "F":
					sTemSA = "Air Force";
					GOR.iSelectArmyPower = (long)GOR.iSelectArmyNum * System.Convert.ToInt32(GOR.g_sArmyFPower[GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"))]);
					break;

					case "N":
					sTemSA = "Warship";
					GOR.iSelectArmyPower = GOR.iSelectArmyNum * System.Convert.ToInt32(GOR.g_sArmyNPower[GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"))]);
					break;

					default:
					break;
				}
				GOR.ISE.DBCS("SELECT ID FROM Armament where Services0='" + sTemSA + "' and Level=" + GOR.iSelectArmyLv);
			   	// The armament ID comes from the single-value query result left in sqlObj.
			   	GOR.iSelectArmamentID = System.Convert.ToInt16(GOR.ISE.sqlObj);

				GOR.sp_rangeRader.SetActive(true);
				// The radar sits at the army's world position divided by the map scale.
				GOR.sp_rangeRader.transform.localPosition = new Vector3(this.transform.parent.position.x / GOR.MAP.iScale,this.transform.parent.position.y / GOR.MAP.iScale,0);
				// The grandparent's name is the map unit number.
				GOR.iSelectArmyMapUnit = System.Convert.ToInt32(this.transform.parent.parent.name);
				GOR.ui_cityArmyMoveChoice.SetActive(false);
				GOR.ui_cityInfo.SetActive(false);
				GOR.goColFullScreen.SetActive(false);
				GOR.ui_actEdit.SetActive(true);
				// Army mode routes the next army click to ArmyOrderShow, which measures from the
				// vSelectArmy set above.
				GOR.iMapMode = 2;
				GOR.ui_actEdit.SetActive(true);
				GOR.ui_actEditClick.SetActive(true);

			}
            GOR.ISE.db.Close(); 
        }

	}

	/// <summary>
	/// Reads the clicked target's row and compares it with the army stored by RangeRaderShow, so
	/// that selection must come first.
	/// </summary>
	public void ArmyOrderShow()
	{
		//军队指令
		GOR.ISE.db.Open();
		GOR.ISE.DBCR("SELECT * FROM MapArmy where ID = " + this.transform.parent.name);
		GOR.ISE.dbReader.Read();

		float fBeSelectArmyX = GOR.ISE.dbReader.GetFloat(GOR.ISE.dbReader.GetOrdinal("x_axis"));
		float fBeSelectArmyY = GOR.ISE.dbReader.GetFloat(GOR.ISE.dbReader.GetOrdinal("y_axis"));
		GOR.vBeSelectArmy = new Vector3(fBeSelectArmyX,fBeSelectArmyY,0);
		
		// The target is also tested one map width to the left and to the right, so armies across
		// the horizontal wrap still count as in range.
		Vector3 vBeSelectArmyTo = new Vector3(GOR.vBeSelectArmy.x - 16384,GOR.vBeSelectArmy.y,0);
		Vector3 vBeSelectArmyTo2 = new Vector3(GOR.vBeSelectArmy.x + 16384,GOR.vBeSelectArmy.y,0);
		// Distances are divided by 100 before they are compared with g_fRadeRange. With the
		// selected army at x 100 and the target at x 16300, the direct distance gives 162, but the
		// copy shifted to -84 gives 1.84.
		float iDis0 = Vector3.Distance(GOR.vSelectArmy,GOR.vBeSelectArmy) / 100;
		float iDis1 = Vector3.Distance(GOR.vSelectArmy,vBeSelectArmyTo) / 100;
		float iDis2 = Vector3.Distance(GOR.vSelectArmy,vBeSelectArmyTo2) / 100;

		// Out of range in every direction shows the no-way message and prepares no attack.
		if(iDis0 > GOR.g_fRadeRange && iDis1 > GOR.g_fRadeRange && iDis2 > GOR.g_fRadeRange)
		{//超过行军范围
			GOR.btn_actEditClickTrue.SetActive(false);
			GOR.goColFullScreen.SetActive(true);
			GOR.text_msg.text = GOR.LangSystem.ArmyMNoWay[GOR.iL];
			GOR.ui_msg.SetActive(true);
			GOR.goColFullScreen.SetActive(true);
		}
		else
		{//行军开始
			int iBeSelectArmyCountryID = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("CountryID"));
			// A target of the player's own country that is in range leaves the attack button and
			// target fields untouched.
			if(iBeSelectArmyCountryID != GOR.iPlayerCountryID){//攻击类型军队
				GOR.iBeSelectArmyID = System.Convert.ToInt16(this.transform.parent.name);
				GOR.sBeSelectArmyServices = GOR.ISE.dbReader["Services"].ToString();
				GOR.iBeSelectArmyNum = GOR.ISE.dbReader.GetInt32(GOR.ISE.dbReader.GetOrdinal("Number"));
				GOR.iBeSelectArmyLv = GOR.ISE.dbReader.GetInt16(GOR.ISE.dbReader.GetOrdinal("Level"));

				GOR.btn_actEditClickTrue.SetActive(true);
				GOR.text_actEditClickTrue.text = GOR.LangSystem.Attack[GOR.iL];
				GOR.goColFullScreen.SetActive(true);
				// iArmyActType 3 is set together with the Attack button label.
				GOR.iArmyActType = 3;

				GOR.iCityArmysNum = GOR.iBeSelectArmyNum;
				
				int iTemCPower = 0;
				switch (GOR.sBeSelectArmyServices)
				{
					case "A":
					iTemCPower = System.Convert.ToInt32(GOR.g_sArmyAPower[GOR.iBeSelectArmyLv]);
					break;
					
					case "F":
					iTemCPower = System.Convert.ToInt32(GOR.g_sArmyFPower[GOR.iBeSelectArmyLv]);
					break;
					
					case "N":
					iTemCPower = System.Convert.ToInt32(GOR.g_sArmyNPower[GOR.iBeSelectArmyLv]);
					break;
					
					case "R":
					iTemCPower = System.Convert.ToInt32(GOR.g_sArmyRPower[GOR.iBeSelectArmyLv]);
					break;

					default:
					break;
				}
				// Target power is its unit count times the per-level entry; an unknown service
				// letter leaves the factor at 0.
				GOR.iBeSelectArmyPower = GOR.iCityArmysNum * iTemCPower;
			}
		}
        GOR.ISE.db.Close();

		// Children 0 and 3 of the target sprite are stored on GOR whether or not it was in range.
		GOR.textBeSelectArmyLoass = this.transform.parent.GetChild(0).GetComponent<TextMesh>();
		GOR.textBeSelectArmyNum = this.transform.parent.GetChild(3).GetComponent<TextMesh>();
	}


}
