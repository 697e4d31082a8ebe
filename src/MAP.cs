using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;

/// <summary>
/// The world map: a 16384 x 12288 plane that wraps horizontally, cut into 2048-unit tiles, 8 to a row
/// (tile = column + row * 8). The four tiles nearest the view centre are loaded into the four slots,
/// each with its cities and armies; one world unit is 100 map units at scale 1.
/// </summary>
public class MAP : MonoBehaviour
{
	public GOR GOR;

	//地图缩放
	public float iScale = 1f;
	public float iScaleVar = 1f;
	public float iScaleMin = 0.5f;
	public float iScaleMax = 3f;
	public Text textScale;

	//视图中心（地图坐标）
	public float fMapX, fMapY;

	//每个位置载入的地图块，999=无
	public int[] iMapUnit = { 999, 999, 999, 999 };
	public GameObject[] go_mapUnit = new GameObject[4];

	/// <summary>
	/// Loads the four tiles nearest the view centre; a slot whose tile changed is rebuilt with its
	/// tile sprite, cities and armies. Then every slot is placed and the scale shown.
	/// </summary>
	public void MapRefresh()
	{
		// Wrapped only when outside the plane: the sum with 16384 would round an in-range centre.
		fMapX %= 16384;
		if (fMapX < 0) {
			fMapX += 16384;
		}
		int iCol = (int)Mathf.Clamp((int)System.Math.Floor(fMapX / 2048 - 0.5f), -1, 7);
		int iRow = (int)Mathf.Clamp((int)System.Math.Floor(fMapY / 2048 - 0.5f), 0, 4);
		int[] iNear = new int[4];
		for (int i = 0; i < 4; i++) {
			iNear[i] = (iCol + i % 2 + 8) % 8 + (iRow + i / 2) * 8;
		}
		// Slots that already hold a wanted tile keep it; the others take the remaining tiles.
		for (int i = 0; i < 4; i++) {
			if (System.Array.IndexOf(iMapUnit, iNear[i]) >= 0) {
				continue;
			}
			for (int j = 0; j < 4; j++) {
				if (System.Array.IndexOf(iNear, iMapUnit[j]) < 0) {
					iMapUnit[j] = iNear[i];
					LoadMapUnit(j);
					break;
				}
			}
		}

		Transform tMap = go_mapUnit[0].transform.parent;
		tMap.localScale = new Vector3(iScale, iScale, 1);
		for (int i = 0; i < 4; i++) {
			Vector3 vCentre = MapUnitCentre(iMapUnit[i]);
			float dx = vCentre.x - fMapX;
			// The nearest wrapped copy of the tile.
			if (dx > 8192) {
				dx -= 16384;
			} else if (dx < -8192) {
				dx += 16384;
			}
			go_mapUnit[i].transform.localPosition = new Vector3(dx / 100, (vCentre.y - fMapY) / 100, 0);
		}
		textScale.text = "x" + iScale.ToString("0.##");
	}

	Vector3 MapUnitCentre(int iUnit)
	{
		return new Vector3((iUnit % 8) * 2048 + 1024, (iUnit / 8) * 2048 + 1024, 0);
	}

	/// <summary>
	/// Clears slot i (army icons back to their pool) and fills it with its tile's cities and armies.
	/// </summary>
	void LoadMapUnit(int i)
	{
		GameObject goUnit = go_mapUnit[i];
		goUnit.name = System.Convert.ToString(iMapUnit[i]);
		goUnit.GetComponent<SpriteRenderer>().sprite = GOR.img_map_worldX6[iMapUnit[i]];
		for (int k = goUnit.transform.childCount - 1; k >= 0; k--) {
			GameObject goChild = goUnit.transform.GetChild(k).gameObject;
			if (System.Array.IndexOf(GOR.POL.poolArmyIcon, goChild) >= 0) {
				goChild.SetActive(false);
				goChild.transform.SetParent(null);
			} else {
				Destroy(goChild);
			}
		}

		Vector3 vCentre = MapUnitCentre(iMapUnit[i]);
		float x0 = vCentre.x - 1024, y0 = vCentre.y - 1024;
		// The cities sit under one child named "Over": GUIArmyAct's army searches read the slot's other
		// children's names as army IDs and pass over "Over", so a city is never taken for the army of its number.
		GameObject goCities = new GameObject("Over");
		goCities.transform.SetParent(goUnit.transform, false);
		GOR.ISE.db.Open();
		//城市
		GOR.ISE.DBCR("SELECT * FROM Map where x_axis>=@X0 and x_axis<@X1 and y_axis>=@Y0 and y_axis<@Y1", MapUnitRange(x0, y0));
		while (GOR.ISE.dbReader.Read()) {
			GameObject goCity = Instantiate(GOR.pre_spriteBuild);
			goCity.name = GOR.ISE.dbReader["CityID"].ToString();
			goCity.transform.GetChild(1).GetComponent<SpriteRenderer>().sprite = GOR.img_allFlag[System.Convert.ToInt32(GOR.ISE.dbReader["CountryID"])];
			PlaceOnMapUnit(goCity, goCities, vCentre);
		}
		//军队
		GOR.ISE.DBCR("SELECT * FROM MapArmy where x_axis>=@X0 and x_axis<@X1 and y_axis>=@Y0 and y_axis<@Y1", MapUnitRange(x0, y0));
		while (GOR.ISE.dbReader.Read()) {
			string sServices = GOR.ISE.dbReader["Services"].ToString();
			int iLevel = System.Convert.ToInt32(GOR.ISE.dbReader["Level"]);
			int iAction = System.Convert.ToInt32(GOR.ISE.dbReader["Action"]);
			GOR.ISE.DBCS("SELECT ID FROM Armament where Services0=@Services and Level=@Level",
				new SqliteParameter("@Services", ServicesName(sServices)), new SqliteParameter("@Level", iLevel));
			int iArmament = System.Convert.ToInt32(GOR.ISE.sqlObj);

			int iIcon = GOR.POL.iGetPoolNum(GOR.POL.poolArmyIcon, GOR.pre_spriteArmy);
			GameObject goArmy = GOR.POL.poolArmyIcon[iIcon];
			goArmy.name = iAction == 0 ? GOR.ISE.dbReader["ID"].ToString() : "Over";
			goArmy.transform.GetChild(0).GetComponent<TextMesh>().text = null;
			goArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color = iAction == 0
				? GOR.pre_spriteArmy.transform.GetChild(1).GetComponent<SpriteRenderer>().color : new Color(1, 1, 1, 1);
			goArmy.transform.GetChild(2).GetComponent<SpriteRenderer>().sprite = GOR.img_allFlag[System.Convert.ToInt32(GOR.ISE.dbReader["CountryID"])];
			goArmy.transform.GetChild(3).GetComponent<TextMesh>().text = sServices + GOR.ISE.dbReader["Number"] + "\n" + GOR.g_sArmyLevel[iLevel];
			goArmy.transform.GetChild(5).GetComponent<SpriteRenderer>().sprite = GOR.img_armament[iArmament];
			PlaceOnMapUnit(goArmy, goUnit, vCentre);
		}
		GOR.ISE.db.Close();
	}

