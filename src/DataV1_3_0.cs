/*
 * Moves a game database from the v1.3.0 layout to v1.4.0 in a single call to UpdataV1_3_0ToV1_4_0.
 * That method sends a fixed sequence of SQL strings through IniS.ISE.DBCN, all placed between the
 * Open and Close calls on IniS.ISE.db. It first resets the stored GameYear preference and stamps
 * the new version text. It then adds language slots 10 and 11 to the translation, country and map
 * tables, and only after that fills them, because the later UPDATE and INSERT statements name
 * those columns. Existing Country_Source and Map_Source rows are then revised, and 21 countries
 * (IDs 29 to 49) and 88 cities (IDs 103 to 190) are appended.
 */
using System;
using Mono.Data.Sqlite;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Keeps no data of its own apart from the IniS link. All of its work happens inside the one
/// migration method, so the component does nothing until some other code calls that method.
/// </summary>
public class DataV1_3_0 : MonoBehaviour
{
	/// <summary>
	/// The method reaches both db and DBCN through IniS.ISE. Because this is a public field on a
	/// MonoBehaviour, it can be set in the Inspector or from code, but it must be set before the
	/// call. If IniS or its ISE member is null, the first statement of the method throws
	/// NullReferenceException and nothing is changed.
	/// </summary>
	public IniStart IniS;
	/// <summary>
	/// Applies every change in a fixed order and returns nothing, so the caller cannot tell from a
	/// return value whether each statement took effect. Columns must be added before any statement
	/// that writes them. New city rows refer to country IDs inserted earlier in the same method;
	/// for example, Havana uses CountryID 29, the Cuba row inserted just before. A second call
	/// would repeat ALTER TABLE for columns that would by then exist and repeat INSERTs with the
	/// same IDs. What that does depends on how DBCN reacts to those statements.
	/// </summary>
	public void UpdataV1_3_0ToV1_4_0(){
		// DBCN is called only between this Open and the matching Close at the very end of the
		// method. Any new statement added to this migration has to sit between the two.
		IniS.ISE.db.Open();
		// Writes 0 under the GameYear key in Unity's PlayerPrefs, a store separate from the SQL
		// tables. This line runs before any database statement, so the reset has already happened
		// whatever the statements after it do.
		PlayerPrefs.SetInt("GameYear", 0);
		// Sets Text1 to 'v1.4.0' only on System rows whose Type equals the given literal. If no
		// row matches, the UPDATE changes nothing and raises no SQL error. It runs before the
		// schema changes below rather than after them, so the version text is written first.
		IniS.ISE.DBCN("UPDATE System SET Text1 = 'v1.4.0' where Type = '游戏时间'");

		// ALTER TABLE ... ADD appends a column, and every row already in TraText gets NULL in it
		// because no DEFAULT is given. L10 and L11 use the same suffixes 10 and 11 as the country
		// and city name columns added further down.
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L10 CHAR");
		// Both L10 and L11 must exist before the next two UPDATEs, which write them together in
		// one SET.
		IniS.ISE.DBCN("ALTER TABLE TraText ADD L11 CHAR");
		// Only the rows whose Name is CityType0 or CityType1 get text in the new columns. Every
		// other TraText row keeps NULL in L10 and L11 after this method. Here slot 10 receives a
		// Turkish form and slot 11 a Korean one, e.g. 'Askeri üs' and '기지'.
		IniS.ISE.DBCN("UPDATE TraText SET L10 = 'Askeri üs',L11 = '기지' where Name = 'CityType0'");
		// Same pattern for CityType1. The WHERE matches on Name, so if that row is absent the
		// statement changes nothing rather than failing.
		IniS.ISE.DBCN("UPDATE TraText SET L10 = 'Şehir',L11 = '도시' where Name = 'CityType1'");

		// The country name columns go into three tables: Country, Country_Source and
		// Country_Update. Only Country_Source receives values in this method, so the rows of the
		// other two keep NULL in CountryN10 and CountryN11. The double space after TABLE is
		// ordinary whitespace to SQL.
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country ADD CountryN11 CHAR");
		// Country_Source is the table the rest of the method fills. These two columns must be in
		// place before the first UPDATE that names them, a few statements below.
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Source ADD CountryN11 CHAR");
		// After these two statements all three country tables carry CountryN10 and CountryN11.
		// Nothing in this method writes to Country_Update.
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE  Country_Update ADD CountryN11 CHAR");

		// Country 1 is the only existing country whose whole set of names, CountryN0 through
		// CountryN11, is rewritten. The statements after it set only the two new slots. All the
		// name updates in this block compare CountryID to quoted text, while the colour updates
		// further down compare it to bare numbers.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN0 = 'China-Yuan',CountryN1 = '中国北洋军阀',CountryN2 = '中國北洋軍閥',CountryN3 = 'Chine-Yuan',CountryN4 = 'China-Yuan',CountryN5 = 'China-Yuan',CountryN6 = 'китай-юань',CountryN7 ='الصين-يوان' ,CountryN8 = 'China-Yuan',CountryN9 = '中國-袁',CountryN10 = 'Çin-Yuan',CountryN11 = '중국-北洋军阀' where CountryID = '1'");
		// CountryIDs 2 to 28 each get one UPDATE carrying just CountryN10 and CountryN11. Together
		// with country 1, this block touches every ID from 1 to 28 exactly once, and the countries
		// inserted later start at 29. Other columns of these rows are left as stored.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Japonya',CountryN11 = '일본' where CountryID = '2'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Rusya',CountryN11 = '러시아' where CountryID = '3'");
		// Rows 4 to 9 follow one pattern: slot 10 gets a 'Çin-' prefix plus a short suffix, and
		// slot 11 gets a Hangul prefix followed by Chinese characters. This is the same shape the
		// rows inserted later for countries 43 to 49 use.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Wan',CountryN11 = '중국-皖系军阀' where CountryID = '4'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Zhi',CountryN11 = '중국-直系军阀' where CountryID = '5'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Feng',CountryN11 = '중국-奉系军阀' where CountryID = '6'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Dian',CountryN11 = '중국-滇系军阀' where CountryID = '7'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Jin',CountryN11 = '중국-晉系军阀' where CountryID = '8'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Çin-Gui',CountryN11 = '중국-桂系军阀' where CountryID = '9'");
		// From country 10 on, the updates give plain country names in both new slots, one
		// statement per ID in ascending order.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Fransa',CountryN11 = '프랑스' where CountryID = '10'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Siam',CountryN11 = '샴' where CountryID = '11'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'İngiliz',CountryN11 = '영국' where CountryID = '12'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Amerika',CountryN11 = '미국' where CountryID = '13'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Hollanda',CountryN11 = '네덜란드' where CountryID = '14'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Almanca',CountryN11 = '독일' where CountryID = '15'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Portekiz',CountryN11 = '포르투갈' where CountryID = '16'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'İspanya',CountryN11 = '스페인' where CountryID = '17'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'İtalya',CountryN11 = '이탈리아' where CountryID = '18'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Avusturya-Macarca',CountryN11 = '오스트리아-헝가리' where CountryID = '19'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Sırbistan',CountryN11 = '세르비아' where CountryID = '20'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Norveç',CountryN11 = '노르웨이' where CountryID = '21'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'İsveç',CountryN11 = '스웨덴' where CountryID = '22'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Danimarka',CountryN11 = '덴마크' where CountryID = '23'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Osmanlı',CountryN11 = '오스만 투르크' where CountryID = '24'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Meksika',CountryN11 = '멕시코' where CountryID = '25'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Arjantin',CountryN11 = '아르헨티나' where CountryID = '26'");
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Brezilya',CountryN11 = '브라질' where CountryID = '27'");
		// Last of the name-only updates. Country 28 is the highest existing CountryID touched
		// here, and the colour block below walks the same range, 1 to 28, again.
		IniS.ISE.DBCN("UPDATE Country_Source SET CountryN10 = 'Columbia',CountryN11 = '콜롬비아' where CountryID = '28'");

		// The same column additions are made for the city tables: Map, Map_Source and Map_Update
		// all get CityName10 and CityName11. Only Map_Source is written below, so rows in Map and
		// Map_Update keep NULL in these two columns.
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map ADD CityName11 CHAR");
		// Must come before the Map_Source UPDATEs and INSERTs that follow, since every one of them
		// names CityName10 and CityName11.
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD CityName11 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName10 CHAR");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD CityName11 CHAR");

