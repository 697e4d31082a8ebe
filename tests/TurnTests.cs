using System.Linq;
using Xunit;

public class TurnTests
{
	static long Money(Game g, int country) { return g.Long("SELECT Money FROM Country where CountryID=" + country); }
	static long Aliance(Game g, int country) { return g.Long("SELECT Aliance FROM Country where CountryID=" + country); }

	/// <summary>Taps the city and presses the button with the roll seeded; returns the message shown.</summary>
	static string Press(Game g, string city, string button, int seed)
	{
		g.Do("tap city " + city);
		UnityEngine.Random.InitState(seed);
		g.Do("AIAliance." + button);
		return g.Screen().Split('\n').FirstOrDefault(l => l.StartsWith("text_msg: ")) ?? "";
	}

	[Fact]
	public void DiplomacySupportsInvitesJoinsAndQuits()
	{
		// Japan (2); Peking (1) is China-Yuan's, Harbin (11) China-Feng's (6), Tokyo (8) the player's.
		using (Game g = Game.NewGame(2))
		{
			long yuan = Money(g, 1);
			g.Do("tap city 1", "AIAliance.Aliance_Support", "AIAliance.SupMoney_UpDate");
			Assert.Equal(40000f, Player.Find<AIAliance>().SupMoney.maxValue);
			Assert.Contains("ui_alianceSup", g.Screen());
			Assert.Equal(40000L, Money(g, 2));
			g.Do("set AIAliance.SupMoney 1000");
			Assert.Contains("SupMoneyText: 1000", g.Screen());
			g.Do("AIAliance.SupMoney_UpDate");
			Assert.Equal(39000L, Money(g, 2));
			Assert.Equal(yuan + 1000, Money(g, 1));
			Assert.Contains("text_playerMoney: 39000", g.Screen());

			// Rolls (0..100): seed 1 gives 25, seed 2 gives 77, seed 14 gives 4.
			Assert.Contains("refused", Press(g, "1", "Aliance_Invite", 1));
			Assert.Contains("is made", Press(g, "1", "Aliance_Invite", 14));
			Assert.Equal(2L, Aliance(g, 1));
			Assert.Equal(2L, Aliance(g, 2));
			Assert.Contains("We already have", Press(g, "11", "Aliance_Join", 14));
			Assert.Contains("dissolved", Press(g, "8", "Aliance_Quit", 1));
			Assert.Equal(0L, Aliance(g, 1) + Aliance(g, 2));

			Assert.Contains("refused", Press(g, "11", "Aliance_Join", 2));
			Assert.Equal(1L, g.Long("SELECT Relation FROM Country where CountryID=6"));
			Assert.Contains("refused", Press(g, "11", "Aliance_Join", 14));
			Assert.Equal(0L, Aliance(g, 2));
			// The quarter's end clears the refusal.
			g.Scalar("UPDATE System SET Date='2050-03-01'");
			Turn(g);
			Assert.Equal(0L, g.Long("SELECT Relation FROM Country where CountryID=6"));
			Assert.Contains("is made", Press(g, "11", "Aliance_Join", 14));
			Assert.Equal(6L, Aliance(g, 2));
			Assert.Equal(6L, Aliance(g, 6));
			Assert.Contains("left", Press(g, "8", "Aliance_Quit", 1));
			Assert.Equal(0L, Aliance(g, 2));
			Assert.Equal(6L, Aliance(g, 6));
			Assert.Contains("no alliance", Press(g, "8", "Aliance_Quit", 1));
		}
	}

	static long Enemy1(Game g, int country) { return g.Long("SELECT Enemy1 FROM Country where CountryID=" + country); }

	/// <summary>Ends the turn and waits until the situation report shows.</summary>
	static void Turn(Game g)
	{
		UnityEngine.Random.InitState(1);
		g.Do("AIOperation.Operation", "wait 12");
		Assert.Contains("ui_situation", g.Screen());
	}