	SqliteParameter[] MapUnitRange(float x0, float y0)
	{
		return new SqliteParameter[] { new SqliteParameter("@X0", x0), new SqliteParameter("@X1", x0 + 2048),
			new SqliteParameter("@Y0", y0), new SqliteParameter("@Y1", y0 + 2048) };
	}

	void PlaceOnMapUnit(GameObject go, GameObject goUnit, Vector3 vCentre)
	{
		float x = System.Convert.ToSingle(GOR.ISE.dbReader["x_axis"]);
		float y = System.Convert.ToSingle(GOR.ISE.dbReader["y_axis"]);
		go.transform.SetParent(goUnit.transform);
		go.transform.localRotation = Quaternion.identity;
		go.transform.localPosition = new Vector3((x - vCentre.x) / 100, (y - vCentre.y) / 100, 0);
		go.transform.localScale = new Vector3(1, 1, 1);
	}

	/// <summary>
	/// The Armament name of a service letter.
	/// </summary>
	string ServicesName(string sServices)
	{
		switch (sServices) {
			case "R": return "Armor";
			case "F": return "Air Force";
			case "N": return "Warship";
			default: return "Army";
		}
	}

	/// <summary>
	/// Forgets the loaded tiles and loads them again (after captures and turns).
	/// </summary>
	public void ReBuildMap()
	{
		for (int i = 0; i < 4; i++) {
			iMapUnit[i] = 999;
		}
		MapRefresh();
	}

	/// <summary>
	/// Centres the view on the player's capital (its first city when it has none) and builds the map.
	/// </summary>
	public void IniMapPosPlayer()
	{
		GOR.ISE.db.Open();
		GOR.ISE.DBCR("SELECT x_axis,y_axis FROM Map where CountryID=@CountryID order by Capital!=1, CityID limit 1",
			new SqliteParameter("@CountryID", GOR.iPlayerCountryID));
		if (GOR.ISE.dbReader.Read()) {
			fMapX = System.Convert.ToSingle(GOR.ISE.dbReader["x_axis"]);
			fMapY = System.Convert.ToSingle(GOR.ISE.dbReader["y_axis"]);
		}
		GOR.ISE.db.Close();
		ReBuildMap();
	}

	/// <summary>
	/// Counts the player's armies that have not acted this turn.
	/// </summary>
	public void ChkPlayerFreeArmy()
	{
		GOR.ISE.db.Open();
		GOR.ISE.DBCS("SELECT count(*) FROM MapArmy where Action=0 and CountryID=@CountryID", new SqliteParameter("@CountryID", GOR.iPlayerCountryID));
		GOR.iPlayerFreeArmy = System.Convert.ToInt32(GOR.ISE.sqlObj);
		GOR.ISE.db.Close();
	}

	/// <summary>
	/// Leaves army-order mode: no mode, no pending action or new army, the order panels, the range
	/// radar and the full-screen cover closed.
	/// </summary>
	public void ActEditQuit()
	{
		GOR.iMapMode = 0;
		GOR.iArmyActType = 0;
		if (GOR.goNewArmy != null) {
			GOR.goNewArmy.SetActive(false);
			GOR.goNewArmy = null;
		}
		GOR.ui_actEdit.SetActive(false);
		GOR.ui_actEditClick.SetActive(false);
		GOR.btn_actEditDBlclickTrue.SetActive(false);
		GOR.btn_actEditClickTrue.SetActive(false);
		GOR.sp_rangeRader.SetActive(false);
		GOR.goColFullScreen.SetActive(false);
	}
}