		// The statements from here update each CityID from 1 to 102 exactly once, always matched
		// by a quoted CityID. Each sets the two new names, and many also set new x_axis and y_axis
		// values. Columns missing from a SET keep their stored values. For example, CityID 13 sets
		// only names and so keeps its previous coordinates.
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13489.98,y_axis=6081.511,CityName10 = 'Pekin',CityName11 = '북경' where CityID = '1'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13346,y_axis=5178.36,CityName10 = 'Guangzhou',CityName11 = '광저우' where CityID = '2'");
		// CityID 3 gets a full rename across all twelve name slots, plus a Domain and a new
		// position. Domain=3 equals the row's own CityID. That holds for every Domain set in this
		// block except the one for CityID 99.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=3,x_axis=13721.66,y_axis=5272.626,CityName0 = 'Taipei',CityName1 = '台北',CityName2 = '臺北',CityName3 = 'Taipei',CityName4 = 'Taipei',CityName5 = 'Taipei',CityName6 = 'Тайбэй',CityName7 ='تايبيه' ,CityName8 = 'Taipei',CityName9 = '臺北',CityName10 = 'Taipei',CityName11 = '대북' where CityID = '3'");
		// CityID 4 lists CityName10 and CityName11 twice in one SET. Both assignments carry the
		// same text, 'Haikou' and '해구', so the stored result is the same whichever assignment the
		// database applies.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=4,CityName0 = 'Haikou',CityName1 = '海口',CityName2 = '海口',CityName3 = 'Haikou',CityName4 = 'Haikou',CityName5 = 'Haikou',CityName6 = 'Хайкоу',CityName7 ='هايكو' ,CityName8 = 'Haikou',CityName9 = '海口',CityName10 = 'Haikou',CityName11 = '해구',x_axis=13206.87,y_axis=5017.872,CityName10 = 'Haikou',CityName11 = '해구' where CityID = '4'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13599.15,y_axis=5643.498,CityName10 = 'Nanjing',CityName11 = '난징' where CityID = '5'");
		// Besides names and position, CityID 6 is moved to CountryID 45 and flagged Capital=1.
		// Country 45 is only inserted further down, so when this statement runs the row refers to
		// an ID that is not yet in Country_Source. The method does not check for it.
		IniS.ISE.DBCN("UPDATE Map_Source SET Capital=1,CountryID=45,x_axis=12926.75,y_axis=5564.931,CityName10 = 'Chengdu',CityName11 = '성도' where CityID = '6'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=12871.38,y_axis=5270.209,CityName10 = 'Kunming',CityName11 = '곤명' where CityID = '7'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14551.01,y_axis=5843.646,CityName10 = 'Tokyo',CityName11 = '도쿄' where CityID = '8'");
		// For CityID 9, the only older name slot changed is CityName7; it is changed alongside the
		// new slots and a new position.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName7 ='الصين-غي',x_axis=12347.03,y_axis=5516.32,CityName10 = 'Lhasa',CityName11 = '라사' where CityID = '9'");
		// CityID 10 becomes the Capital=1 row for CountryID 43, and its Army is overwritten with
		// 30000. Like CityID 6, it points at a country that is inserted later in the method.
		IniS.ISE.DBCN("UPDATE Map_Source SET Army=30000,Capital=1,CountryID=43,x_axis=12174.71,y_axis=6318.82,CityName10 = 'Urumqi',CityName11 = '우루무치' where CityID = '10'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13952.39,y_axis=6445.771,CityName10 = 'Harbin',CityName11 = '하얼빈' where CityID = '11'");
		// Rows such as CityIDs 12, 14 and 16 set Domain and names only, so their earlier
		// coordinates and every other column stay unchanged.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=12,CityName10 = 'Nanchang',CityName11 = '남창' where CityID = '12'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName10 = 'Ulaanbaatar',CityName11 = '울란바토르' where CityID = '13'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=14,CityName10 = 'Taiyuan',CityName11 = '태원' where CityID = '14'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=15,x_axis=13150.36,y_axis=5766.323,CityName10 = 'Changan',CityName11 = '장안' where CityID = '15'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=16,CityName10 = 'Sapporo',CityName11 = '삿포로' where CityID = '16'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=17,x_axis=14221.38,y_axis=5768.553,CityName10 = 'Hiroşima',CityName11 = '안녕하세요.' where CityID = '17'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=18,x_axis=13914.62,y_axis=6031.608,CityName10 = 'Pyongyang',CityName11 = '평양' where CityID = '18'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13969.62,y_axis=5946.423,CityName10 = 'Seul',CityName11 = '서울' where CityID = '19'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=20,CityName10 = 'Saigon',CityName11 = '사이공' where CityID = '20'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=12769.57,y_axis=4731.793,CityName10 = 'Bangkok',CityName11 = '방콕' where CityID = '21'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=22,x_axis=12819.02,y_axis=4235.034,CityName10 = 'Kuala Lumpur',CityName11 = '쿠알라룸푸르' where CityID = '22'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13707.46,y_axis=4771.282,CityName10 = 'Manila',CityName11 = '마닐라' where CityID = '23'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13048.93,y_axis=3809.479,CityName10 = 'Batavia',CityName11 = 'Batavia' where CityID = '24'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14897.55,y_axis=3669.059,CityName10 = 'Port Moresby',CityName11 = 'Port Moresby' where CityID = '25'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=26,CityName10 = 'Guam',CityName11 = '괌' where CityID = '26'");
		// Agriculture is changed for only a few existing cities: 27, 65, 66 and 97, set to 30, 20,
		// 5 and 30. The other rows in this block keep their stored economy values.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=27,Agriculture=30,x_axis=15482.73,y_axis=3655.309,CityName10 = 'Honiara',CityName11 = '호니아라' where CityID = '27'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=28,x_axis=15991.15,y_axis=4418.656,CityName10 = 'Majuro',CityName11 = '마주로' where CityID = '28'");
		// CityName0 is replaced for CityID 29. It is also replaced for CityIDs 3, 4, 96 and 97.
		// Every other updated city keeps its existing CityName0.
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=15062.63,y_axis=2456.52,CityName0 = 'Sydney',CityName10 = 'Sydney',CityName11 = '시드니' where CityID = '29'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=15153.74,y_axis=2794.947,CityName10 = 'Brisbane',CityName11 = '브리즈번' where CityID = '30'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=31,x_axis=14505.96,y_axis=2395.317,CityName10 = 'Adelaide',CityName11 = '애덜레이드' where CityID = '31'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=32,x_axis=14894.85,y_axis=1938.927,CityName10 = 'Hobart',CityName11 = '호바트' where CityID = '32'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14788.18,y_axis=2240.687,CityName10 = 'Melbourne',CityName11 = '멜버른' where CityID = '33'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13471.7,y_axis=2562.355,CityName10 = 'Perth',CityName11 = '퍼스' where CityID = '34'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=16155.87,y_axis=2030.315,CityName10 = 'Wellington',CityName11 = '웰링턴' where CityID = '35'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14155.4,y_axis=3514.853,CityName10 = 'Darwin',CityName11 = '다윈' where CityID = '36'");
		// The x_axis of 1002.395 for CityID 37 is the smallest x written anywhere in this method,
		// and CityID 35 gets the largest, 16155.87. The numbers are stored as written, with no
		// range check or scaling in this method.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=37,x_axis=1002.395,y_axis=5094.169,CityName10 = 'Honolulu',CityName11 = '호놀룰루' where CityID = '37'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=11516.88,y_axis=4995.964,CityName10 = 'Mumbai',CityName11 = '봄베이' where CityID = '38'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName10 = 'Delhi',CityName11 = '뉴델리' where CityID = '39'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName10 = 'Kalküta',CityName11 = '콜카타' where CityID = '40'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=11723.64,y_axis=4692.352,CityName10 = 'Bangalore',CityName11 = '갤럽' where CityID = '41'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=11834.48,y_axis=4411.61,CityName10 = 'Colombo',CityName11 = '콜롬보' where CityID = '42'");
		// CityName9 is replaced for CityID 43. Slot 11 receives the Latin spelling here, as it
		// does for several other cities that have no Hangul form in this block.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName9 = 'ネピドー',CityName10 = 'Naypyitaw',CityName11 = 'Naypyitaw' where CityID = '43'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=11513.65,y_axis=5723.094,CityName10 = 'Islamabad',CityName11 = '이슬라마바드' where CityID = '44'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=45,x_axis=11535.99,y_axis=4290.589,CityName10 = 'Male',CityName11 = '말레' where CityID = '45'");
		// CityID 46 becomes the Capital=1 row of country 41, which is inserted later. The country
		// insert itself has no capital column, so this city row is the only place that link is
		// recorded.
		IniS.ISE.DBCN("UPDATE Map_Source SET Capital=1,CountryID=41,x_axis=11344.76,y_axis=5780.382,CityName10 = 'Kabul',CityName11 = '카불' where CityID = '46'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10850.06,y_axis=5188.524,CityName10 = 'Muscat',CityName11 = '무스카트' where CityID = '47'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10200.6,y_axis=4807.667,CityName10 = 'Parola',CityName11 = '사나' where CityID = '48'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8183.854,y_axis=6839.568,CityName10 = 'Londra',CityName11 = '런던' where CityID = '49'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8038.374,y_axis=7184.929,CityName10 = 'Edinburgh',CityName11 = 'Edinburgh' where CityID = '50'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=51,x_axis=7899.87,y_axis=6979.936,CityName10 = 'Dublin',CityName11 = '더블린' where CityID = '51'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=7780.888,y_axis=6009.565,CityName10 = 'Lisbon',CityName11 = '리스본' where CityID = '52'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8026.906,y_axis=6112.254,CityName10 = 'Madrid',CityName11 = '마드리드' where CityID = '53'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=13500.69,y_axis=4048,CityName10 = 'Balikpapan',CityName11 = 'Balikpapan' where CityID = '54'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8300.239,y_axis=6654.009,CityName10 = 'Paris',CityName11 = '파리' where CityID = '55'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8414.593,y_axis=6903.268,CityName10 = 'Amsterdam',CityName11 = '암스테르담' where CityID = '56'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8801.256,y_axis=6915.584,CityName10 = 'Berlin',CityName11 = '베를린' where CityID = '57'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8756.251,y_axis=6201.786,CityName10 = 'Roma',CityName11 = '로마' where CityID = '58'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8934.403,y_axis=6606.975,CityName10 = 'Viyana',CityName11 = 'Vienna' where CityID = '59'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9060.792,y_axis=6563.272,CityName10 = 'Budapeşte',CityName11 = '부다페스트' where CityID = '60'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=61,x_axis=9119.309,y_axis=6385.637,CityName10 = 'Belgrad',CityName11 = '베오그라드' where CityID = '61'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8681.171,y_axis=7527.168,CityName10 = 'Oslo',CityName11 = '오슬로' where CityID = '62'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9013.112,y_axis=7473.649,CityName10 = 'Stockholm',CityName11 = '스톡홀름' where CityID = '63'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8758.3,y_axis=7159.346,CityName10 = 'Kopenhag',CityName11 = '코펜하겐' where CityID = '64'");
		// CityIDs 65 and 66 also get new Agriculture, Industry and Business values: 20, 50 and 50
		// for CityID 65, and 5, 15 and 15 for CityID 66. All other rows in the block keep their
		// existing values for these columns.
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=7207.12,y_axis=7931.597,Agriculture=20,Industry=50,Business=50,CityName10 = 'Reykjavik',CityName11 = '레이캬비크' where CityID = '65'");
		// For CityID 66, several older name slots (1, 6, 7 and 9) are filled in as well as the two
		// new ones.
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=5841.035,y_axis=7935.525,Agriculture=5,Industry=15,Business=15,CityName1 = '努克',CityName6 = 'нуук',CityName7 = 'نوك',CityName9 = 'ヌーク',CityName10 = 'Nuuk',CityName11 = '그램' where CityID = '66'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9506.254,y_axis=6148.227,CityName10 = 'Istanbul',CityName11 = '이스탄불' where CityID = '67'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10315.76,y_axis=5260.824,CityName10 = 'Riyad',CityName11 = '리야드' where CityID = '68'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9615.226,y_axis=5539.265,CityName10 = 'Kahire',CityName11 = '카이로' where CityID = '69'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10213.2,y_axis=5710.176,CityName10 = 'Bağdat',CityName11 = '바그다드' where CityID = '70'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10238.94,y_axis=6183.738,CityName10 = 'Tiflis',CityName11 = '트빌리시' where CityID = '71'");
		// CityID 72 is moved to CountryID 3 and its Army is set to 30000. Its Capital flag is not
		// touched.
		IniS.ISE.DBCN("UPDATE Map_Source SET Army=30000,CountryID=3,x_axis=9146.624,y_axis=6891.007,CityName10 = 'Varşova',CityName11 = '바르샤바' where CityID = '72'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9578.199,y_axis=6765.219,CityName10 = 'Kiev',CityName11 = '키예프' where CityID = '73'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9444.687,y_axis=7022.399,CityName10 = 'Minsk',CityName11 = '민스크' where CityID = '74'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9327.186,y_axis=7558.054,CityName10 = 'Helsinki',CityName11 = '헬싱키' where CityID = '75'");
		// Army is overwritten outright, not added to. CityID 76 ends with 15000 whatever it held
		// before, and the same applies to CityIDs 10, 72, 92 and 93.
		IniS.ISE.DBCN("UPDATE Map_Source SET Army=15000,x_axis=9742.649,y_axis=7695.18,CityName10 = 'Saint Petersburg',CityName11 = '세인트 피터스버그' where CityID = '76'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=11444.53,y_axis=6815.154,CityName10 = 'Astana',CityName11 = 'Astana' where CityID = '77'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=9902.464,y_axis=7170.773,CityName10 = 'Moskova',CityName11 = '모스크바' where CityID = '78'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10949.26,y_axis=7256.73,CityName10 = 'Yekaterinburg',CityName11 = '예카테린부르크' where CityID = '79'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14094.92,y_axis=7725.526,CityName10 = 'Yakutsk',CityName11 = '야쿠츠크' where CityID = '80'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=14337.19,y_axis=6628.398,CityName10 = 'Khabarovsk',CityName11 = '하바롭스크' where CityID = '81'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=12105.6,y_axis=7141.7,CityName10 = 'Kemerovo',CityName11 = 'Kemerovo' where CityID = '82'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=4681.259,y_axis=6020.35,CityName10 = 'Washington',CityName11 = '워싱턴' where CityID = '83'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=1378.963,y_axis=7637.508,CityName10 = 'Anchorage',CityName11 = 'Anchorage' where CityID = '84'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=2624.865,y_axis=5963.074,CityName10 = 'San Francisco',CityName11 = '샌프란시스코' where CityID = '85'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=2624.521,y_axis=6566.24,CityName4 = 'Seattle',CityName10 = 'Seattle',CityName11 = '시애틀' where CityID = '86'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=3416.167,y_axis=6066.414,CityName10 = 'Denver',CityName11 = '덴버' where CityID = '87'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=4746.865,y_axis=6425.222,CityName10 = 'Ottawa',CityName11 = '오타와' where CityID = '88'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=3002.784,y_axis=6803.791,CityName10 = 'Calgary',CityName11 = '캘거리' where CityID = '89'");
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName9 = 'イヌヴィック',CityName10 = 'Inuvik',CityName11 = '이누빅' where CityID = '90'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=3679.827,y_axis=5000.167,CityName10 = 'Mexico City',CityName11 = '멕시코 시티' where CityID = '91'");
		// CityID 92 sets only Army and names, so its coordinates and other columns stay as stored.
		IniS.ISE.DBCN("UPDATE Map_Source SET Army=50000,CityName10 = 'Buenos Aires',CityName11 = '부에노스 아이레스' where CityID = '92'");
		IniS.ISE.DBCN("UPDATE Map_Source SET Army=40000,x_axis=6012.556,y_axis=3365.443,CityName10 = 'Brasilia',CityName11 = '브라질리아' where CityID = '93'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=7451.344,y_axis=4837.676,CityName10 = 'Saint Louis',CityName11 = '세인트 루이스' where CityID = '94'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8332.672,y_axis=5886.882,CityName10 = 'Cezayir',CityName11 = '알제' where CityID = '95'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=8790.421,y_axis=5669.524,CityName0 = 'Tripoli',CityName10 = 'Tripoli',CityName11 = '트리폴리' where CityID = '96'");
		// CityID 97 gets the widest rewrite in the block: all twelve names, Place, Popularity,
		// Agriculture, Industry and Business, and a position. CityName10 and CityName11 appear a
		// second time with the same 'Dodoma' text, so the duplicate assignments agree.
		IniS.ISE.DBCN("UPDATE Map_Source SET CityName0='Dodoma',CityName1='多多马',CityName2='杜篤瑪',CityName3='Dodoma',CityName4='Dodoma',CityName5='Dodoma',CityName6='Dodoma',CityName7='Dodoma',CityName8='Dodoma',CityName9='Dodoma',CityName10='Dodoma',CityName11='Dodoma',Place=1,Popularity=30,Agriculture=30,Industry=10,Business=50,x_axis=9818.199,y_axis=3814.388,CityName10 = 'Dodoma',CityName11 = 'Dodoma' where CityID = '97'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=10351.91,y_axis=3223.092,CityName10 = 'Antananarivo',CityName11 = '안타나나리보' where CityID = '98'");
		// Domain=108 is the only Domain in this block that differs from its row's CityID. 108 is
		// the Atlanta row inserted further down, so when this update runs no city with that ID
		// exists yet.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=108,CityName10 = 'Miami',CityName11 = '마이애미' where CityID = '99'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=2955.795,y_axis=5845.16,CityName10 = 'Las Vegas',CityName11 = '라스베가스의' where CityID = '100'");
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=2810.795,y_axis=5748.402,CityName10 = 'Los Angeles',CityName11 = '로스앤젤레스' where CityID = '101'");
		// Ends the per-city updates at CityID 102. Cities inserted below carry IDs 103 and up, so
		// none of them overlaps a row updated above.
		IniS.ISE.DBCN("UPDATE Map_Source SET x_axis=4819.412,y_axis=4311.646,CityName10 = 'Bogota',CityName11 = '보고타' where CityID = '102'");

