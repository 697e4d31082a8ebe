using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The main scene's map and armies, played as Austro-Hungary (19): its capital Vienna 59, Budapest 60, and Serbia's only city Belgrade 61 near.</summary>
public class MapTests
{
	static GOR Gor { get { return Player.Find<GOR>(); } }
	static string Msg { get { return Gor.text_msg.text; } }
	static float F(Game g, string sql) { return Convert.ToSingle(g.Scalar(sql)); }

	/// <summary>Sends n troops of a service (1 A, 2 F) from the city to the map point (screen units from the view centre).</summary>
	static void Deploy(Game g, int city, int service, int n, string at)
	{
		g.Do("tap city " + city, "GUIMapCity.CityArmyMoveChoice", "GUIMapCity.CityArmyMoveServicesSelect " + service,
			"set GOR.slider_cityArmyMoveChoiceNumber " + n, "GUIMapCity.CityArmyMoveRangeRaderShow", "dblclick " + at, "GUIArmyAct.ExeDblclick");
	}

	/// <summary>Armies 1 A50000 and 2 F20 from Vienna, 3 A30000 and 4 F10 from Budapest, free once a turn has ended.</summary>
	static Game War()
	{
		Game g = Game.NewGame(19);
		Deploy(g, 59, 1, 50000, "1 -1");
		Deploy(g, 59, 2, 20, "0 1");
		Deploy(g, 60, 1, 30000, "1.7 1.9");
		Deploy(g, 60, 2, 10, "1 0.5");
		g.Do("AIOperation.Operation", "wait 3");
		return g;
	}

	[Fact]
	public void EnteringTheGameFillsThePanelAndCentresTheMapOnTheCapital()
	{
		using (Game g = new Game())
		{
			g.Do("set IniStart.dropdown_gameHelp 1", "IniStart.GameHelpSwitch", "IniStart.NewGame",
				"set IniStart.dropdown_country 18", "IniStart.CountryListSelect", "IniStart.NewData");
			GOR gor = Gor;
			string s = g.Screen();
			foreach (string t in new[] { "text_playerDate: 2050 - 01", "text_playerMoney: 30000", "text_playerPGDP: 30%",
				"text_playerAGDP: 20%", "text_playerIGDP: 20%", "text_playerBGDP: 10%", "text_playerRemain: 20%",
				"text_playerNotReCity: 4", "text_playerIncome: +1480", "text_msgHistory: January 2050" })
				Assert.Contains(t, s);
			Assert.True(gor.ui_msgHistory.activeSelf);
			Assert.Equal(new[] { 1, 7, 12, 16 }, Enumerable.Range(0, 20).Where(i => gor.toggle_playerGDP[i].isOn));
			Assert.Equal(F(g, "SELECT x_axis FROM Map where CityID=59"), gor.MAP.fMapX);
			Assert.Equal(F(g, "SELECT y_axis FROM Map where CityID=59"), gor.MAP.fMapY);
			Assert.Equal(new[] { "19", "20", "27", "28" }, gor.MAP.go_mapUnit.Select(u => u.name).OrderBy(n => n));
			Assert.Contains(gor.MAP.go_mapUnit, u => u.transform.Tree().Any(t => t.gameObject.name == "59"));
			Assert.Equal(0, gor.iPlayerFreeArmy);
			Assert.All(gor.btnHelpPoint, b => Assert.True(b.activeSelf));
		}
	}

	[Fact]
	public void DragPansAndPinchZoomsWithinBounds()
	{
		using (Game g = Game.NewGame(19))
		{
			MAP map = Gor.MAP;
			float x = map.fMapX, y = map.fMapY;
			g.Do("drag 0 0 2 1");
			Assert.Equal(x - 200, map.fMapX, 2);
			Assert.Equal(y - 100, map.fMapY, 2);
			g.Do("pinch 2 3", "pinch 2 3", "pinch 2 3");
			Assert.Equal("x1.3", map.textScale.text);
			g.Do(Enumerable.Repeat("pinch 3 2", 30).ToArray());
			Assert.Equal(0.5f, map.iScale);
			Assert.Equal("x0.5", map.textScale.text);
			// At half scale a drag moves the view twice as far and loads the tiles to the west: 18 holds Caracas 114.
			g.Do("drag 0 0 15 0");
			Assert.Equal(x - 3200, map.fMapX, 2);
			GameObject west = map.go_mapUnit.Single(u => u.name == "18");
			Assert.Contains(west.transform.Tree(), t => t.gameObject.name == "114");
			g.Do("drag 0 0 0 100");
			Assert.Equal(501, map.fMapY);
			g.Do(Enumerable.Repeat("pinch 2 3", 30).ToArray());
			Assert.Equal("x3", map.textScale.text);
		}
	}

