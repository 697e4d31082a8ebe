using UnityEngine;

/// <summary>
/// Game status (going on, lost, won) and the panel switching shared by the other scripts.
/// </summary>
public class SYS : MonoBehaviour
{
	public GOR GOR;
	//底部菜单的面板
	public GameObject[] goMainButtomMenuChild;

	public int iGameStatus;//0=进行中 1=失败 2=胜利
	public int iMsgColActive;
	public int iColActive;

	/// <summary>
	/// A loss when the player's country owns no city, a win when no other country owns one.
	/// </summary>
	public void GameStatus()
	{
		GOR.ISE.db.Open();
		GOR.ISE.DBCS("SELECT count(*) FROM Map where CountryID = " + GOR.iPlayerCountryID);
		int iPlayerCity = System.Convert.ToInt32(GOR.ISE.sqlObj);
		GOR.ISE.DBCS("SELECT count(*) FROM Map where CountryID != " + GOR.iPlayerCountryID);
		int iOtherCity = System.Convert.ToInt32(GOR.ISE.sqlObj);
		GOR.ISE.db.Close();

		if (iPlayerCity == 0) {
			iGameStatus = 1;
			GOR.ui_gameOver.SetActive(true);
		} else if (iOtherCity == 0) {
			iGameStatus = 2;
			GOR.ui_gameWin.SetActive(true);
		} else {
			iGameStatus = 0;
		}
	}

	/// <summary>
	/// Closes every panel of the bottom menu, then opens g (goNull closes them all).
	/// </summary>
	public void MainButtomMenuChildGroup(GameObject g)
	{
		for (int i = 0; i < goMainButtomMenuChild.Length; i++) {
			goMainButtomMenuChild[i].SetActive(false);
		}
		g.SetActive(true);
	}

	/// <summary>
	/// Deactivates every child of g.
	/// </summary>
	public void GSetFalseALL(GameObject g)
	{
		for (int i = 0; i < g.transform.childCount; i++) {
			g.transform.GetChild(i).gameObject.SetActive(false);
		}
	}
}
