/*
 * Upgrades the game's SQLite database from the v1.1.0 layout to v1.2.0 in one pass over a shared
 * connection that is opened at the start and closed at the end. It first rewrites the stored
 * version text. It then adds new columns to the Country, Map and matching _Source and _Update
 * tables. It finally writes fixed seed values, but only into Country_Source colours and Map_Source
 * Domain. The schema changes must run before the seed updates, because those updates write into
 * the columns just added.
 */
using Mono.Data.Sqlite;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// Unity component that only runs the v1.1.0 to v1.2.0 migration. It keeps no state of its own
/// beyond the IniS reference, so calling the method leaves nothing behind in this object.
/// </summary>
public class DataV1_1_0 : MonoBehaviour {
	/// <summary>
	/// Route to the database helper, reached as IniS.ISE with its db connection and DBCN command
	/// runner. It must be set in the Inspector or by other code before the method runs, or the
	/// first access throws a NullReferenceException.
	/// </summary>
	public IniStart IniS;

	/// <summary>
	/// Sends every statement through IniS.ISE.DBCN, one at a time and in a fixed order: version
	/// text, then ALTER TABLE, then the seed UPDATEs. SQLite refuses to add a column that already
	/// exists, so this expects tables that do not yet have CityNum, ColorR/G/B or Domain.
	/// </summary>
	public void UpdataV1_1_0ToV1_2_0() {
		//数据库改写，到最新版本
		IniS.ISE.db.Open();
		// Changes only Text1 of the System row picked by its Type label, so the stored version
		// reads v1.2.0 once the method has run.
		IniS.ISE.DBCN("UPDATE System SET Text1 = 'v1.2.0' where Type = '游戏时间'");
		// CityNum goes into all three country tables with default 0, so every existing row reads
		// 0. Nothing in this method sets a different CityNum value.
		IniS.ISE.DBCN("ALTER TABLE Country ADD CityNum INT DEFAULT 0");
		IniS.ISE.DBCN("ALTER TABLE Country_Source ADD CityNum INT DEFAULT 0");
		IniS.ISE.DBCN("ALTER TABLE Country_Update ADD CityNum INT DEFAULT 0");
		// Each colour channel defaults to 255, so any country row not updated below reads as
		// (255,255,255), which is white.
		IniS.ISE.DBCN("ALTER TABLE Country ADD ColorR INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country ADD ColorG INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country ADD ColorB INT DEFAULT 255");
		// Domain defaults to 0 in all three map tables. In this method only Map_Source rows get
		// other values, so Map and Map_Update rows keep 0.
		IniS.ISE.DBCN("ALTER TABLE Map ADD Domain INT DEFAULT 0");

		// Same colour and Domain columns for the _Source tables. These are the only tables that
		// receive the seed values further down.
		IniS.ISE.DBCN("ALTER TABLE Country_Source ADD ColorR INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country_Source ADD ColorG INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country_Source ADD ColorB INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Map_Source ADD Domain INT DEFAULT 0");

		// The _Update tables get the same columns, but no seed values are written to them here.
		// Their rows keep 255 for each colour channel and 0 for Domain.
		IniS.ISE.DBCN("ALTER TABLE Country_Update ADD ColorR INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country_Update ADD ColorG INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Country_Update ADD ColorB INT DEFAULT 255");
		IniS.ISE.DBCN("ALTER TABLE Map_Update ADD Domain INT DEFAULT 0");
		
		
		
//		国家基本颜色
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=255 where CountryID = 1");
		// Each country colour is written as three separate UPDATEs, one per channel, keyed by
		// CountryID. After the R write just above and the G and B writes here, CountryID 1 reads
		// (255, 241, 0).
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=241 where CountryID = 1");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID = 1");

		// Every value in this block lies between 0 and 255, so it fits a Unity Color32 channel
		// directly. For example, CountryID 2 becomes (155, 0, 55).
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =2 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=0 where CountryID =2 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =2 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=105 where CountryID =3 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=0 where CountryID =3 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID =3 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =4 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=155 where CountryID =4 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =4 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=255 where CountryID =5 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =5 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =5 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=0 where CountryID =6 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=0 where CountryID =6 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =6 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =7 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =7 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =7 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=105 where CountryID =8 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=105 where CountryID =8 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=105 where CountryID =8 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=255 where CountryID =9 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =9 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID =9 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =10 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =10 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=155 where CountryID =10 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=105 where CountryID =11 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =11 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =11 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=255 where CountryID =12 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =12 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=155 where CountryID =12 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =13 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =13 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =13 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =14 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=0 where CountryID =14 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =14 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =15 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=155 where CountryID =15 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=155 where CountryID =15 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =16 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =16 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =16 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =17 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =17 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =17 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=105 where CountryID =18 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=105 where CountryID =18 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=255 where CountryID =18 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=0 where CountryID =19 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=0 where CountryID =19 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=255 where CountryID =19 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=0 where CountryID =20 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =20 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID =20 ");
		