	[Fact]
	public void TappingACityShowsItsInformation()
	{
		using (Game g = Game.NewGame(19))
		{
			g.Do("tap city 61");
			Assert.True(Gor.ui_cityInfo.activeSelf);
			string s = g.Screen();
			foreach (string t in new[] { "text_cityName: Serbia·Belgrade", "text_cityType: Inland City NO.61", "text_cityPolicy: Policy: Business",
				"text_cityIncome: Income 0", "text_cityALevel: Lv1", "text_cityAPower: 5", "text_cityANumber: 30000" })
				Assert.Contains(t, s);
		}
	}

	[Fact]
	public void RecruitingTogglesOnOwnCitiesOnly()
	{
		using (Game g = Game.NewGame(19))
		{
			g.Do("tap city 59", "GUIMapCity.CityArmyRecruit");
			Assert.Equal(1L, g.Long("SELECT Recruit FROM Map where CityID=59"));
			Assert.Equal("+1000", Gor.text_playerIncome.text);
			Assert.Equal("Income 0", Gor.text_cityIncome.text);
			g.Do("GUIMapCity.CityArmyRecruit");
			Assert.Equal(0L, g.Long("SELECT Recruit FROM Map where CityID=59"));
			Assert.Equal("+1480", Gor.text_playerIncome.text);
			Assert.Equal("Income 480", Gor.text_cityIncome.text);
			g.Do("tap city 61", "GUIMapCity.CityArmyRecruit");
			Assert.Equal(1L, g.Long("SELECT Recruit FROM Map where CityID=61"));
		}
	}

	[Fact]
	public void DeployingAnArmyChecksTroopsRangeAndRoom()
	{
		using (Game g = Game.NewGame(19))
		{
			GOR gor = Gor;
			// Positions are written to the database alike under a culture that writes a decimal comma.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			g.Do("tap city 59", "GUIMapCity.CityArmyMoveChoice", "GUIMapCity.CityArmyMoveRangeRaderShow");
			Assert.Equal("Choose how many troops to send.", Msg);
			Assert.Equal(0, gor.iMapMode);
			g.Do("GUIMapCity.CityArmyMoveServicesSelect 2", "set GOR.slider_cityArmyMoveChoiceNumber 15", "GUIMapCity.CityArmyMoveRangeRaderShow");
			Assert.Equal(1, gor.iMapMode);
			Assert.True(gor.sp_rangeRader.activeSelf);
			// A tap on another city while deploying leaves Vienna the source.
			g.Do("tap city 60", "dblclick 6 0");
			Assert.Equal("Out of range.", Msg);
			g.Do("dblclick 1.3 -0.4");
			Assert.Equal("Too close to a city or an army.", Msg);
			Assert.False(gor.btn_actEditDBlclickTrue.activeSelf);
			g.Do("dblclick 1 -1", "GUIArmyAct.ExeDblclick");
			Assert.Equal("F|0|15|1|59", g.Scalar("SELECT Services||'|'||Level||'|'||Number||'|'||Action||'|'||CityID FROM MapArmy"));
			Assert.Equal(F(g, "SELECT x_axis+100 FROM Map where CityID=59"), F(g, "SELECT x_axis FROM MapArmy"), 2);
			Assert.Equal(5L, g.Long("SELECT Forces FROM Map where CityID=59"));
			// Reopened, the panel starts again at 0 troops.
			g.Do("tap city 59", "GUIMapCity.CityArmyMoveChoice", "GUIMapCity.CityArmyMoveRangeRaderShow");
			Assert.Equal("Choose how many troops to send.", Msg);
		}
	}

	[Fact]
	public void ArmyMovesOrStandsBy()
	{
		using (Game g = War())
		{
			GOR gor = Gor;
			Assert.Equal(4, gor.iPlayerFreeArmy);
			g.Do("tap army 1");
			Assert.Equal(2, gor.iMapMode);
			Assert.True(gor.sp_rangeRader.activeSelf);
			g.Do("dblclick 1 -2", "GUIArmyAct.ExeDblclick");
			Assert.Equal(1L, g.Long("SELECT Action FROM MapArmy where ID=1"));
			Assert.Equal(F(g, "SELECT y_axis-200 FROM Map where CityID=59"), F(g, "SELECT y_axis FROM MapArmy where ID=1"), 2);
			g.Do("tap army 2", "GUIArmyAct.AmryStandby");
			Assert.Equal(1L, g.Long("SELECT Action FROM MapArmy where ID=2"));
			Assert.Equal("Over", gor.GetComponent<GUIArmyAct>().goSelectArmy.name);
			Assert.DoesNotContain(Player.Live(), o => o.name == "2" && o.activeInHierarchy);
		}
	}

