/*
 * Map editor that adds new cities and countries to the SQLite tables. On start it fills the
 * alliance, enemy and country dropdowns from active countries. A double-click on the map drops a
 * marker and records its map coordinates in mux and muy, which the city insert later reads. Both
 * insert methods require every text input to be filled, then build SQL text from quoted strings
 * and checked numbers, opening and closing the shared connection around the writes.
 */
using System.Globalization;
using UnityEngine;
using Mono.Data.Sqlite;
using UnityEngine.UI;
using System;

public class EditGameCity : MonoBehaviour {
	public GOR GOR;
	public GameObject goNewCity;
	/// <summary>
	/// Map coordinates of the last double-click; x is shifted by one map width of 16384 when it
	/// falls outside 0..16384.
	/// </summary>
	public float mux,muy;//x，y偏移量
	public InputField CityName0;
	public InputField CityName1;
	public InputField CityName2;
	public Dropdown CountryID;
	public Text Bld_Pos;
	public Dropdown BuildType;
	public Dropdown Capital;
	public Dropdown Place;
	public InputField Popularity;
	public InputField Agriculture;
	public InputField Industry;
	public InputField Business;
	public InputField Army;
	public InputField Forces;
	public InputField Navy;
	public Dropdown Recruit;

	public Dropdown Aliance;
	public InputField CountryName0;
	public InputField CountryName1;
	public InputField CountryName2;
	public Dropdown Policy;
    public Dropdown Enemy;
	public InputField Money;
	public InputField PGDP;
	public InputField AGDP;
	public InputField IGDP;
	public InputField BGDP;
	public InputField ALevel;
	public InputField FLevel;
	public InputField NLevel;

	void Start()
	{
		LoadCountryList();
	}

	void OnGUI()
	{//双击新建城市
		Event current = Event.current;
		if (current.isMouse && (current.clickCount == 2))
		{
			// Only one unsaved marker exists at a time: a new double-click removes the previous
			// one.
			Destroy(goNewCity);
			Vector3 vMapCentre = new Vector3(GOR.MAP.fMapX,GOR.MAP.fMapY,0);
			Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			// Converts the world-space click into map units; with iScale 50, a click at world x 3
			// adds 6 to the map centre x.
			Vector3 vMouseOffset = new Vector3(mousePos.x * 100 / GOR.MAP.iScale,mousePos.y * 100 / GOR.MAP.iScale,0);

			Vector3 vMapAdd = vMapCentre + vMouseOffset;
			if(vMapAdd.x < 0){
				vMapAdd.x = vMapAdd.x + 16384;
			}
			else if(vMapAdd.x > 16384){
				vMapAdd.x = vMapAdd.x - 16384;
			}
			// Map units are 2048-wide tiles in rows of 8, so map point (5000, 3000) is unit 2 + 1
			// * 8 = 10. The loop turns that into one of the four loaded slots; with no match the
			// global index is kept.
			int iAddMapUnitH = (int)(vMapAdd.x / 2048) + (int)(vMapAdd.y / 2048) * 8;
			
			for(int i = 0;i < 4; i++)
			{
				if(GOR.MAP.iMapUnit[i] == iAddMapUnitH)
				{
					iAddMapUnitH = i;
					break;
				}
			}
			goNewCity = Instantiate(GOR.pre_spriteBuild);
            goNewCity.transform.localRotation = Quaternion.identity;
			// Set before parenting, so this is the click's world position; SetParent keeps world
			// position by default.
			goNewCity.transform.localPosition = new Vector3(mousePos.x,mousePos.y,0);
			goNewCity.GetComponent<Transform>().SetParent(GOR.MAP.go_mapUnit[iAddMapUnitH].transform);
			goNewCity.transform.localScale = new Vector3(1,1,1);
			goNewCity.name = "NewCity";

			mux = vMapAdd.x;
			muy = vMapAdd.y;

			Bld_Pos.text = mux.ToString() + "," + muy.ToString();
		}
	}

	/// <summary>
	/// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. it's becomes
	/// it''s; null becomes an empty string.
	/// </summary>
	private static string SqlText(string text)
	{
		return text == null ? string.Empty : text.Replace("'", "''");
	}