		// The pattern carries on unchanged. CountryID 21 becomes (105, 55, 255).
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=105 where CountryID =21 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =21 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=255 where CountryID =21 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=255 where CountryID =22 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=255 where CountryID =22 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=105 where CountryID =22 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=205 where CountryID =23 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=155 where CountryID =23 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=55 where CountryID =23 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =24 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=105 where CountryID =24 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=155 where CountryID =24 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =25 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=155 where CountryID =25 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=155 where CountryID =25 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=155 where CountryID =26 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=155 where CountryID =26 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID =26 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=0 where CountryID =27 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=105 where CountryID =27 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=0 where CountryID =27 ");

		IniS.ISE.DBCN("UPDATE Country_Source SET ColorR=55 where CountryID =28 ");
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorG=55 where CountryID =28 ");
		// CountryID 28 is the last one set, becoming (55, 55, 15). A Country_Source row with an ID
		// above 28, or with no matching ID, keeps the white default. An UPDATE that matches no row
		// changes nothing.
		IniS.ISE.DBCN("UPDATE Country_Source SET ColorB=15 where CountryID =28 ");


		// Sets Domain for Map_Source CityIDs 1 to 102. Each Domain value is itself one of those
		// CityIDs, and that city's own row maps to itself. So one lookup always reaches a
		// self-mapped city. CityID 1 is one of the self-mapped rows.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=1 where CityID =1 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=2 where CityID =2 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=3 where CityID =3 ");
		// CityID 4 is the first row that points elsewhere. It gets Domain 2, and CityID 2 maps to
		// itself.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=2 where CityID =4 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=5 where CityID =5 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=6 where CityID =6 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=7 where CityID =7 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=8 where CityID =8 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=9 where CityID =9 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=10 where CityID =10 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=11 where CityID =11 ");
		// CityID 12 points to 5. CityIDs 14 and 15 below point to 1, and CityIDs 16 and 17 point
		// to 8.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=5 where CityID =12 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=13 where CityID =13 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=1 where CityID =14 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=1 where CityID =15 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=8 where CityID =16 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=8 where CityID =17 ");
		// CityID 18 points forward to 19, which maps to itself on the next line. Each statement
		// writes a constant value, so these rows can be listed in any order.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=19 where CityID =18 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=19 where CityID =19 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=21 where CityID =20 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=21 where CityID =21 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=21 where CityID =22 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=23 where CityID =23 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=24 where CityID =24 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=25 where CityID =25 ");
		// CityIDs 26, 27, 28 and the later CityID 37 all share Domain 25.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=25 where CityID =26 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=25 where CityID =27 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=25 where CityID =28 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=29 where CityID =29 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=30 where CityID =30 ");
		// CityIDs 31 to 33 share Domain 29. Later, 42 and 45 share 41, and 50 and 51 share 49,
		// each pointing to a self-mapped row.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=29 where CityID =31 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=29 where CityID =32 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=29 where CityID =33 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=34 where CityID =34 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=35 where CityID =35 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=36 where CityID =36 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=25 where CityID =37 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=38 where CityID =38 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=39 where CityID =39 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=40 where CityID =40 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=41 where CityID =41 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=41 where CityID =42 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=43 where CityID =43 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=44 where CityID =44 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=41 where CityID =45 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=46 where CityID =46 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=47 where CityID =47 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=48 where CityID =48 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=49 where CityID =49 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=49 where CityID =50 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=49 where CityID =51 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=52 where CityID =52 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=53 where CityID =53 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=54 where CityID =54 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=55 where CityID =55 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=56 where CityID =56 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=57 where CityID =57 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=58 where CityID =58 ");
		// CityID 59 points forward to 60, and CityID 60 maps to itself on the next line.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=60 where CityID =59 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=60 where CityID =60 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=61 where CityID =61 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=62 where CityID =62 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=63 where CityID =63 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=64 where CityID =64 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=65 where CityID =65 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=66 where CityID =66 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=67 where CityID =67 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=68 where CityID =68 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=69 where CityID =69 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=70 where CityID =70 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=71 where CityID =71 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=72 where CityID =72 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=73 where CityID =73 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=74 where CityID =74 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=75 where CityID =75 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=76 where CityID =76 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=77 where CityID =77 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=78 where CityID =78 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=79 where CityID =79 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=80 where CityID =80 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=81 where CityID =81 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=82 where CityID =82 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=83 where CityID =83 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=84 where CityID =84 ");
		// CityID 85 points to 101, a row set near the end of this list, where CityID 101 maps to
		// itself.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=101 where CityID =85 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=86 where CityID =86 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=87 where CityID =87 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=88 where CityID =88 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=89 where CityID =89 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=90 where CityID =90 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=91 where CityID =91 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=92 where CityID =92 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=93 where CityID =93 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=94 where CityID =94 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=95 where CityID =95 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=96 where CityID =96 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=97 where CityID =97 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=98 where CityID =98 ");
		// CityID 99 points back to 83, which maps to itself further up.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=83 where CityID =99 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=101 where CityID =100 ");
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=101 where CityID =101 ");
		// CityID 102 is the last row set. Any Map_Source row with a higher CityID keeps Domain 0,
		// the column default.
		IniS.ISE.DBCN("UPDATE Map_Source SET Domain=102 where CityID =102 ");


		// Closes the connection opened at the start of the method, once every statement above has
		// been sent through DBCN.
		IniS.ISE.db.Close();

	}
}