		// Colour block: every CountryID from 1 to 28 gets ColorR, ColorG and ColorB, written as
		// quoted numbers. Each component written anywhere in this method is a multiple of 51
		// between 0 and 255, so every channel takes one of six steps: 0, 51, 102, 153, 204 or 255.
		// For example, country 1 gets (255, 255, 0).
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='255',ColorB='0' where CountryID =1 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='51',ColorG='0',ColorB='0' where CountryID =2 ");
		// Enemy1 is set together with colour for countries 3, 10 and 15 only. Every Enemy1 value
		// in the method matches a CityID the method itself writes: 60 is updated above, and 121 is
		// inserted below as country 36's Capital=1 row.
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=60,ColorR='102',ColorG='0',ColorB='255' where CountryID =3 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='255',ColorB='153' where CountryID =4 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='204',ColorG='255',ColorB='204' where CountryID =5 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='204',ColorB='255' where CountryID =6 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='204',ColorG='204',ColorB='204' where CountryID =7 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='255',ColorB='204' where CountryID =8 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='153',ColorG='204',ColorB='255' where CountryID =9 ");
		// Country 10's Enemy1 of 121 is written before the CityID 121 row is inserted further
		// down. The method therefore does not rely on that row existing at this point.
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=121,ColorR='0',ColorG='0',ColorB='255' where CountryID =10 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='102',ColorG='0',ColorB='102' where CountryID =11 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='204',ColorB='255' where CountryID =12 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='153',ColorB='255' where CountryID =13 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='153',ColorB='0' where CountryID =14 ");
		// Country 15 shares Enemy1 121 with country 10, so two countries hold the same value in
		// that column after this method.
		IniS.ISE.DBCN("UPDATE Country_Source SET Enemy1=121,ColorR='0',ColorG='0',ColorB='0' where CountryID =15 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='153',ColorG='153',ColorB='0' where CountryID =16 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='153',ColorG='51',ColorB='0' where CountryID =17 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='51',ColorB='0' where CountryID =18 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='51',ColorG='0',ColorB='51' where CountryID =19 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='102',ColorG='102',ColorB='102' where CountryID =20 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='0',ColorB='102' where CountryID =21 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='102',ColorB='255' where CountryID =22 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='153',ColorB='0' where CountryID =23 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='0',ColorB='51' where CountryID =24 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='102',ColorB='0' where CountryID =25 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='255',ColorB='255' where CountryID =26 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='0',ColorG='102',ColorB='0' where CountryID =27 ");
		// Last colour update. Countries 29 and up get their colour through the INSERT column lists
		// that follow instead.
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR='255',ColorG='204',ColorB='0' where CountryID =28 ");