	/// <summary>
	/// Passes a value through only if it parses as an invariant-culture number, so " 12.5 " becomes
	/// 12.5, while "12,5" or "abc" becomes the SQL NULL literal.
	/// </summary>
	private static string SqlNumber(string text)
	{
		double parsed;
		if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed))
		{
			return text.Trim();
		}
		return "NULL";
	}

	public void DataBuildAdd()
	{//添加新城市
		// Nothing is written unless a position was picked, a country other than dropdown index 0
		// is chosen and every text field is filled.
		if(Bld_Pos.text != string.Empty && CountryID.value != 0											//判断是否为空值
			&& CityName0.text != string.Empty && CityName1.text != string.Empty && CityName2.text != string.Empty
			&& Popularity.text != string.Empty && Agriculture.text != string.Empty && Industry.text != string.Empty
			&& Business.text != string.Empty && Army.text != string.Empty && Forces.text != string.Empty && Navy.text != string.Empty)
		{
			GOR.ISE.db.Open();
			// The same row goes into Map_Source and Map; coordinates use the invariant culture so
			// the decimal separator is a dot, and Type and Place store the dropdown index plus
			// one.
			GOR.ISE.DBCN("INSERT INTO Map_Source (x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Capital,Type,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit)"
				+ " VALUES (" + mux.ToString(CultureInfo.InvariantCulture) + "," + muy.ToString(CultureInfo.InvariantCulture) + "," + CountryID.value + ",'" + SqlText(CityName0.text) + "','" + SqlText(CityName1.text) + "','" + SqlText(CityName2.text) + "',"
				+ Capital.value + "," + (BuildType.value + 1) + ","+ (Place.value + 1) + "," 
				+ SqlNumber(Popularity.text) + "," + SqlNumber(Agriculture.text) + "," + SqlNumber(Industry.text) + "," + SqlNumber(Business.text) + "," + SqlNumber(Army.text) + "," + SqlNumber(Forces.text) + "," + SqlNumber(Navy.text) + "," + Recruit.value + ")");

			GOR.ISE.DBCN("INSERT INTO Map (x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Capital,Type,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit)"
				+ " VALUES (" + mux.ToString(CultureInfo.InvariantCulture) + "," + muy.ToString(CultureInfo.InvariantCulture) + "," + CountryID.value + ",'" + SqlText(CityName0.text) + "','" + SqlText(CityName1.text) + "','" + SqlText(CityName2.text) + "',"
				+ Capital.value + "," + (BuildType.value + 1) + ","+ (Place.value + 1) + ","
				+ SqlNumber(Popularity.text) + "," + SqlNumber(Agriculture.text) + "," + SqlNumber(Industry.text) + "," + SqlNumber(Business.text) + "," + SqlNumber(Army.text) + "," + SqlNumber(Forces.text) + "," + SqlNumber(Navy.text) + "," + Recruit.value + ")");
			GOR.ISE.db.Close();
			// The marker stays on the map after saving, but is no longer destroyed by the next
			// double-click; an unsaved marker still is.
			goNewCity = null;
		}
	}
	public void DataCountryAdd()
	{//添加新国家
		if(CountryName0.text != string.Empty && CountryName1.text != string.Empty && CountryName2.text != string.Empty
			&& Money.text != string.Empty && PGDP.text != string.Empty && AGDP.text != string.Empty && IGDP.text != string.Empty && BGDP.text != string.Empty
			&& ALevel.text != string.Empty && FLevel.text != string.Empty && NLevel.text != string.Empty)
		{
			GOR.ISE.db.Open();
			// Alliance and enemy are stored as raw dropdown indices, Policy as index plus one.
			GOR.ISE.DBCN("INSERT INTO Country_Source (Aliance,CountryN0,CountryN1,CountryN2,Policy,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,Enemy1)"
				+ " VALUES (" + Aliance.value + ",'" + SqlText(CountryName0.text) + "','" + SqlText(CountryName1.text) + "','" + SqlText(CountryName2.text) + "',"
				+ (Policy.value + 1) + "," + SqlNumber(Money.text) + "," + SqlNumber(PGDP.text) + "," + SqlNumber(AGDP.text) + "," + SqlNumber(IGDP.text) + "," + SqlNumber(BGDP.text) + ","
				+ SqlNumber(ALevel.text) + "," + SqlNumber(FLevel.text) + "," + SqlNumber(NLevel.text) + "," + Enemy.value + ")");
			GOR.ISE.db.Close();
		}
	}

	public void LoadCountryList()
	{
		GOR.ISE.db.Open();
		GOR.ISE.DBCR("SELECT CountryN1 FROM Country_Source where Status ='正常'");
		while(GOR.ISE.dbReader.Read())
		{
			// Each option object is shared by all three dropdowns and appended after any existing
			// options, so a second call would list every country twice.
			Dropdown.OptionData temOption = new Dropdown.OptionData();
			temOption.text = GOR.ISE.dbReader["CountryN1"].ToString();

			Aliance.options.Add(temOption);
			Enemy.options.Add(temOption);
			CountryID.options.Add(temOption);
		}
		GOR.ISE.db.Close();
	}
}