	[Fact]
	public void ArmyOrdersGarrisonAttackCitiesAndArmies()
	{
		using (Game g = War())
		{
			GOR gor = Gor;
			// An out-of-range tap, on France's army 8 or on Paris (55), withdraws the order offered on Belgrade.
			g.Do("tap army 1");
			foreach (string far in new[] { "army 8", "city 55" })
			{
				g.Do("tap city 61", "tap " + far);
				Assert.Equal("Out of range.", Msg);
				Assert.False(gor.btn_actEditClickTrue.activeSelf);
			}
			// Army 3 on Belgrade (30720 army at power 5, 1 armor and 2 air force at power 1): the armor at its own power (the old formula counted the army twice).
			g.Do("MAP.ActEditQuit", "tap army 3", "tap city 61");
			Assert.Equal(1, gor.iCityArmorNum);
			Assert.Equal(30720 * 5 + 1 + 2, gor.iBeSelectArmyPower);
			UnityEngine.Random.InitState(5);
			g.Do("GUIArmyAct.ExeClick");
			Assert.Equal(28720L, g.Long("SELECT Number FROM MapArmy where ID=3"));
			// The loss of 7200 is taken from the army, which covers it: the armor and the air force keep theirs.
			Assert.Equal("20|23520|1|2", g.Scalar("SELECT CountryID||'|'||Army||'|'||Armor||'|'||Forces FROM Map where CityID=61"));
			Assert.Equal(5L, g.Long("SELECT Policy FROM Country where CountryID=20"));
			// Army 1 takes the weakened city; Serbia, left without a city, is removed.
			UnityEngine.Random.InitState(7);
			g.Do("tap army 1", "tap city 61", "GUIArmyAct.ExeClick");
			Assert.Equal(19L, g.Long("SELECT CountryID FROM Map where CityID=61"));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM Country where CountryID=20"));
			Assert.Equal("The city has fallen to us.", Msg);
			// Army 4 (F10) attacks Russia's air force 7 (F16).
			UnityEngine.Random.InitState(5);
			g.Do("tap army 4", "tap army 7", "GUIArmyAct.ExeClick");
			Assert.Equal("9|1|15|0", g.Scalar("SELECT group_concat(Number||'|'||Action,'|') FROM MapArmy where ID in (4,7)"));
			Assert.True(gor.goPtc_explode_01.activeSelf);
			g.Do("wait 2");
			Assert.False(gor.goPtc_explode_01.activeSelf);

			// Army 2, renumbered as Budapest (60), garrisons Vienna: the army is hidden, not the city.
			g.Scalar("UPDATE MapArmy SET ID=60 where ID=2");
			g.Scalar("UPDATE MapArmy SET Action=0 where ID=3");
			g.Scalar("UPDATE Map SET CountryID=3,Army=0,Armor=1000000,Forces=0,Navy=0 where CityID=61");
			g.Player.Start("Main");
			gor = Gor;
			g.Do("tap army 60", "tap city 59", "GUIArmyAct.ExeClick");
			Assert.Equal(20L, g.Long("SELECT Forces FROM Map where CityID=59"));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM MapArmy where ID=60"));
			Assert.Equal(1, Player.Live().Count(o => o.name == "60" && o.activeInHierarchy));
			g.Do("tap city 60");
			Assert.Equal("Austro-Hungary·Budapest", gor.text_cityName.text);
			// Belgrade held by a million armor alone (power 1 each) does not fall to army 3 (power 143600).
			g.Do("tap army 3", "tap city 61", "GUIArmyAct.ExeClick");
			Assert.Equal(3L, g.Long("SELECT CountryID FROM Map where CityID=61"));
		}
	}

	[Fact]
	public void AnAttackWithoutLossStillUsesTheArmysTurn()
	{
		using (Game g = War())
		{
			// Seed 14 rolls the attacker's loss as 0.
			UnityEngine.Random.InitState(14);
			g.Do("tap army 3", "tap city 61", "GUIArmyAct.ExeClick");
			UnityEngine.Random.InitState(14);
			g.Do("tap army 4", "tap army 7", "GUIArmyAct.ExeClick");
			Assert.Equal("30000|1|10|1", g.Scalar("SELECT group_concat(Number||'|'||Action,'|') FROM MapArmy where ID in (3,4)"));
		}
	}

	[Fact]
	public void OrdersReachAcrossTheMapsWrap()
	{
		using (Game g = Game.NewGame(19))
		{
			// Army 500 near the east edge; Belgrade (61) and Serbia's army 501 just across the wrap, near x 0.
			g.Scalar("UPDATE Map SET x_axis=100,y_axis=6000 where CityID=61");
			g.Scalar("INSERT INTO MapArmy (ID,x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES "
				+ "(500,16300,6000,19,59,'A',1,10,0),(501,50,6200,20,61,'A',1,10,0)");
			GOR gor = Gor;
			gor.MAP.fMapX = 0;
			gor.MAP.fMapY = 6000;
			gor.MAP.MapRefresh();
			g.Do("tap army 500", "tap army 501");
			Assert.Equal(3, gor.iArmyActType);
			Assert.True(gor.btn_actEditClickTrue.activeSelf);
			g.Do("tap city 61");
			Assert.Equal(2, gor.iArmyActType);
			Assert.True(gor.btn_actEditClickTrue.activeSelf);
		}
	}
}