		// Inserts the 21 new countries, CountryID 29 to 49, in ascending order. Values bind to the
		// column list by position: CountryID, twelve names, then Money, PGDP, AGDP, IGDP, BGDP,
		// ALevel, FLevel, NLevel, RLevel and the colour. For Cuba that gives Money 0, PGDP 30,
		// AGDP 20, IGDP 10, BGDP 20, ALevel 1, the other levels 0, and colour (153, 0, 255).
		// Columns missing from the list, such as Enemy1, take the table's default.
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (29,'Cuba','古巴','古巴','Cuba','Cuba','Cuba','куба','كوبا','Kuba','キューバ','Küba','쿠바',0,30,20,10,20,1,0,0,0,153,0,255)");
		// Every new country starts with Money 0, AGDP 20, ALevel 1, and FLevel, NLevel and RLevel
		// at 0. Only PGDP (20 or 30), IGDP and BGDP (10 or 20) and the colour vary.
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (30,'Honduras','洪都拉斯','洪都拉斯','Honduras','Honduras','Honduras','гондурас','هندوراس','Honduras','ホンジュラス','Honduras','온두라스',0,30,20,10,20,1,0,0,0,51,102,204)");
		// Venezuela, Peru, Bolivia and Chile use IGDP 20. Most other new countries use 10.
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (31,'Venezuela','委内瑞拉','委內瑞拉','le venezuela','Venezuela','Venezuela','венесуэла','فنزويلا','Venezuela','ベネズエラ','Venezuela','베네수엘라',0,30,20,20,20,1,0,0,0,204,102,0)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (32,'Peru','秘鲁','秘魯','le pérou','Peru','Peru','перу','بيرو','Peru','ペルー','Peru','페루',0,30,20,20,20,1,0,0,0,255,51,102)");
		// Bolivia's column list begins with Enemy1, so the first value, 117, is Enemy1 and the
		// second, 33, is the CountryID. 117 is the CityID of Asuncion, inserted below as the
		// Capital=1 row of country 34.
		IniS.ISE.DBCN("INSERT INTO Country_Source (Enemy1,CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (117,33,'Bolivia','玻利维亚','玻利維亞','la bolivie','Bolivia','Bolívia','боливия','بوليفيا','Bolivien','ボリビア','Bolivya','볼리비아',0,30,20,20,20,1,0,0,0,102,51,51)");
		// The mirror of the previous row: Paraguay (34) gets Enemy1 116, the La Paz row inserted
		// below as country 33's capital. The two countries thus hold each other's capital IDs.
		// Paraguay is also the only new country with both IGDP and BGDP at 10.
		IniS.ISE.DBCN("INSERT INTO Country_Source (Enemy1,CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (116,34,'Paraguay','巴拉圭','巴拉圭','Paraguay','Paraguay','Paraguay','парагвай','باراغواي','Paraguay','パラグアイ','Paraguay','파라과이',0,30,20,10,10,1,0,0,0,51,0,204)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (35,'Chile','智利','智利','le chili','Chile','Chile','чили','شيلي','Chile','チリ','Şili','칠레',0,30,20,20,20,1,0,0,0,153,153,255)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (36,'Belgium','比利时','比利時','belgique','Bélgica','A bélgica','бельгия','بلجيكا','Blgien','ベルギー','Belçika','벨기에',0,30,20,10,20,1,0,0,0,204,153,51)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (37,'Romania','罗马尼亚','羅馬尼亞','la roumanie','Rumania','A roménia','румыния','رومانيا','rumänien','ルーマニア','Romanya','루마니아',0,30,20,10,20,1,0,0,0,102,153,153)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (38,'Greece','希腊','希臘','la grèce','Grecia','A grécia','греция','اليونان','griechenland','ギリシャ','Yunanistan','그리스',0,30,20,10,20,1,0,0,0,51,102,255)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (39,'Bulgaria','保加利亚','保加利亞','la bulgarie','Bulgaria','A bulgária','болгария','بلغاريا','bulgarien','ブルガリア','Bulgaristan','불가리아',0,30,20,10,20,1,0,0,0,153,153,51)");
		// Iran is the only new country outside the 43 to 49 group with PGDP 20. Countries 29 to
		// 39, 41 and 42 use 30.
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (40,'Iran','伊朗','伊朗','l iran','Irán','O irã','иран','ايران','Iran','イラン','Iran','이란',0,20,20,10,20,1,0,0,0,153,204,0)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (41,'Afghanistan','阿富汗','阿富汗','Afghanistan','Afganistán','O afeganistão','в афганистане','أفغانستان','Afghanistan','アフガニスタン','Afganistan','아프가니스탄',0,30,20,10,20,1,0,0,0,102,0,51)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (42,'Ethiopia','埃塞俄比亚','衣索比亞','Éthiopie','Etiopía','Etiopía','эфиопия','إثيوبيا','äthiopien','エチオピア','Etiyopya','에티오피아',0,30,20,10,20,1,0,0,0,51,153,51)");
		// Countries 43 to 49 get their cities from two places. Some are existing rows reassigned
		// by the updates above: CityID 10 goes to 43 and CityID 6 to 45, both as capitals. Others
		// are new rows inserted further down, e.g. CityID 171 for 48 and 188 for 49.
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (43,'China-Xin','中国新系军阀','中國新系軍閥','Chine-Xin','China-Xin','China-Xin','китай-синь','الصين-شين','China-Xin','中国-新','China-Xin','중국-新系军阀',0,20,20,10,20,1,0,0,0,51,255,51)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (44,'China-Gan','中国甘系军阀','中國甘系軍閥','Chine-Gan','China-Gan','China-Gan','китай-ган','الصين-غان','China-Gan','中国-甘','China-Gan','중국-甘系军阀',0,20,20,10,20,1,0,0,0,102,204,102)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (45,'China-Chuan','中国川系军阀','中國川系軍閥','Chine-Chuan','China-Chuan','China-Chuan','китай-чуан','الصين-شوان','China-Chuan','中国-川','China-Chuan','중국-川系军阀',0,20,20,10,20,1,0,0,0,204,0,51)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (46,'China-Qian','中国黔系军阀','中國黔系軍閥','Chine-Qian','China-Qian','China-Qian','китай-цянь','الصين-تشيان','China-Qian','中国-黔','China-Qian','중국-黔系军阀',0,20,20,10,20,1,0,0,0,51,102,153)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (47,'China-Xiang','中国湘系军阀','中國湘系軍閥','Chine-Xiang','China-Xiang','China-Xiang','китай-сян','الصين-شيانغ','China-Xiang','中国-湘','China-Xiang','중국-湘系军阀',0,20,20,10,20,1,0,0,0,153,51,51)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (48,'China-Yu','中国豫系军阀','中國豫系軍閥','Chine-Yu','China-Yu','China-Yu','китай-юй','الصين-يو','China-Yu','中国-豫','China-Yu','중국-豫系军阀',0,20,20,10,20,1,0,0,0,204,0,255)");
		IniS.ISE.DBCN("INSERT INTO Country_Source (CountryID,CountryN0,CountryN1,CountryN2,CountryN3,CountryN4,CountryN5,CountryN6,CountryN7,CountryN8,CountryN9,CountryN10,CountryN11,Money,PGDP,AGDP,IGDP,BGDP,ALevel,FLevel,NLevel,RLevel,ColorR,ColorG,ColorB) VALUES (49,'China-Qing','中国青系军阀','中國青系軍閥','Chine-Qing','China-Qing','China-Qing','китай-цин','الصين-تشينغ','China-Qing','中国-青','China-Qing','중국-青系军阀',0,20,20,10,20,1,0,0,0,153,0,153)");

