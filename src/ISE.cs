/*
 * Holds one SQLite connection to Data.db in the app's persistent data folder, with four command
 * and reader pairs so that several query results can be open on it at once. Callers open db, run a
 * query method, read the matching reader or sqlObj, and then close db. SqlCopy is the exception,
 * because it opens and closes the connection itself.
 */
using UnityEngine;
using Mono.Data.Sqlite;


public class ISE : MonoBehaviour{
	public SqliteConnection db ;
//資料庫連結物件
	public SqliteCommand dbCmd ;
//命令物件
	public SqliteDataReader dbReader ;
//reader物件


	public SqliteCommand dbCmd2 ;
	public SqliteDataReader dbReader2 ;


	public SqliteCommand dbCmd3 ;
	public SqliteDataReader dbReader3 ;

	public SqliteCommand dbCmd4 ;
	public SqliteDataReader dbReader4 ;

	public string sqlStr ;
//sql語法字串
	public object sqlObj ;

	public void DBConnection(){
		db = new SqliteConnection ("Data Source=" + Application.persistentDataPath + "/Data.db");
}
	public void SqlCopy(string d , string f){
		db.Open ();
		// Table d is emptied and refilled with every row of table f. Because SELECT * is used with
		// no column list, both tables need matching columns in the same order.
		sqlStr = " DELETE FROM " +d;
		dbCmd = new SqliteCommand (sqlStr, db);
		dbCmd.ExecuteNonQuery();
		sqlStr = " INSERT INTO " + d + " SELECT * FROM " +f;
		dbCmd = new SqliteCommand (sqlStr, db);
		dbCmd.ExecuteNonQuery();
		db.Close ();
	}
	/// <summary>
	/// Each call replaces dbCmd and dbReader, so an earlier reader can no longer be reached through
	/// this field. DBCN and DBCS also reuse dbCmd but leave dbReader alone.
	/// </summary>
	public void DBCR(string s){
		dbCmd = new SqliteCommand (s, db);
		dbReader = dbCmd.ExecuteReader ();
	}
	public void DBCR(string s, params SqliteParameter[] p){
		dbCmd = new SqliteCommand (s, db);
		foreach (SqliteParameter param in p) {
			dbCmd.Parameters.Add (param);
		}
		dbReader = dbCmd.ExecuteReader ();
	}
	public void DBCR2(string s){
		dbCmd2 = new SqliteCommand (s, db);
		dbReader2 = dbCmd2.ExecuteReader ();

	}
	public void DBCR2(string s, params SqliteParameter[] p){
		dbCmd2 = new SqliteCommand (s, db);
		foreach (SqliteParameter param in p) {
			dbCmd2.Parameters.Add (param);
		}
		dbReader2 = dbCmd2.ExecuteReader ();
	}
	public void DBCR3(string s){
		dbCmd3 = new SqliteCommand (s, db);
		dbReader3 = dbCmd3.ExecuteReader ();

	}
	public void DBCR4(string s){
		dbCmd4 = new SqliteCommand (s, db);
		dbReader4 = dbCmd4.ExecuteReader ();

	}
	public void DBCN(string s){
		dbCmd = new SqliteCommand (s, db);
		dbCmd.ExecuteNonQuery ();
	}

	/// <summary>
	/// ExecuteScalar keeps the first column of the first row, or null when the query returns no
	/// rows.
	/// </summary>
	public void DBCS(string s){
		dbCmd= new SqliteCommand (s, db);
		sqlObj = dbCmd.ExecuteScalar ();
	}
	public void DBCS(string s, params SqliteParameter[] p){
		dbCmd= new SqliteCommand (s, db);
		foreach (SqliteParameter param in p) {
			dbCmd.Parameters.Add (param);
		}
		sqlObj = dbCmd.ExecuteScalar ();
	}
}
