/*
 * Upgrades the game's SQLite data from v1.1.0's predecessor layout to v1.1.0 by sending a fixed
 * list of SQL statements through IniS.ISE.DBCN, between one Open and one Close on IniS.ISE.db. It
 * stamps the new version and adds three cities. It retunes country policy and enemy values,
 * renames two translation keys, and adds seven language columns to TraText, the three Country
 * tables and the three Map tables. It then fills those columns in the _Source tables and ends by
 * adding country 28 with its city 102. The steps depend on their order: each column must be added
 * before any UPDATE or INSERT names it, and the key renames must come before the rows are looked
 * up by their new names.
 */
using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;

/// <summary>
/// A MonoBehaviour, so it lives on a GameObject and does its work only when some other code calls
/// its public method; it keeps no state of its own besides the IniS reference.
/// </summary>
public class DataV1_0_0 : MonoBehaviour {
	/// <summary>
	/// Reached through IniS.ISE for both the connection (db) and the statement runner (DBCN). As a
	/// public MonoBehaviour field it can be set in the Inspector or from code, and it must be
	/// non-null with ISE set before the upgrade method runs, or the first line throws a
	/// NullReferenceException.
	/// </summary>
	public IniStart IniS;
	/// <summary>
	/// Applies the whole upgrade in one call, with no parameters and no return value. It does not
	/// read the stored version first, so the caller must make sure it runs only on data that still
	/// has the old layout. On a second run SQLite rejects every ADD of a column that already
	/// exists, and the INSERTs would try to write CityIDs 99–102 and CountryID 28 again.
	/// </summary>
	public void UpdataV1_0_0ToV1_1_0(){
		// Every statement below goes through DBCN while this connection is open. The matching
		// Close is the last line of the method, so the connection is released only after all the
		// statements have been issued.
		IniS.ISE.db.Open ();
		// The method opens no transaction, so this version stamp is written before any of the
		// other changes. If a later statement fails, the Type row already reads v1.1.0 even though
		// the rest of the upgrade did not finish.
		IniS.ISE.DBCN("UPDATE System SET Text1 = 'v1.1.0' where Type = '游戏时间'");
		//添加美洲城市迈阿密，洛杉矶，拉斯维加斯
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (99,4485.568,5344.225,13,'Miami','迈阿密','邁阿密',2,40,70,120,140,20000,0,100,1)");
		// These three INSERTs set only the sixteen columns Map_Source had before the upgrade.
		// CityName3–CityName9 do not exist yet at this point, so the new cities get those names
		// later, from the same per-city UPDATEs used for the older rows.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (100,2997.092,5855.672,13,'Las Vegas','拉斯维加斯','拉斯維加斯',1,40,30,80,250,5000,0,0,1)");
		// Values are matched to columns by position only, so the VALUES list must keep the same
		// order as the column list. Here, for example, 20000 goes into Army, 100 into Forces, 100
		// into Navy and 1 into Recruit.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (101,2767.83,5783.133,13,'Los Angeles','洛杉矶','洛杉磯',1,40,70,140,180,20000,100,100,1)");
		//修改国家政策适应CountryID变化
		IniS.ISE.DBCN("UPDATE Country_Source SET Policy=2 where CountryID = 1 or CountryID = 4 or CountryID = 5 or CountryID = 6 or CountryID = 7 or CountryID = 8 or CountryID = 9 or CountryID = 25 or CountryID = 26 or CountryID = 27");
		// The three Policy updates use lists of CountryIDs that do not overlap: 1, 4–9 and 25–27
		// get 2; 14 and 20–23 get 3; 2 and 15 get 4. No country is changed twice. Any CountryID
		// not named in these lists, such as 3 or 10, keeps the Policy it had before.
		IniS.ISE.DBCN("UPDATE Country_Source SET Policy=3 where CountryID = 14 or CountryID = 20 or CountryID = 21 or CountryID = 22 or CountryID = 23");
		// If an ID were added to more than one of these lists, the statement that runs later would
		// win, because each UPDATE simply overwrites Policy.
		IniS.ISE.DBCN("UPDATE Country_Source SET Policy=4 where CountryID = 2 or CountryID = 15");
		// Each Enemy1 update writes only that one column. Policy and every other field of the
		// matching row stay as they are.
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=72 where CountryID = 3");
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=61 where CountryID = 19");
		// CountryID 15 also appears in the Policy=4 list above. The two statements write different
		// columns, so country 15 ends up with Policy 4 and Enemy1 56, and the order between them
		// does not matter.
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=56 where CountryID = 12 or CountryID = 15");
		//添加多语言软件支持
		IniS.ISE.DBCN("UPDATE TraText SET L0 = 'Military base',L1 = '基地',L2 = '基地',Name = 'CityType0' where Name = 'CityType1'");
		// The order of these two renames matters. The first turns the old CityType1 row into
		// CityType0, which frees the name CityType1 for this statement to give to the former
		// CityType2 row. If they were swapped, CityType2 would become CityType1 first, and then
		// the other rename would match both rows and name them both CityType0.
		IniS.ISE.DBCN("UPDATE TraText SET L0 = 'City',L1 = '城市',L2 = '城市',Name = 'CityType1' where Name = 'CityType2'");
		//添加7个语言
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L3 CHAR");
		// SQLite gives a column declared CHAR text affinity. Every existing row gets NULL in the
		// new column until an UPDATE fills it. Running ADD for a column name that already exists
		// is rejected by SQLite.
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L8 CHAR");
		// After this line TraText has L0 through L9. The UPDATEs below write L3–L9 in a single
		// statement per key, so all seven columns must exist before them, or SQLite rejects the
		// whole statement.
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L9 CHAR");
		// This lookup uses the key names as they are after the renames above. CityType0 here means
		// the row that now holds "Military base", so this UPDATE must stay after the rename step.
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'base militaire',L4 = 'Base militar',L5 = 'Base Militar',L6 = 'военная база',L7 = 'قاعدة عسكرية',L8 = 'militärbasis',L9 = '軍事基地' where Name = 'CityType0'");
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'ville',L4 = 'Ciudad',L5 = 'Cidade',L6 = 'город',L7 = 'مدينة',L8 = 'stadt',L9 = '都市' where Name = 'CityType1'");
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'politique: la popularité',L4 = 'Política: popularidad',L5 = 'Política: popularidade',L6 = 'политике: популярность',L7 = 'سياسة: شعبية',L8 = 'politik: popularität',L9 = '政策：人心' where Name = 'CountryPolicy1'");
		// Inside an SQL string literal a doubled single quote stands for one apostrophe, so the
		// stored French text contains a single apostrophe. A single unescaped quote at this spot
		// would end the literal early and break the statement.
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'politique: l''agriculture',L4 = 'Política: la agricultura',L5 = 'Política: agricultura',L6 = 'политике: сельское хозяйство',L7 = 'السياسة الزراعية',L8 = 'politik: landwirtschaft',L9 = '政策：農業' where Name = 'CountryPolicy2'");
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'politique：activité',L4 = 'Política：Businese',L5 = 'Política：Businese',L6 = 'политики：businese',L7 = '[بوسنس]：سياسة',L8 = 'politik：businese',L9 = '方針：ビジネス' where Name = 'CountryPolicy3'");
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'politique：Industry',L4 = 'Política：La industria',L5 = 'Política：A indústria',L6 = 'политики：промышленность',L7 = 'الصناعة：سياسة',L8 = 'politik：industrie',L9 = '方針：工業' where Name = 'CountryPolicy4'");
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'politique：Empire',L4 = 'Política：El imperio',L5 = 'Política：empire',L6 = 'политики：империи',L7 = 'الإمبراطورية：سياسة',L8 = 'politik：Empire',L9 = '方針：帝国' where Name = 'CountryPolicy5'");
		// The Place1 and Place2 keys were not renamed, so these two UPDATEs find their rows under
		// their original names.
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'inland',L4 = 'Interior',L5 = 'Interior',L6 = 'по внутреннему',L7 = 'داخلي',L8 = 'binnenland',L9 = '内陸' where Name = 'Place1'");
		// Only the nine keys named above get values in L3–L9. Any other TraText row keeps NULL in
		// those seven columns.
		IniS.ISE.DBCN("UPDATE TraText SET L3 = 'coastal',L4 = 'Coastal',L5 = 'Costeiras',L6 = 'в прибрежных районах',L7 = 'ساحلي',L8 = 'küste',L9 = '沿岸' where Name = 'Place2'");
		//添加国家更新7个语言
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN3 CHAR");
		// The same seven name columns are added to Country, Country_Source and Country_Update, so
		// all three tables share one layout. Only Country_Source is filled below; the new columns
		// in Country and Country_Update stay NULL in every row they already hold.
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN9 CHAR");
		// Country_Source needs these columns both for the per-country UPDATEs and for the INSERT
		// of country 28 at the end of the method, which names CountryN3–CountryN9 directly.
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN3 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN9 CHAR");
		// Country_Update gets the columns but no values in this method, so its rows read NULL for
		// CountryN3–CountryN9.
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN3 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN9 CHAR");
		//更新
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Qing',CountryN4 = 'China-Qing',CountryN5 = 'China-Qing',CountryN6 = 'китай-цин',CountryN7 = 'الصين-تشينغ',CountryN8 = 'China-Qing',CountryN9 = '中国-清' where CountryID = '1'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Japon',CountryN4 = 'Japón',CountryN5 = 'O japão',CountryN6 = 'Япония',CountryN7 = 'اليابان',CountryN8 = 'Japan',CountryN9 = '日本' where CountryID = '2'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'La Fédération de Russie',CountryN4 = 'Rusia',CountryN5 = 'A rússia',CountryN6 = 'россия',CountryN7 = 'روسيا',CountryN8 = 'Russland',CountryN9 = 'ロシア' where CountryID = '3'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Wan',CountryN4 = 'China-Wan',CountryN5 = 'China-Wan',CountryN6 = 'китай-аньхой',CountryN7 = 'انهوى-الصين',CountryN8 = 'China-Wan',CountryN9 = '中国-皖' where CountryID = '4'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Zhi',CountryN4 = 'China-Zhi',CountryN5 = 'China-Zhi',CountryN6 = 'китай-чжи',CountryN7 = 'الصين-زهي',CountryN8 = 'China-Zhi',CountryN9 = '中国-直' where CountryID = '5'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Feng',CountryN4 = 'China-Feng',CountryN5 = 'China-Feng',CountryN6 = 'китай-фэн',CountryN7 = 'الصين-فنغ',CountryN8 = 'China-Feng',CountryN9 = '中国-奉' where CountryID = '6'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Dian',CountryN4 = 'China-Dian',CountryN5 = 'China-Dian',CountryN6 = 'китай-дянь',CountryN7 = 'الصين-ديان',CountryN8 = 'China-Dian',CountryN9 = '中国-滇' where CountryID = '7'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Jin',CountryN4 = 'China-Jin',CountryN5 = 'China-Jin',CountryN6 = 'китай-джин',CountryN7 = 'الصين-جين',CountryN8 = 'China-Jin',CountryN9 = '中国-晉' where CountryID = '8'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Chine-Gui',CountryN4 = 'China-Gui',CountryN5 = 'China-Gui',CountryN6 = 'китай-гуй',CountryN7 = 'الصين-',CountryN8 = 'China-Gui',CountryN9 = '中国-桂' where CountryID = '9'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'France',CountryN4 = 'Francia',CountryN5 = 'França',CountryN6 = 'франция',CountryN7 = 'فرنسا',CountryN8 = 'frankreich',CountryN9 = 'フランス' where CountryID = '10'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Siam',CountryN4 = 'Siam',CountryN5 = 'Siam',CountryN6 = 'Сиам',CountryN7 = 'سيام',CountryN8 = 'Siam',CountryN9 = 'シャム' where CountryID = '11'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'British',CountryN4 = 'British',CountryN5 = 'British',CountryN6 = 'в великобритании',CountryN7 = 'البريطانية',CountryN8 = 'britische',CountryN9 = '英国' where CountryID = '12'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Les États - Unis',CountryN4 = 'América',CountryN5 = 'América',CountryN6 = 'америка',CountryN7 = 'أمريكا',CountryN8 = 'amerika',CountryN9 = 'アメリカ' where CountryID = '13'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Pays - Bas',CountryN4 = 'Países Bajos',CountryN5 = 'Países baixos',CountryN6 = 'нидерланды',CountryN7 = 'هولندا',CountryN8 = 'niederlande',CountryN9 = 'オランダ' where CountryID = '14'");
		// An UPDATE that matches no row is not an error in SQLite. If some CountryID from 1 to 27
		// had no row, its names would simply not be written, and nothing would report it.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Allemagne',CountryN4 = 'Alemania',CountryN5 = 'A alemanha',CountryN6 = 'Германия',CountryN7 = 'ألمانيا',CountryN8 = 'Deutschland',CountryN9 = 'ドイツ' where CountryID = '15'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Portugal',CountryN4 = 'Portugal',CountryN5 = 'Portugal',CountryN6 = 'Португалия',CountryN7 = 'البرتغال',CountryN8 = 'Portugal',CountryN9 = 'ポルトガル' where CountryID = '16'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Espagne',CountryN4 = 'España',CountryN5 = 'A espanha',CountryN6 = 'Испания',CountryN7 = 'إسبانيا',CountryN8 = 'Spanien',CountryN9 = 'スペイン' where CountryID = '17'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Italie',CountryN4 = 'Italia',CountryN5 = 'A itália',CountryN6 = 'Италия',CountryN7 = 'إيطاليا',CountryN8 = 'Italien',CountryN9 = 'イタリア' where CountryID = '18'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Austro - hongrois',CountryN4 = 'El Imperio Austro - húngaro',CountryN5 = 'áustria - hungria',CountryN6 = 'Австро - венгерской',CountryN7 = 'النمسا',CountryN8 = 'österreich - UNGARN',CountryN9 = 'ハンガリー' where CountryID = '19'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Serbie',CountryN4 = 'Serbia',CountryN5 = 'A sérvia',CountryN6 = 'Сербия',CountryN7 = 'صربيا',CountryN8 = 'Serbien',CountryN9 = 'セルビア' where CountryID = '20'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Norvège',CountryN4 = 'Noruega',CountryN5 = 'A noruega',CountryN6 = 'Норвегия',CountryN7 = 'النرويج',CountryN8 = 'Norwegen',CountryN9 = 'ノルウェー' where CountryID = '21'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Suède',CountryN4 = 'Suecia',CountryN5 = 'A suécia',CountryN6 = 'Швеция',CountryN7 = 'السويد',CountryN8 = 'Schweden',CountryN9 = 'スウェーデン' where CountryID = '22'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Danemark',CountryN4 = 'Dinamarca',CountryN5 = 'A dinamarca',CountryN6 = 'Дания',CountryN7 = 'الدانمرك',CountryN8 = 'Dänemark',CountryN9 = 'デンマーク' where CountryID = '23'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Ottoman',CountryN4 = 'Osman',CountryN5 = 'Osman',CountryN6 = 'Осман',CountryN7 = 'عثمان',CountryN8 = 'Osman',CountryN9 = 'オスマン' where CountryID = '24'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Mexique',CountryN4 = 'México',CountryN5 = 'México',CountryN6 = 'Мексика',CountryN7 = 'المكسيك',CountryN8 = 'Mexiko',CountryN9 = 'メキシコ' where CountryID = '25'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Argentine',CountryN4 = 'Argentina',CountryN5 = 'A Argentina',CountryN6 = 'Аргентинаs',CountryN7 = 'الأرجنتين',CountryN8 = 'Argentinien',CountryN9 = 'アルゼンチン' where CountryID = '26'");
		// These UPDATEs cover CountryIDs 1 through 27, one statement per ID. Country 28 is not
		// created until the end of the method and gets all of its names inside its INSERT instead.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN3 = 'Brésil',CountryN4 = 'Brasil',CountryN5 = 'Brasil',CountryN6 = 'Бразилия',CountryN7 = 'البرازيل',CountryN8 = 'Brasilien',CountryN9 = 'ブラジル' where CountryID = '27'");
		//添加城市更新7个语言
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName3 CHAR");
		// This mirrors the Country step: CityName3–CityName9 are added to Map, Map_Source and
		// Map_Update, but only Map_Source is filled. Rows already in Map and Map_Update keep NULL
		// in the new columns.
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName9 CHAR");
		// These Map_Source columns must exist before both the UPDATEs that follow and the final
		// INSERT of city 102, which lists CityName3–CityName9 in its column list.
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName3 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName9 CHAR");
		// Map_Update gets the columns but no values in this method.
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName3 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName4 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName5 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName6 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName7 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName8 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName9 CHAR");
		// One UPDATE per CityID, from 1 through 101 with none skipped, writes all seven new names
		// in one statement. Rows are matched only by CityID, so the names go into the row whose ID
		// is given, whatever its existing CityName0–CityName2 say.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Pékin',CityName4 = 'Beijing',CityName5 = 'Beijing',CityName6 = 'пекин',CityName7 = 'بكين',CityName8 = 'Peking',CityName9 = '北京' where CityID = '1'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Guangzhou',CityName4 = 'Guangzhou',CityName5 = 'Guangzhou',CityName6 = 'гуанчжоу',CityName7 = 'قوانغتشو',CityName8 = 'Guangzhou',CityName9 = '広州' where CityID = '2'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Taïwan',CityName4 = 'Taiwán',CityName5 = 'Taiwan',CityName6 = 'тайвань',CityName7 = 'تايوان',CityName8 = 'Taiwan',CityName9 = '台灣' where CityID = '3'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Hainan',CityName4 = 'Hainan',CityName5 = 'Hainan',CityName6 = 'хайнань',CityName7 = 'هاينان',CityName8 = 'Hainan',CityName9 = '海南' where CityID = '4'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Nanjing',CityName4 = 'Nanjing',CityName5 = 'Nanjing',CityName6 = 'нанкин',CityName7 = 'نانجينغ',CityName8 = 'Nanjing',CityName9 = '南京' where CityID = '5'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Chengdu',CityName4 = 'Chengdu',CityName5 = 'Chengdu',CityName6 = 'чэнду',CityName7 = 'تشنغدو',CityName8 = 'Chengdu',CityName9 = '成都' where CityID = '6'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Kunming',CityName4 = 'Kunming',CityName5 = 'Kunming',CityName6 = 'куньмин',CityName7 = 'كونمينغ',CityName8 = 'Kunming',CityName9 = '昆明' where CityID = '7'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Tokyo',CityName4 = 'Tokio',CityName5 = 'Tóquio',CityName6 = 'Токио',CityName7 = 'طوكيو',CityName8 = 'Tokio',CityName9 = '東京' where CityID = '8'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Lhassa',CityName4 = 'Lhasa',CityName5 = 'Lhasa',CityName6 = 'Лхаса',CityName7 = 'لاسا',CityName8 = 'Lhasa',CityName9 = 'ラサ' where CityID = '9'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Urumqi',CityName4 = 'Urumqi',CityName5 = 'Urumqi',CityName6 = 'урумчи',CityName7 = 'اورومتشى',CityName8 = 'ürümqi',CityName9 = 'ウルムチ' where CityID = '10'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Harbin',CityName4 = 'Harbin',CityName5 = 'Harbin',CityName6 = 'харбин',CityName7 = 'هاربين',CityName8 = 'Harbin',CityName9 = 'ハルビン' where CityID = '11'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Nanchang',CityName4 = 'Nanchang',CityName5 = 'Nanchang',CityName6 = 'наньчан',CityName7 = 'نانتشانغ',CityName8 = 'Nanchang',CityName9 = '南昌' where CityID = '12'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Oulan - Bator',CityName4 = 'Ulan Bator',CityName5 = 'Ulan Bator',CityName6 = 'Улан - Батор',CityName7 = 'أولان باتور',CityName8 = 'Ulan Bator',CityName9 = 'ウランバートル' where CityID = '13'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Taiyuan',CityName4 = 'Taiyuan',CityName5 = 'Taiyuan',CityName6 = 'тайюань',CityName7 = 'تاييوان',CityName8 = 'Taiyuan',CityName9 = '太原' where CityID = '14'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Changan',CityName4 = 'Changan',CityName5 = 'Changan',CityName6 = 'Чанъань',CityName7 = 'تشانجان',CityName8 = 'Changan',CityName9 = '長安' where CityID = '15'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Sapporo',CityName4 = 'Sapporo',CityName5 = 'Sapporo',CityName6 = 'Саппоро',CityName7 = 'سابورو',CityName8 = 'Sapporo',CityName9 = '札幌' where CityID = '16'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Hiroshima',CityName4 = 'Hiroshima',CityName5 = 'Hiroshima',CityName6 = 'Хиросима',CityName7 = 'هيروشيما',CityName8 = 'Hiroshima',CityName9 = '広島' where CityID = '17'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Pyongyang',CityName4 = 'Pyongyang',CityName5 = 'Pyongyang',CityName6 = 'Пхеньян',CityName7 = 'بيونغ يانغ',CityName8 = 'Pjöngjang',CityName9 = '平壌' where CityID = '18'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Séoul',CityName4 = 'Seúl',CityName5 = 'Seul',CityName6 = 'Сеул',CityName7 = 'سيول',CityName8 = 'Seoul',CityName9 = 'ソウル' where CityID = '19'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Saigon',CityName4 = 'Saigón',CityName5 = 'Saigon',CityName6 = 'Сайгон',CityName7 = 'سايغون',CityName8 = 'Saigon',CityName9 = 'サイゴン' where CityID = '20'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Bangkok',CityName4 = 'Bangkok',CityName5 = 'Bangkok',CityName6 = 'Бангкок',CityName7 = 'بانكوك',CityName8 = 'Bangkok',CityName9 = 'バンコク' where CityID = '21'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Kuala Lumpur',CityName4 = 'Kuala Lumpur',CityName5 = 'Kuala Lumpur',CityName6 = 'Kuala Lumpur',CityName7 = 'كوالالمبور',CityName8 = 'Kuala Lumpur',CityName9 = 'クアラルンプール' where CityID = '22'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Manille',CityName4 = 'Manila',CityName5 = 'Manila',CityName6 = 'Манила',CityName7 = 'مانيلا',CityName8 = 'Manila',CityName9 = 'マニラ' where CityID = '23'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Batavia',CityName4 = 'Batavia',CityName5 = 'Batavia',CityName6 = 'Батавия',CityName7 = 'باتافيا',CityName8 = 'Batavia',CityName9 = 'バタヴィア' where CityID = '24'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Port Moresby',CityName4 = 'Port Moresby',CityName5 = 'Port Moresby',CityName6 = 'Порт - Морсби',CityName7 = 'بورت مورسبي',CityName8 = 'Port Moresby',CityName9 = 'モーズビー' where CityID = '25'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Guam',CityName4 = 'Guam',CityName5 = 'Guam',CityName6 = 'Гуам',CityName7 = 'غوام',CityName8 = 'Guam',CityName9 = 'グアム' where CityID = '26'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Honiara',CityName4 = 'Honiara',CityName5 = 'Honiara',CityName6 = 'Хониара',CityName7 = 'هونيارا',CityName8 = 'Honiara',CityName9 = 'ホニアラ' where CityID = '27'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Majuro',CityName4 = 'Majuro',CityName5 = 'Majuro',CityName6 = 'Маджуро',CityName7 = 'ماجورو',CityName8 = 'Majuro',CityName9 = 'マジュロ' where CityID = '28'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Sydney',CityName4 = 'Sydney',CityName5 = 'Sydney',CityName6 = 'Сидней',CityName7 = 'سيدني',CityName8 = 'Sydney',CityName9 = 'シドニー' where CityID = '29'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Brisbane',CityName4 = 'Brisbane',CityName5 = 'Brisbane',CityName6 = 'Брисбен',CityName7 = 'بريسبان',CityName8 = 'Brisbane',CityName9 = 'ブリスベン' where CityID = '30'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Adélaïde',CityName4 = 'Adelaide',CityName5 = 'Adelaide',CityName6 = 'Аделаида',CityName7 = 'أديليد',CityName8 = 'Adelaide',CityName9 = 'アデレード' where CityID = '31'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Hobart',CityName4 = 'Hobart',CityName5 = 'Hobart',CityName6 = 'Хобарт',CityName7 = 'هوبارت',CityName8 = 'Hobart',CityName9 = 'ホバート' where CityID = '32'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Melbourne',CityName4 = 'Melbourne',CityName5 = 'Melbourne',CityName6 = 'Мельбурн',CityName7 = 'ملبورن',CityName8 = 'Melbourne',CityName9 = 'メルボルン' where CityID = '33'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Perth',CityName4 = 'Perth',CityName5 = 'Perth',CityName6 = 'Перт',CityName7 = 'بيرث',CityName8 = 'Perth',CityName9 = 'パース' where CityID = '34'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Wellington',CityName4 = 'Wellington',CityName5 = 'Wellington',CityName6 = 'Веллингтон',CityName7 = 'ولينغتون',CityName8 = 'Wellington',CityName9 = 'ウェリントン' where CityID = '35'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Darwin',CityName4 = 'Darwin',CityName5 = 'Darwin',CityName6 = 'Дарвин',CityName7 = 'داروين',CityName8 = 'Darwin',CityName9 = 'ダーウィン' where CityID = '36'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Honolulu',CityName4 = 'Honolulu',CityName5 = 'Honolulu',CityName6 = 'Гонолулу',CityName7 = 'هونولولو',CityName8 = 'Honolulu',CityName9 = 'ホノルル' where CityID = '37'");
		// Each statement sets only the seven new name columns for its city. CityName0–CityName2,
		// coordinates and stats are left unchanged, except for the one city further down whose
		// UPDATE also sets Army.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Bombay',CityName4 = 'Bombay',CityName5 = 'Mumbai',CityName6 = 'Мумбаи',CityName7 = 'بومباي',CityName8 = 'Mumbai',CityName9 = 'ムンバイ' where CityID = '38'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Delhi',CityName4 = 'Delhi',CityName5 = 'Delhi',CityName6 = 'Дели',CityName7 = 'دلهي',CityName8 = 'Delhi',CityName9 = 'デリー' where CityID = '39'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Calcutta',CityName4 = 'Calcuta',CityName5 = 'Kolkata',CityName6 = 'калькутта',CityName7 = 'كلكتا',CityName8 = 'Kalkutta',CityName9 = 'コルカタ' where CityID = '40'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Bangalore',CityName4 = 'Bangalore',CityName5 = 'Bangalore',CityName6 = 'Бангалор',CityName7 = 'بنغالور',CityName8 = 'Bangalore',CityName9 = 'バンガロール' where CityID = '41'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Colombo',CityName4 = 'Colombo',CityName5 = 'Colombo',CityName6 = 'Коломбо',CityName7 = 'كولومبو',CityName8 = 'Colombo',CityName9 = 'コロンボ' where CityID = '42'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Naypyidaw',CityName4 = 'Naypyidaw',CityName5 = 'Naypyidaw',CityName6 = 'Нейпьидо',CityName7 = 'نايبيداو',CityName8 = 'Naypyidaw',CityName9 = 'Naypyidaw' where CityID = '43'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Islamabad',CityName4 = 'Islamabad',CityName5 = 'Islamabad',CityName6 = 'Исламабад',CityName7 = 'إسلام أباد',CityName8 = 'Islamabad',CityName9 = 'イスラマバード' where CityID = '44'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Male',CityName4 = 'Malé',CityName5 = 'Malé',CityName6 = 'Мале',CityName7 = 'ماليه',CityName8 = 'Malé',CityName9 = 'マレ' where CityID = '45'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Kaboul',CityName4 = 'Kabul',CityName5 = 'Cabul',CityName6 = 'кабул',CityName7 = 'كابول',CityName8 = 'Kabul',CityName9 = 'カーブル' where CityID = '46'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Muscat',CityName4 = 'Muscat',CityName5 = 'Muscat',CityName6 = 'Маскат',CityName7 = 'مسقط',CityName8 = 'Muscat',CityName9 = 'マスカット' where CityID = '47'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Sanaa',CityName4 = 'Sanaa',CityName5 = 'SANA',CityName6 = 'Сана',CityName7 = 'صنعاء',CityName8 = 'In Sanaa',CityName9 = 'サナア' where CityID = '48'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Londres',CityName4 = 'Londres',CityName5 = 'Londres',CityName6 = 'лондон',CityName7 = 'لندن',CityName8 = 'London',CityName9 = 'ロンドン' where CityID = '49'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Édimbourg',CityName4 = 'Edimburgo',CityName5 = 'Edinburgh',CityName6 = 'эдинбург',CityName7 = 'أدنبرة',CityName8 = 'Edinburgh',CityName9 = 'エディンバラ' where CityID = '50'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Dublin',CityName4 = 'Dublín',CityName5 = 'Dublin',CityName6 = 'дублин',CityName7 = 'دبلن',CityName8 = 'Dublin',CityName9 = 'ダブリン' where CityID = '51'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Lisbonne',CityName4 = 'Lisboa',CityName5 = 'Lisboa',CityName6 = 'лиссабон',CityName7 = 'لشبونة',CityName8 = 'Lissabon',CityName9 = 'リスボン' where CityID = '52'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Madrid',CityName4 = 'Madrid',CityName5 = 'Madrid',CityName6 = 'Мадрид',CityName7 = 'مدريد',CityName8 = 'Madrid',CityName9 = 'マドリード' where CityID = '53'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Balikpapan',CityName4 = 'Balikpapan',CityName5 = 'Balikpapan',CityName6 = 'Баликпапан',CityName7 = 'باليكبابان',CityName8 = 'Balikpapan',CityName9 = 'バリクパパン' where CityID = '54'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Paris',CityName4 = 'París',CityName5 = 'Paris',CityName6 = 'париж',CityName7 = 'باريس',CityName8 = 'Paris',CityName9 = 'パリ' where CityID = '55'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Amsterdam',CityName4 = 'Amsterdam',CityName5 = 'Amsterdam',CityName6 = 'амстердам',CityName7 = 'أمستردام',CityName8 = 'Amsterdam',CityName9 = 'アムステルダム' where CityID = '56'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Berlin',CityName4 = 'Berlín',CityName5 = 'Berlim',CityName6 = 'Берлин',CityName7 = 'برلين',CityName8 = 'Berlin',CityName9 = 'ベルリン' where CityID = '57'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Rome',CityName4 = 'Roma',CityName5 = 'Roma',CityName6 = 'Рим',CityName7 = 'روما',CityName8 = 'ROM',CityName9 = 'ローマ' where CityID = '58'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Vienne',CityName4 = 'Viena',CityName5 = 'Viena',CityName6 = 'вена',CityName7 = 'فيينا',CityName8 = 'Wien',CityName9 = 'ウィーン' where CityID = '59'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Budapest',CityName4 = 'Budapest',CityName5 = 'Budapeste',CityName6 = 'будапешт',CityName7 = 'بودابست',CityName8 = 'Budapest',CityName9 = 'ブダペスト' where CityID = '60'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Belgrade',CityName4 = 'Belgrado',CityName5 = 'Belgrado',CityName6 = 'Белград',CityName7 = 'بلغراد',CityName8 = 'Belgrad',CityName9 = 'ベオグラード' where CityID = '61'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Oslo',CityName4 = 'Oslo',CityName5 = 'Oslo',CityName6 = 'Осло',CityName7 = 'أوسلو',CityName8 = 'Oslo',CityName9 = 'オスロ' where CityID = '62'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Stockholm',CityName4 = 'Estocolmo',CityName5 = 'Stockholm',CityName6 = 'стокгольм',CityName7 = 'ستوكهولم',CityName8 = 'Stockholm',CityName9 = 'ストックホルム' where CityID = '63'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Copenhague',CityName4 = 'Copenhague',CityName5 = 'Copenhaga',CityName6 = 'копенгаген',CityName7 = 'كوبنهاغن',CityName8 = 'Kopenhagen',CityName9 = 'コペンハーゲン' where CityID = '64'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Reykjavik',CityName4 = 'Reykjavik',CityName5 = 'Reykjavik',CityName6 = 'рейкьявик',CityName7 = 'ريكيافيك',CityName8 = 'Reykjavik',CityName9 = 'レイキャビク' where CityID = '65'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Nuck',CityName4 = 'Nuuk',CityName5 = 'Nuuk',CityName6 = 'нуук',CityName7 = 'نوك',CityName8 = 'Nuuk',CityName9 = 'ヌーク' where CityID = '66'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Istanbul',CityName4 = 'Estambul',CityName5 = 'Istambul',CityName6 = 'стамбул',CityName7 = 'اسطنبول',CityName8 = 'Istanbul',CityName9 = 'イスタンブール' where CityID = '67'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Riyad',CityName4 = 'Riad',CityName5 = 'Riyadh',CityName6 = 'Эр - Рияд',CityName7 = 'الرياض',CityName8 = 'Riad',CityName9 = 'リヤド' where CityID = '68'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Le Caire',CityName4 = 'El Cairo',CityName5 = 'Cairo',CityName6 = 'Каир',CityName7 = 'القاهرة',CityName8 = 'Kairo',CityName9 = 'カイロ' where CityID = '69'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Bagdad',CityName4 = 'Bagdad',CityName5 = 'Bagdá',CityName6 = 'багдад',CityName7 = 'بغداد',CityName8 = 'Bagdad',CityName9 = 'バグダード' where CityID = '70'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Tbilissi',CityName4 = 'Tbilisi',CityName5 = 'Tbilisi',CityName6 = 'тбилиси',CityName7 = 'تبليسي',CityName8 = 'Tiflis',CityName9 = 'トビリシ' where CityID = '71'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Varsovie',CityName4 = 'Varsovia',CityName5 = 'Varsóvia',CityName6 = 'варшава',CityName7 = 'وارسو',CityName8 = 'Warschau',CityName9 = 'ワルシャワ' where CityID = '72'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Kiev',CityName4 = 'Kiev',CityName5 = 'Kiev',CityName6 = 'киев',CityName7 = 'كييف',CityName8 = 'Kiew',CityName9 = 'キエフ' where CityID = '73'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Minsk',CityName4 = 'Minsk',CityName5 = 'Minsk',CityName6 = 'минск',CityName7 = 'مينسك',CityName8 = 'Minsk',CityName9 = 'ミンスク' where CityID = '74'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Helsinki',CityName4 = 'Helsinki',CityName5 = 'Helsinki',CityName6 = 'хельсинки',CityName7 = 'هلسنكي',CityName8 = 'Helsinki',CityName9 = 'ヘルシンキ' where CityID = '75'");
		// The text is stored exactly as written, punctuation included. Nothing in this method
		// trims or checks the names.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Saint - Pétersbourg',CityName4 = 'San Petersburgo',CityName5 = 'São petersburgo',CityName6 = 'санкт - петербург',CityName7 = 'سانت بطرسبرغ',CityName8 = 'St. Petersburg.',CityName9 = 'サンクトペテルブルク' where CityID = '76'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Astana',CityName4 = 'Astana',CityName5 = 'Astana',CityName6 = 'Астана',CityName7 = 'أستانا',CityName8 = 'Astana',CityName9 = 'アスタナ' where CityID = '77'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Moscou',CityName4 = 'Moscú',CityName5 = 'Moscou',CityName6 = 'москва',CityName7 = 'موسكو',CityName8 = 'Moskau',CityName9 = 'モスクワ' where CityID = '78'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Iekaterinbourg',CityName4 = 'Ekaterimburgo',CityName5 = 'Ekaterinburg',CityName6 = 'екатеринбург',CityName7 = 'ايكاترينبرج',CityName8 = 'Jekaterinburg',CityName9 = 'エカテリンブルク' where CityID = '79'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Yakutsk',CityName4 = 'Yakutsk',CityName5 = 'Yakutsk',CityName6 = 'якутск',CityName7 = 'ياكوتسك',CityName8 = 'Jakutsk',CityName9 = 'ヤクーツク' where CityID = '80'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Khabarovsk',CityName4 = 'Khabarovsk',CityName5 = 'Khabarovsk',CityName6 = 'хабаровск',CityName7 = 'خاباروفسك',CityName8 = 'Chabarowsk',CityName9 = 'ハバロフスク' where CityID = '81'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Kemerovo',CityName4 = 'Kemerovo',CityName5 = 'Kemerovo',CityName6 = 'Кемерово',CityName7 = 'كيميروفو',CityName8 = 'Kemerowo',CityName9 = 'ケメロヴォ' where CityID = '82'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Washington',CityName4 = 'Washington',CityName5 = 'Washington',CityName6 = 'Вашингтон',CityName7 = 'واشنطن',CityName8 = 'Washington',CityName9 = 'ワシントン' where CityID = '83'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Anchorage',CityName4 = 'Anchorage',CityName5 = 'Anchorage',CityName6 = 'Анкоридж',CityName7 = 'أنكوريج',CityName8 = 'Anchorage',CityName9 = 'アンカレッジ' where CityID = '84'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'San Francisco',CityName4 = 'San Francisco',CityName5 = 'San Francisco',CityName6 = 'Сан - Франциско',CityName7 = 'سان فرانسيسكو',CityName8 = 'San Francisco',CityName9 = 'サンフランシスコ' where CityID = '85'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Seattle',CityName4 = 'Seattle',CityName5 = 'Seattle',CityName6 = 'Сиэтл',CityName7 = 'سياتل',CityName8 = 'Seattle',CityName9 = 'シアトル' where CityID = '86'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Denver',CityName4 = 'Denver',CityName5 = 'Denver',CityName6 = 'Денвер',CityName7 = 'دنفر',CityName8 = 'Denver',CityName9 = 'デンバー' where CityID = '87'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Ottawa',CityName4 = 'Ottawa',CityName5 = 'Ottawa',CityName6 = 'оттава',CityName7 = 'أوتاوا',CityName8 = 'Ottawa',CityName9 = 'オタワ' where CityID = '88'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Calgary',CityName4 = 'Calgary',CityName5 = 'Calgary',CityName6 = 'Калгари',CityName7 = 'كالغاري',CityName8 = 'Calgary',CityName9 = 'カルガリー' where CityID = '89'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Inuvik',CityName4 = 'Inuvik',CityName5 = 'Inuvik',CityName6 = 'инувик',CityName7 = 'إنوفيك',CityName8 = 'Inuvik',CityName9 = '伊波ヴィクヴィク' where CityID = '90'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Mexico',CityName4 = 'La ciudad de México',CityName5 = 'A Cidade do méxico',CityName6 = 'Мехико',CityName7 = 'مدينة المكسيك',CityName8 = 'Mexiko - Stadt',CityName9 = 'メキシコシティ' where CityID = '91'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Buenos Aires',CityName4 = 'Buenos Aires',CityName5 = 'Buenos Aires',CityName6 = 'Буэнос - Айрес',CityName7 = 'بوينس آيرس',CityName8 = 'Buenos Aires',CityName9 = 'ブエノスアイレス' where CityID = '92'");
		// Unlike its neighbors, this UPDATE also sets Army to 70000 for CityID 93. The other
		// cities' stats are changed only through the three INSERTs near the top of the method.
		IniS.ISE.DBCN("UPDATE Map_Source SET Army = 70000,CityName3 = 'Brasilia',CityName4 = 'Brasilia',CityName5 = 'Brasília',CityName6 = 'Бразилиа',CityName7 = 'برازيليا',CityName8 = 'Brasilia',CityName9 = 'ブラジリア' where CityID = '93'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Saint - Louis',CityName4 = 'St. Louis',CityName5 = 'St. Louis',CityName6 = 'Сент - Луис',CityName7 = 'سانت لويس',CityName8 = 'In St. Louis.',CityName9 = 'セントルイス' where CityID = '94'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Alger',CityName4 = 'Argel',CityName5 = 'Argel',CityName6 = 'Алжир',CityName7 = 'الجزائر',CityName8 = 'ALGIER',CityName9 = 'アルジェ' where CityID = '95'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Tripoli',CityName4 = 'Trípoli',CityName5 = 'Tripoli',CityName6 = 'Триполи',CityName7 = 'طرابلس',CityName8 = 'Tripolis',CityName9 = 'トリポリ' where CityID = '96'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Dar es Salaam',CityName4 = 'Dar es Salaam',CityName5 = 'Dar es Salaam',CityName6 = 'Дар - Эс - Саламе',CityName7 = 'دار السلام',CityName8 = 'Daressalam',CityName9 = 'ダルエスサラーム' where CityID = '97'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Tananarive',CityName4 = 'Antananarivo',CityName5 = 'Antananarivo',CityName6 = 'Антананариву',CityName7 = 'أنتاناناريفو',CityName8 = 'Antananarivo',CityName9 = 'アンタナナリボ' where CityID = '98'");
		// CityIDs 99, 100 and 101 exist only because of the INSERTs near the top. Those rows must
		// be in place before these three UPDATEs, or each UPDATE would match nothing and the names
		// would not be written.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Miami',CityName4 = 'Miami',CityName5 = 'Miami',CityName6 = 'Майами',CityName7 = 'ميامي',CityName8 = 'Miami',CityName9 = 'マイアミ' where CityID = '99'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Las Vegas',CityName4 = 'Las Vegas',CityName5 = 'Las Vegas',CityName6 = 'Лас - Вегас',CityName7 = 'لاس فيغاس',CityName8 = 'Las Vegas',CityName9 = 'ラスベガス' where CityID = '100'");
		// This is the last per-city UPDATE. City 102 is not listed here because its row does not
		// exist yet; the INSERT below sets its names directly.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName3 = 'Los Angeles',CityName4 = 'De los Ángeles',CityName5 = 'Los Angeles',CityName6 = 'Лос - Анджелес',CityName7 = 'لوس انجليس',CityName8 = 'Los Angeles',CityName9 = 'ロサンゼルス' where CityID = '101'");
		//添加哥伦比亚和波哥大
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel) VALUES (28,'Columbia','哥伦比亚','哥倫比亞','Colombie','Colombia','Colômbia','Колумбия','كولومبيا','Kolumbien','コロンビア',0,30,20,10,30,1,0,0)");
		// The new city gets CountryID 28, which is the country inserted by the previous statement.
		// Keeping the country INSERT first means the city never refers to a country that is not
		// there yet. All twenty-three columns are given in one statement, in the same order as the
		// column list.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9) VALUES (102,4840.605,4289.144,28,'Bogota','波哥大','波哥大',1,30,100,80,150,45000,0,0,1,'Bogota','Bogotá','Bogotá','богота','بوغوتا','Bogota','ボゴタ')");
		// Reached only if every DBCN call above returns without throwing. An exception from any
		// statement leaves the method before this line and skips the Close.
		IniS.ISE.db.Close ();
	}
}