		// Inserts the 88 new cities, CityID 103 to 190. The column order is CityID, Domain,
		// x_axis, y_axis, CountryID, twelve names, then Place, Popularity, Agriculture, Industry,
		// Business, Army, Forces, Navy and Recruit. For Whitehorse this gives Domain 103, position
		// (2045.843, 7626.441), CountryID 12, Place 1, Popularity 40 and Army 1000. Forces is 0
		// and Recruit is 1 in every city insert in this method.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (103,103,2045.843,7626.441,12,'Whitehorse','怀特霍斯','懷特霍斯','Whitehorse','Whitehorse','Whitehorse','уайтхорс','وايت هورس','Whitehorse','ホワイトホース','Whitehorse','백마',1,40,2,5,5,1000,0,0,1)");
		// Navy is non-zero only for CityIDs 104, 105 and 112 to 115, with values of 5 to 20. All
		// other new cities start with Navy 0.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (104,104,2596.912,6676.83,12,'Vancouver','温哥华','溫哥華','Vancouver','Vancouver','Vancouver','ванкувер','فانكوفر','Vancouver','バンクーバー','Vancouver','밴쿠버',2,40,80,90,150,10000,0,20,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (105,105,3433.521,6763.948,12,'Regina','里贾纳','里賈納','Regina','Regina','Regina','регина','ريجينا','Regina','レジーナ','Regina','리자이나',2,40,90,150,80,10000,0,20,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (106,106,3770.368,6722.564,12,'Winnipeg','温尼伯','溫尼伯','Winnipeg','Winnipeg','Winnipeg','виннипег','وينيبيغ','Winnipeg','ウィニペグ','Winnipeg','위니펙',1,40,100,80,90,1000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (107,107,4576.216,6318.662,12,'Toronto','多伦多','多倫多','Toronto','Toronto','Toronto','торонто','تورنتو','Toronto','トロント','Toronto','토론토',1,40,60,60,120,1000,0,0,1)");
		// Atlanta, CityID 108, is the row that the earlier Domain=108 update for CityID 99 points
		// to. It is inserted only now, after that update.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (108,108,4351.197,5728.925,13,'Atlanta','亚特兰大','亞特蘭大','Atlanta','Atlanta','Atlanta','Атланта','أتلانتا','Atlanta','アトランタ','Atlanta','아틀란타',1,40,60,90,80,10000,0,0,1)");
		// Domain does not always equal CityID. Billings (109) carries Domain 86, the ID of a city
		// updated earlier in the method. The same holds for 126 and 128 (57), 135 (67), 136 (68),
		// 173 (15), 183 (185), 189 (178) and 190 (23). Every other insert uses its own CityID as
		// Domain.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (109,86,3268.11,6451.229,13,'Billings','比林斯','比林斯','Billings','Billings','Billings','биллингс','الفواتير','Billings','ビリングズ','Billings','계산서',1,40,10,50,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (110,110,3946.71,6393.145,13,'Minneapolis','明尼阿波利斯','明尼阿波利斯','Minneapolis','Minneapolis','Minneapolis','миннеаполис','مينيابوليس','Minneapolis','ミネアポリス','Minneapolis','미네소타',1,40,60,60,60,5000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (111,111,3850.794,5516.737,13,'Houston','休斯敦','休士頓','Houston','Houston','Houston','хьюстон','هيوستن','Houston','ヒューストン','Houston','로켓',1,40,90,90,180,50000,0,0,1)");
		// Inserts that include Capital put it first in the list, so the leading 1 is Capital and
		// the next two values are CityID and Domain (112 and 112). Havana is the Capital=1 row for
		// CountryID 29, the Cuba row inserted above. Inserts that leave Capital out get the
		// table's default for it.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,112,112,4447.926,5166.183,29,'Havana','哈瓦那','哈瓦那','la havane','La Habana','Havana','гавана','هافانا','havanna','ハバナ','Havana','아바나',2,40,70,60,70,30000,0,10,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,113,113,4222.001,4744.055,30,'Tegucigalpa','特古西加尔巴','德古西加巴','Tegucigalpa','Tegucigalpa','Tegucigalpa','тегусигальпа','تيغوسيغالبا','Tegucigalpa','テグシガルパ','Tegucigalpa','테구시갈파',2,40,70,60,80,20000,0,10,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,114,114,5145.887,4567.757,31,'Caracas','加拉加斯','卡拉卡斯','Caracas','Caracas','Caracas','каракас','كراكاس','Caracas','カラカス','Caracas','카라카스',2,40,60,60,90,30000,0,5,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,115,115,4694.502,3546.647,32,'Lima','利马','利馬','Lima','Lima','Lima','лима','ليما','Lima','リマ','Lima','리마',2,40,60,60,90,30000,0,10,1)");
		// The capitals of new countries 29 to 35 are inserted as CityIDs 112 to 118 in this run.
		// Those for 36 to 39, 40 and 42 follow at 121 to 124, 134 and 152.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,116,116,5093.989,3338.684,33,'La Paz','拉巴斯','拉巴斯','La Paz','La Paz','La Paz','ла - пас','لاباز','La Paz','ラパス','La Paz','라파스',1,40,70,60,80,30000,0,0,1)");
		// Asuncion is CityID 117, the value stored above as Bolivia's Enemy1. Its Army of 45000 is
		// the largest among the new capitals.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,117,117,5578.062,2901.715,34,'Asuncion','亚松森','亞松森','Asunción','Asuncion','Assunção','асунсьон','أسونسيون','Asuncion','アスンシオン','Asuncion','아순시온',1,40,80,70,90,45000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,118,118,4990.151,2450.348,35,'Santiago','圣地亚哥','聖地牙哥','Santiago','Santiago','Santiago','сантьяго','سانتياغو','Santiago','サンティアゴ','Santiago','Santiago',1,40,65,60,90,35000,0,0,1)");
		// New cities can also join the original countries: Manaus uses CountryID 27 and Rivadavia
		// uses 26, both within the first 28. Neither sets Capital.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (119,119,5461.076,3956.972,27,'Manaus','马瑙斯','馬瑙斯','Manaus','Manaus','Manaus','манаус','ماناوس','Manaus','マナウス','Manaus','마나우스',1,40,65,60,90,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (120,120,5117.925,1757.665,26,'Rivadavia','里瓦达维亚','裏瓦達維亞','Rivadavia','Rivadavia','Rivadavia','ривадавия','ريفادافيا','Rivadavia','リバダビア','Rivadavia','Rivadavia',2,40,10,50,50,20000,0,0,1)");
		// Brussels (121) is the capital of new country 36. It is also the CityID used as Enemy1 by
		// countries 10 and 15 in the colour block.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,121,121,8390.799,6797.802,36,'Brussels','布鲁塞尔','布魯塞爾','bruxelles','Bruselas','Bruxelas','брюссель','بروكسل','brüssel','ブリュッセル','Brüksel','브뤼셀',1,40,80,70,90,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,122,122,9377.368,6361.322,37,'Bucharest','布加勒斯特','布加勒斯特','bucarest','Bucarest','Bucareste','бухарест','بوخارست','bukarest','ブカレスト','Bükreş','부카레스트',1,40,80,70,90,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,123,123,9269.778,5971.51,38,'Athens','雅典','雅典','athènes','Atenas','Atenas','в афинах','أثينا','athen','アテネ','Atina','아테네',2,40,80,70,100,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,124,124,9254.407,6250.306,39,'Sofia','索非亚','索菲亞','Sofia','Sofia','Sofia','софия','صوفيا','Sofia','ソフィア','Sofya','소피아',1,40,80,70,80,20000,0,0,1)");
		// Vilnius joins existing country 3 with Army 5000. Countries 3, 15 and 19 each receive
		// several of the European cities that follow.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (125,125,9335.517,7083.827,3,'Vilnius','维尔纽斯','維爾紐斯','Vilnius','Vilnius','Vilnius','вильнюс','فيلنيوس','Vilnius','ビリニュス','Vilnius','빌뉴스',1,40,80,70,80,5000,0,0,1)");
		// Munich and Frankfurt both carry Domain 57, the CityID updated earlier with Berlin's
		// names, rather than their own IDs 126 and 128.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (126,57,8717.194,6603.733,15,'Munich','慕尼黑','慕尼克','Munich','Munich','Munique','мюнхен','ميونخ','münchen','ミュンヘン','München','뮌헨',1,40,70,150,10,50000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (127,127,9022.845,6316.419,19,'Sarajevo','萨拉热窝','塞拉耶佛','Sarajevo','Sarajevo','Sarajevo','сараево','سراييفو','Sarajevo','サラエボ','Saraybosna','사라예보',1,40,80,70,80,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (128,57,8588.525,6742.62,15,'Frankfurt','法兰克福','法蘭克福','francfort','Frankfurt','Frankfurt','франкфурт','فرانكفورت','Frankfurt','フランクフルト','Frankfurt','프랑크푸르트',1,40,80,100,120,30000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (129,129,8848.061,6738.454,19,'Bragg','布拉格','布拉格','Bragg','Bragg','Bragg','брэгг','براج','Bragg','グレー','Bragg','프라하',1,40,70,80,90,10000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (130,130,9506.58,6525.213,3,'Chisinau','基希讷乌','基希訥烏','Chisinau','Chisinau','Chisinau','кишинев','كيشيناو','Chisinau','キシナウ','Chisinau','Chisinau',1,40,80,70,80,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (131,131,9004.078,6959.57,15,'Bydgoszcz','比得哥什','比得哥什','Bydgoszcz','Bydgoszcz','Bydgoszcz','быдгощ','بيدغوشتش','Bydgoszcz','ブィドゴシュチュ','Bydgoszcz','피터 형 뭐',1,40,80,70,80,50000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (132,132,10189.35,7212.281,3,'Nizhny Novgorod','下诺夫哥罗德','諾夫哥羅德市','nijni novgorod','Nizhny Novgorod','Nizhny Novgorod','Нижний Новгород','نيجني نوفغورود','nischni nowgorod','ニージニーノブゴロド','Nizhny Novgorod','다음 그림',1,40,80,80,75,3000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (133,133,9995.286,6542.744,3,'Rostov-na-Donu','顿河畔罗斯托夫','頓河畔羅斯托夫','Rostov-na-Donu','Rostov-na-Donu','Rostov-na-Donu','Ростов-на-Дону','روستوف نا دونو','donu rostow.','ロストフ・ナ・donu','Rostov-na-Donu','나 donu 로스토',1,40,80,80,75,5000,0,0,1)");
		// Teheran is country 40's Capital=1 row. Its Popularity of 20 is lower than the 40 used by
		// the capitals inserted before it.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,134,134,10532.04,5836.77,40,'Teheran','德黑兰','德黑蘭','téhéran','Teherán','Teerão','тегеран','طهران','Teheran','テヘラン','Tahran','테헤란',1,20,50,10,60,10000,0,0,1)");
		// Adana and Medina join existing country 24 with Domains 67 and 68, the IDs of cities
		// updated earlier in the method.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (135,67,9797.041,5917.048,24,'Adana','阿达纳','阿達納','Adana','Adana','Adana','адана','أضنة','Adana','アダナ','Adana','Adana',1,30,70,60,80,10000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (136,68,9993.523,5248.901,24,'Medina','麦地那','麥地那','Medina','Medina','Medina','медина','المدينة المنورة','Medina','メジナ','Medina','메디나',1,30,50,20,90,5000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (137,137,9840.561,5718.069,24,'Damascus','大马士革','大馬士革','damas','Damasco','Damasco','в дамаске','دمشق','damaskus','ダマスカス','Damascus','다마스쿠스',1,30,60,30,80,5000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (138,138,11340.84,6162.148,3,'Tashkent','塔什干','塔什干','Tashkent','Tashkent','Tashkent','ташкент','طشقند','Tashkent','タシケント','Taşkent','타슈켄트',1,30,70,50,70,2000,0,0,1)");
		// Most cities from here to Windhoek share one template: Place 1, Popularity 30,
		// Agriculture 30, Industry 5, Business 50 and Army 2000. Only the ID, Domain, position,
		// CountryID and names change, and the Latin name is copied into most name slots.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (139,139,9475.702,2891.982,12,'Tshwane','茨瓦内','茨瓦內','Tshwane','Tshwane','Tshwane','Tshwane','Tshwane','Tshwane','Tshwane','Tshwane','Tshwane',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (140,140,9366.624,2945.962,12,'Gaborone','哈博罗内','哈博羅內','Gaborone','Gaborone','Gaborone','Gaborone','Gaborone','Gaborone','Gaborone','Gaborone','Gaborone',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (141,141,7884.303,5728.458,10,'Rabat','拉巴特','拉巴特','Rabat','Rabat','Rabat','Rabat','Rabat','Rabat','Rabat','Rabat','Rabat',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (142,142,7476.987,4935.495,10,'Nouakchott','努瓦克肖特','諾克少','Nouakchott','Nouakchott','Nouakchott','Nouakchott','Nouakchott','Nouakchott','Nouakchott','Nouakchott','Nouakchott',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (143,143,7829.865,4680.68,10,'Bamako','巴马科','巴馬科','Bamako','Bamako','Bamako','Bamako','Bamako','Bamako','Bamako','Bamako','Bamako',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (144,144,7951.336,4408.272,10,'Yamoussoukro','亚穆苏克罗','雅穆索戈','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro','Yamoussoukro',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (145,145,8526.246,4510.771,10,'Abuja','阿布贾','阿布札','Abuja','Abuja','Abuja','Abuja','Abuja','Abuja','Abuja','Abuja','Abuja',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (146,146,8287.083,4721.048,10,'Niamey','尼亚美','尼阿美','Niamey','Niamey','Niamey','Niamey','Niamey','Niamey','Niamey','Niamey','Niamey',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (147,147,8882.268,4654.012,10,'Ndjamena','恩贾梅纳','恩賈梅納','Ndjamena','Ndjamena','Ndjamena','Ndjamena','Ndjamena','Ndjamena','Ndjamena','Ndjamena','Ndjamena',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (148,148,9673.658,4816.605,12,'Khartoum','喀土穆','喀土穆','Khartoum','Khartoum','Khartoum','Khartoum','Khartoum','Khartoum','Khartoum','Khartoum','Khartoum',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (149,149,8715.788,4273.643,15,'Yaounde','雅温得','雅恩德','Yaounde','Yaounde','Yaounde','Yaounde','Yaounde','Yaounde','Yaounde','Yaounde','Yaounde',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (150,150,9030.601,4300.958,10,'Bangui','班吉','班基','Bangui','Bangui','Bangui','Bangui','Bangui','Bangui','Bangui','Bangui','Bangui',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (151,151,9629.67,4323.183,12,'Juba','朱巴','朱巴','Juba','Juba','Juba','Juba','Juba','Juba','Juba','Juba','Juba',1,30,30,5,50,2000,0,0,1)");
		// Addis Ababa is the only capital in this stretch (country 42), and the only row here with
		// Army 8000 instead of 2000.
		IniS.ISE.DBCN("INSERT INTO Map_Source (Capital,CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (1,152,152,9956.337,4510.591,42,'Addis Ababa','亚的斯亚贝巴','阿迪斯阿貝巴','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa','Addis Ababa',1,30,30,5,50,8000,0,0,1)");
		// Muqdisho differs from the template only by Place 2.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (153,153,10256.34,4201.885,12,'Muqdisho','摩加迪沙','摩加迪休','Muqdisho','Muqdisho','Muqdisho','Muqdisho','Muqdisho','Muqdisho','Muqdisho','Muqdisho','Muqdisho',2,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (154,154,8847.366,3949.107,10,'Brazzaville','布拉柴维尔','布拉柴維爾','Brazzaville','Brazzaville','Brazzaville','Brazzaville','Brazzaville','Brazzaville','Brazzaville','Brazzaville','Brazzaville',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (155,155,8909.31,3859.385,36,'Kinshasa','金沙萨','金夏沙','Kinshasa','Kinshasa','Kinshasa','Kinshasa','Kinshasa','Kinshasa','Kinshasa','Kinshasa','Kinshasa',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (156,156,9674.959,4116.329,12,'Kampala','坎帕拉','坎帕拉','Kampala','Kampala','Kampala','Kampala','Kampala','Kampala','Kampala','Kampala','Kampala',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (157,157,9867.924,4042.162,12,'Nairobi','内罗毕','奈洛比','Nairobi','Nairobi','Nairobi','Nairobi','Nairobi','Nairobi','Nairobi','Nairobi','Nairobi',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (158,158,8806.438,3686.976,16,'Luanda','罗安达','魯安達','Luanda','Luanda','Luanda','Luanda','Luanda','Luanda','Luanda','Luanda','Luanda',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (159,159,9479.864,3388.921,12,'Lusaka','卢萨卡','路沙卡','Lusaka','Lusaka','Lusaka','Lusaka','Lusaka','Lusaka','Lusaka','Lusaka','Lusaka',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (160,160,9610.976,3274.477,12,'Harare','哈拉雷','哈拉雷','Harare','Harare','Harare','Harare','Harare','Harare','Harare','Harare','Harare',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (161,161,9668.289,2887.902,16,'Maputo','马普托','馬布多','Maputo','Maputo','Maputo','Maputo','Maputo','Maputo','Maputo','Maputo','Maputo',1,30,30,5,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (162,162,8968.658,3043.735,15,'Windhoek','温得和克','溫吐克','Windhoek','Windhoek','Windhoek','Windhoek','Windhoek','Windhoek','Windhoek','Windhoek','Windhoek',1,30,30,5,50,2000,0,0,1)");
		// Kumamoto and Sendai join country 2 with Place 2, much higher Popularity (80 and 90) and
		// larger Army values (50000 and 20000) than the surrounding rows.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (163,163,14141.14,5681.502,2,'Kumamoto','熊本','熊本','Kumamoto','Kumamoto','Kumamoto','Kumamoto','Kumamoto','Kumamoto','Kumamoto','Kumamoto','Kumamoto',2,80,90,90,50,50000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (164,164,14597.63,5990.669,2,'Sendai','仙台','仙台','Sendai','Sendai','Sendai','Sendai','Sendai','Sendai','Sendai','Sendai','Sendai',2,90,80,80,50,20000,0,0,1)");
		// The Southeast Asian rows that follow keep Army 2000 and Industry 10. Agriculture ranges
		// from 45 to 55 and Business from 50 to 60.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (165,165,12852.07,4941.595,10,'Vientiane','万象','萬象','Vientiane','Vientiane','Vientiane','Vientiane','Vientiane','Vientiane','Vientiane','Vientiane','Vientiane',1,30,50,10,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (166,166,12965.5,4626.598,10,'PhnumPenh','金边','金邊','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh','PhnumPenh',1,30,45,10,55,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (167,167,12676.89,4260.113,14,'Medan','棉兰','棉蘭','Medan','Medan','Medan','Medan','Medan','Medan','Medan','Medan','Medan',2,30,50,10,60,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (168,168,13217.36,4157.059,12,'Kuching','古晋','古晋','Kuching','Kuching','Kuching','Kuching','Kuching','Kuching','Kuching','Kuching','Kuching',2,30,50,10,55,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (169,169,13637.73,3856.318,14,'Makassar','望加锡','望加錫','Makassar','Makassar','Makassar','Makassar','Makassar','Makassar','Makassar','Makassar','Makassar',2,60,55,10,50,2000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (170,170,14166.9,4046.411,14,'Thrawn','索龙','索龍','Thrawn','Thrawn','Thrawn','Thrawn','Thrawn','Thrawn','Thrawn','Thrawn','Thrawn',2,30,50,10,50,2000,0,0,1)");
		// CityIDs 171 to 189 fill both the newer and the older country IDs. For example, Luoyang
		// goes to 48, Changsha to 47, GuiYang to 46, ChongQing to 45, TianShui and WuWei to 44,
		// and XiNing to 49, while other rows use 4, 5, 6 and 9.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (171,171,13364.44,5785.625,48,'Luoyang','洛阳','洛陽','Luoyang','Luoyang','Luoyang','Luoyang','Luoyang','Luoyang','Luoyang','Luoyang','Luoyang',1,30,60,20,50,45000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (172,172,13332.96,5435.626,47,'Changsha','长沙','長沙','Changsha','Changsha','Changsha','Changsha','Changsha','Changsha','Changsha','Changsha','Changsha',1,30,60,10,50,50000,0,0,1)");
		// HanZhong carries Domain 15, the CityID whose names and Domain were updated earlier,
		// instead of its own 173.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (173,15,13056.6,5694.1,4,'HanZhong','汉中','漢中','HanZhong','HanZhong','HanZhong','HanZhong','HanZhong','HanZhong','HanZhong','HanZhong','HanZhong',1,30,50,5,50,15000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (174,174,13046.51,5354.933,46,'GuiYang','贵阳','貴陽','GuiYang','GuiYang','GuiYang','GuiYang','GuiYang','GuiYang','GuiYang','GuiYang','GuiYang',1,30,45,5,50,15000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (175,175,13118.73,5164.656,9,'NanNing','南宁','南寧','NanNing','NanNing','NanNing','NanNing','NanNing','NanNing','NanNing','NanNing','NanNing',1,30,45,5,50,15000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (176,176,13054.84,5499.377,45,'ChongQing','重庆','重慶','ChongQing','ChongQing','ChongQing','ChongQing','ChongQing','ChongQing','ChongQing','ChongQing','ChongQing',1,30,55,5,50,25000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (177,177,13616.23,5329.379,4,'FuZhou','福州','福州','FuZhou','FuZhou','FuZhou','FuZhou','FuZhou','FuZhou','FuZhou','FuZhou','FuZhou',2,30,45,5,60,10000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (178,178,13391.98,5561.597,5,'WuHan','武汉','武漢','WuHan','WuHan','WuHan','WuHan','WuHan','WuHan','WuHan','WuHan','WuHan',1,30,55,10,60,25000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (179,179,13663.74,5542.337,4,'HanZhou','杭州','杭州','HanZhou','HanZhou','HanZhou','HanZhou','HanZhou','HanZhou','HanZhou','HanZhou','HanZhou',1,30,55,5,50,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (180,180,13721.15,5597.892,4,'ShangHai','上海','上海','ShangHai','ShangHai','ShangHai','ShangHai','ShangHai','ShangHai','ShangHai','ShangHai','ShangHai',1,30,60,20,75,15000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (181,181,13527.35,5625.207,4,'HeFei','合肥','合肥','HeFei','HeFei','HeFei','HeFei','HeFei','HeFei','HeFei','HeFei','HeFei',1,30,50,5,50,10000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (182,182,13516.8,5888.633,5,'JiNan','济南','濟南','JiNan','JiNan','JiNan','JiNan','JiNan','JiNan','JiNan','JiNan','JiNan',1,30,50,5,50,10000,0,0,1)");
		// TianShui (183) has Domain 185, the WuWei row inserted two statements later. As with
		// Enemy1, the value is written before that city exists.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (183,185,13000.5,5776.596,44,'TianShui','天水','天水','TianShui','TianShui','TianShui','TianShui','TianShui','TianShui','TianShui','TianShui','TianShui',1,25,45,5,45,8000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (184,184,13894.48,6323.256,6,'ChangChun','长春','長春','ChangChun','ChangChun','ChangChun','ChangChun','ChangChun','ChangChun','ChangChun','ChangChun','ChangChun',1,30,50,5,50,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (185,185,12862.09,5964.556,44,'WuWei','武威','武威','WuWei','WuWei','WuWei','WuWei','WuWei','WuWei','WuWei','WuWei','WuWei',1,30,45,5,50,25000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (186,186,13274.49,6137.614,5,'Hohehot','呼和浩特','呼和浩特','Hohehot','Hohehot','Hohehot','Hohehot','Hohehot','Hohehot','Hohehot','Hohehot','Hohehot',1,30,45,5,50,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (187,187,13806.34,6193.635,4,'ShenYang','沈阳','沈陽','ShenYang','ShenYang','ShenYang','ShenYang','ShenYang','ShenYang','ShenYang','ShenYang','ShenYang',1,30,50,20,50,20000,0,0,1)");
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (188,188,12823.41,5889.564,49,'XiNing','西宁','西寧','XiNing','XiNing','XiNing','XiNing','XiNing','XiNing','XiNing','XiNing','XiNing',1,30,45,5,50,15000,0,0,1)");
		// XiangYang uses Domain 178, the WuHan row inserted a few statements earlier in this run.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (189,178,13295.54,5638.732,5,'XiangYang','襄阳','襄陽','XiangYang','XiangYang','XiangYang','XiangYang','XiangYang','XiangYang','XiangYang','XiangYang','XiangYang',1,30,50,5,50,20000,0,0,1)");
		// Davao, CityID 190, is the last insert. It carries Domain 23, the CityID updated earlier
		// with Manila's names, and joins country 13 with Place 2.
		IniS.ISE.DBCN("INSERT INTO Map_Source (CityID,Domain,x_axis,y_axis,CountryID,CityName0,CityName1,CityName2,CityName3,CityName4,CityName5,CityName6,CityName7,CityName8,CityName9,CityName10,CityName11,Place,Popularity,Agriculture,Industry,Business,Army,Forces,Navy,Recruit) VALUES (190,23,13901.28,4431.329,13,'Davao','达沃','達沃','Davao','Davao','Davao','Davao','Davao','Davao','Davao','Davao','Davao',2,30,45,5,50,5000,0,0,1)");
		// Pairs with the Open at the top of the method. Every DBCN call in the migration happens
		// before this line.
		IniS.ISE.db.Close();
	}
}
