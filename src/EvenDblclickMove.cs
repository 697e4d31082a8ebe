/*
 * Places a preview of a new army where the map is double-clicked. The click is converted to map
 * coordinates, checked against the range around the selected city (mode 1) or army (mode 2), and
 * attached to the loaded tile that contains it. ReCheck then rejects the spot if a city or army is
 * too close, reading the wrapped coordinates that ArmyShow leaves in GOR. The preview is kept in
 * GOR.goNewArmy and is hidden again by the next double-click or by a failed check.
 */
using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;

public class EvenDblclickMove: MonoBehaviour {
	
	public GOR GOR;

	void OnGUI (){
		Event mDclick = Event.current;

		// The previous preview is hidden first, so an earlier placement does not stay visible.
		if(mDclick.isMouse && mDclick.clickCount ==2){
			if (GOR.goNewArmy != null) {
				GOR.goNewArmy.SetActive (false);
			}
		
			switch (GOR.iMapMode) {
			case 0:
				break;
			case 1:
				ArmyShow (GOR.vSelectCity);
				break;
			case 2:
				ArmyShow (GOR.vSelectArmy);
				break;
			default:
				break;
			}
		}
	}
	public void ArmyShow(Vector3 vSelectObject){

		Vector3 vMapUnitNX = new Vector3(GOR.MAP.fMapX, GOR.MAP.fMapY, 0);
		Vector3 v3D2Click= Camera.main.ScreenToWorldPoint(Input.mousePosition);
		// The world point is scaled to map units by 100 / iScale and added to the map origin, so
		// with iScale 1 a click at world x 2 adds 200 map units.
		Vector3 v3ClickOffset = new Vector3 (v3D2Click.x * 100 / GOR.MAP.iScale, v3D2Click.y * 100 / GOR.MAP.iScale, 0);
		Vector3 vMapUnitCX = vMapUnitNX + v3ClickOffset;
	
		Vector3 vOverUnit = new Vector3(vMapUnitCX.x-16384, vMapUnitCX.y, 0);
		Vector3 vOverUnit2 = new Vector3(vMapUnitCX.x+16384, vMapUnitCX.y, 0);

		float fNowDis = Vector3.Distance (vMapUnitCX, vSelectObject) / 100;
		float fOverDis = Vector3.Distance (vOverUnit, vSelectObject) / 100;
		float fOverDis2 = Vector3.Distance (vOverUnit2, vSelectObject) / 100;
		if (fNowDis > GOR.g_fRadeRange && fOverDis >GOR.g_fRadeRange && fOverDis2 >GOR.g_fRadeRange) {
			GOR.btn_actEditDBlclickTrue.SetActive (false);
			GOR.text_msg.text = GOR.LangSystem.ArmyMNoWay [GOR.iL];
			GOR.ui_msg.SetActive (true);
			GOR.goColFullScreen.SetActive (true);

		} else {
			// x is shifted by one map width back into 0..16384, matching the copies used in the
			// range test.
			if (vMapUnitCX.x < 0) {
				vMapUnitCX.x = vMapUnitCX.x + 16384;
			}else if(vMapUnitCX.x > 16384){
				vMapUnitCX.x = vMapUnitCX.x - 16384;
			}
			// Tiles are 2048 units square with 8 per row, so the point (5000, 3000) is in tile 2 +
			// 1·8 = 10. The loop then swaps the tile number for the slot, among the four loaded
			// ones, that holds that tile.
			int iMapUnitNowXY = (int)(vMapUnitCX.x / 2048) + (int)(vMapUnitCX.y / 2048) * 8;
		
			for (var i = 0; i < 4; i++) {
				if (GOR.MAP.iMapUnit [i] == iMapUnitNowXY) {
					iMapUnitNowXY=i;
					break;
				}
			}

			int iMapUnitNowY = GOR.MAP.iMapUnit [iMapUnitNowXY] / 8;
			// Tile 10 is in row 1, column 2, so its centre is (5120, 3072). The click at (5000,
			// 3000) is (-120, -72) from that centre, which becomes the local position (-1.2,
			// -0.72).
			Vector3 vLocalPos = new Vector3((GOR.MAP.iMapUnit [iMapUnitNowXY]-iMapUnitNowY*8) * 2048 + 1024, iMapUnitNowY * 2048 + 1024, 0);
			Vector3 vCentrePos = vMapUnitCX - vLocalPos;
		
			int iIcon = GOR.POL.iGetPoolNum (GOR.POL.poolArmyIcon, GOR.pre_spriteArmy);
			GOR.POL.poolArmyIcon [iIcon].transform.GetChild (2).GetComponent<SpriteRenderer> ().sprite = GOR.img_allFlag [GOR.iPlayerCountryID];
			GOR.POL.poolArmyIcon [iIcon].transform.GetChild (1).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GOR.POL.poolArmyIcon [iIcon].transform.GetChild (3).GetComponent<TextMesh> ().text = GOR.sSelectArmyServices+GOR.iSelectArmyNum+"\n"+GOR.g_sArmyLevel[GOR.iSelectArmyLv];
			GOR.POL.poolArmyIcon [iIcon].transform.GetChild (5).GetComponent<SpriteRenderer> ().sprite = GOR.img_armament [GOR.iSelectArmamentID];
		
			GOR.goNewArmy = GOR.POL.poolArmyIcon [iIcon];
			GOR.goNewArmy.GetComponent<Transform> ().SetParent (GOR.MAP.go_mapUnit [iMapUnitNowXY].transform);
			GOR.goNewArmy.transform.localRotation = Quaternion.identity;
			GOR.goNewArmy.transform.localPosition = new Vector3 (vCentrePos.x / 100, vCentrePos.y / 100, 0);
			GOR.goNewArmy.transform.localScale = new Vector3 (1, 1, 1);
			GOR.goNewArmy.name = "Over";

			GOR.fSelectXaxis = vMapUnitCX.x;
			GOR.fSelectYaxis = vMapUnitCX.y;

			// The city-click confirm button is hidden, so the only confirm left is the
			// double-click one that ReCheck sets.
			GOR.btn_actEditClickTrue.SetActive (false);
			ReCheck ();
		}

	}
	public void ReCheck(){
		// The clearance box reaches 40 map units each way and uses strict bounds, so a city or
		// army exactly 40 away does not block the placement.
		float fnewArmyX1 = GOR.fSelectXaxis + 40;
		float fnewArmyX2 = GOR.fSelectXaxis - 40;
		float fnewArmyY1 = GOR.fSelectYaxis + 40;
		float fnewArmyY2 = GOR.fSelectYaxis - 40;
		GOR.ISE.db.Open();
		GOR.ISE.DBCR ("SELECT x_axis FROM Map Where @X1>x_axis and x_axis>@X2 and @Y1>y_axis and y_axis>@Y2 limit 1",
			new SqliteParameter ("@X1", fnewArmyX1), new SqliteParameter ("@X2", fnewArmyX2),
			new SqliteParameter ("@Y1", fnewArmyY1), new SqliteParameter ("@Y2", fnewArmyY2));
		GOR.ISE.DBCR2 ("SELECT x_axis FROM MapArmy Where @X1>x_axis and x_axis>@X2 and @Y1>y_axis and y_axis>@Y2 limit 1",
			new SqliteParameter ("@X1", fnewArmyX1), new SqliteParameter ("@X2", fnewArmyX2),
			new SqliteParameter ("@Y1", fnewArmyY1), new SqliteParameter ("@Y2", fnewArmyY2));
		// A row in either Map or MapArmy, read through separate readers on the one open
		// connection, blocks the placement.
		if(GOR.ISE.dbReader.Read() || GOR.ISE.dbReader2.Read()){
			if (GOR.goNewArmy != null) {
				GOR.goNewArmy.SetActive (false);
			}

			GOR.btn_actEditDBlclickTrue.SetActive (false);
			GOR.text_msg.text = GOR.LangSystem.ArmyMToClose [GOR.iL];
			GOR.ui_msg.SetActive (true);
			GOR.goColFullScreen.SetActive (true);
		} else {

			GOR.btn_actEditDBlclickTrue.SetActive (true);
			GOR.goColFullScreen.SetActive (true);
		}
		GOR.ISE.db.Close();
	}
}