	[Fact]
	public void TurnsChooseTargetsMarchFightAndReinforce()
	{
		using (Game g = Game.NewGame(2))
		{
			// A Japanese army beside Harbin (11, China-Feng's); a China-Yuan (1) armor army 450 north of JiNan (182).
			g.Scalar("INSERT INTO MapArmy (ID,x_axis,y_axis,CountryID,CityID,Services,Level,Number,Action) VALUES "
				+ "(500,13952,6400,2,18,'A',1,10,0),(501,13516.8,6338.6,1,1,'R',5,100,0)");
			// Italy (18, Policy 5, no army) is allied with Austro-Hungary (19), whose Sarajevo (127) is nearest.
			g.Scalar("UPDATE Country SET Aliance=19 WHERE CountryID in (18,19)");
			string tokyo = "SELECT Popularity FROM Map where CityID=8";
			long popularity = g.Long(tokyo);
			string change = Player.Find<GOR>().text_playerPopularity.text;
			Turn(g);
			Assert.Equal(41160L, Money(g, 2)); // 40000 and the income of 1160
			Assert.Contains("text_playerDate: 2050 - 02", g.Screen());
			// Popularity changes by what the panel showed for Japan's PGDP 20.
			Assert.Equal("-1", change);
			Assert.Equal(popularity - 1, g.Long(tokyo));
			// The target is the other country's city nearest to any own city: JiNan from Peking, not Hohehot
			// (nearest to the last city); Italy passes over its ally's cities.
			Assert.Equal(182L, Enemy1(g, 1));
			Assert.NotEqual(0L, Enemy1(g, 18));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM Map where CountryID=19 and CityID=" + Enemy1(g, 18)));

			// The player attacks Harbin: China-Feng turns hostile, picks ShenYang (187), then reinforces; under a
			// culture that writes a decimal comma, armies still march and are sent out.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			UnityEngine.Random.InitState(5);
			g.Do("tap army 500", "tap city 11", "GUIArmyAct.ExeClick");
			Assert.Equal(5L, g.Long("SELECT Policy FROM Country where CountryID=6"));
			Turn(g);
			Assert.Equal(187L, Enemy1(g, 6));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM MapArmy where CountryID=6"));
			Assert.Equal(6088.6, System.Convert.ToDouble(g.Scalar("SELECT y_axis FROM MapArmy where ID=501")), 1);

			// Inside JiNan's box the armor army attacks; a garrison that holds loses one sum, the army's first.
			g.Scalar("UPDATE Map SET Army=100000,Armor=100000,Forces=0,Navy=0 where CityID=182");
			Turn(g);
			Assert.Equal("5,93906,100000", g.Scalar("SELECT CountryID||','||Army||','||Armor FROM Map where CityID=182"));
			// It takes JiNan, aimed at through Enemy2, from its 1 armor and garrisons its 100; no one aims at it any more.
			g.Scalar("UPDATE Map SET Army=0,Armor=1,Forces=0,Navy=0,Recruit=0 where CityID=182");
			g.Scalar("UPDATE MapArmy SET Number=100 where ID=501");
			g.Scalar("UPDATE Country SET Enemy2=182 where CountryID=1");
			Turn(g);
			Assert.Contains("text: China-Yuan Attack China-Zhi JiNan city,the city has fallen", g.Screen());
			Assert.Equal("1,0,100", g.Scalar("SELECT CountryID||','||Army||','||Armor FROM Map where CityID=182"));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM MapArmy where CountryID=1") + Enemy1(g, 1));
			Assert.Equal(0L, g.Long("SELECT Enemy2 FROM Country where CountryID=1"));
			Assert.NotEqual(0L, g.Long("SELECT count(*) FROM MapArmy where CountryID=6"));
		}
	}

	[Fact]
	public void EditorPlacesACityAndAddsCitiesAndCountries()
	{
		// A fresh save folder: the Start scene opens first and makes the database.
		using (Game g = new Game("Editor"))
		{
			EditGameCity e = Player.Find<EditGameCity>();
			long countries = g.Long("SELECT count(*) FROM Country_Source");
			foreach (UnityEngine.UI.Dropdown d in new[] { e.CountryID, e.Aliance, e.Enemy })
				Assert.Equal(countries + 1, d.options.Count);
			Assert.Equal(g.Scalar("SELECT CountryN1 FROM Country_Source where CountryID=1"), e.CountryID.options[1].text);

			// With no game saved the view stays at the map's origin, at scale 1: a screen unit is 100 map units.
			g.Do("dblclick 3 1", "dblclick 1 2");
			Assert.Single(Player.Live(), o => o.name == "NewCity");
			Assert.Contains("Bld_Pos: 100,200", g.Screen());

			string city = "SELECT count(*) FROM Map where CityName0='Foo'";
			g.Do("set EditGameCity.CityName0 Foo", "set EditGameCity.CityName1 Foo1", "set EditGameCity.CityName2 Foo2",
				"set EditGameCity.Popularity 10", "set EditGameCity.Agriculture 20", "set EditGameCity.Industry 30",
				"set EditGameCity.Business 40", "set EditGameCity.Army 500", "set EditGameCity.Forces 6", "EditGameCity.DataBuildAdd");
			Assert.Equal(0L, g.Long(city));
			g.Do("set EditGameCity.Navy 7", "EditGameCity.DataBuildAdd");
			Assert.Equal(0L, g.Long(city));
			g.Do("set EditGameCity.CountryID 3", "EditGameCity.DataBuildAdd");
			Assert.Equal(1L, g.Long(city));
			Assert.Equal("100.0,200.0,3,40,7", g.Scalar("SELECT x_axis||','||y_axis||','||CountryID||','||Business||','||Navy FROM Map_Source where CityName0='Foo'"));

			g.Do("set EditGameCity.CountryName0 Utopia", "set EditGameCity.CountryName1 U1", "set EditGameCity.CountryName2 U2",
				"set EditGameCity.Money 900", "set EditGameCity.PGDP 20", "set EditGameCity.AGDP 10", "set EditGameCity.IGDP 10",
				"set EditGameCity.BGDP 10", "set EditGameCity.ALevel 1", "set EditGameCity.FLevel 0", "set EditGameCity.NLevel 0",
				"set EditGameCity.Enemy 3", "EditGameCity.DataCountryAdd");
			Assert.Equal("900,1,3", g.Scalar("SELECT Money||','||Policy||','||Enemy1 FROM Country_Source where CountryN0='Utopia'"));
		}
	}
}
