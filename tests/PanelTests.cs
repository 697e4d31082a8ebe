/*
 * Drives the main scene's bottom-menu panels (armament, policy, ranking, world map), the help
 * tips, win and loss, the map background, domain hit tests and quarter-end ads through typed
 * commands. Each test starts from Game.NewGame or a new Game, then checks the printed screen, the
 * live components found through Player.Find, and rows read back from the saved database. Where a
 * test edits the database directly, it calls Player.Start("Main") afterwards so the scene reloads
 * from those rows before the next commands.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PanelTests
{
	/// <summary>
	/// Looked up on each use, because Player.Start builds a new scene and a GOR held from before
	/// would be stale.
	/// </summary>
	static GOR Gor { get { return Player.Find<GOR>(); } }

	/// <summary>
	/// Includes inactive children, so callers filter on activeSelf to count only the rows actually
	/// shown.
	/// </summary>
	static List<Transform> Children(GameObject parent)
	{
		return Enumerable.Range(0, parent.transform.childCount).Select(parent.transform.GetChild).ToList();
	}

	static string Text(Transform row, int i) { return row.GetChild(i).GetComponent<Text>().text; }

	[Fact]
	public void ArmamentShowsTheBranchAndBuysTheNextLevel()
	{
		using (Game g = Game.NewGame(1))
		{
			g.Do("SYS.MainButtomMenuChildGroup ui_armament");
			string s = g.Screen();
			Assert.Contains("ui_armament", s);
			Assert.Contains("text_activeTypeName: Bolt-Action Rifle + Artillery", s);
			Assert.Contains("text_activeLevel: Lv1", s);
			Assert.Contains("text_upgradeTypeName: Self-Loader Rifle + Artillery", s);
			Assert.Contains("text_upgradeLevel: Lv2", s);
			Assert.Contains("text_upgradePrice: 100000", s);

			// Menu 1 with only 20000 money: the purchase is refused outright with a message, no
			// confirm dialog opens, and neither Money nor RLevel changes.
			g.Do("GUIArmament.MenuSwitch 1", "GUIArmament.ArmamentUpgrade");
			s = g.Screen();
			Assert.Contains("text_activeTypeName: None", s);
			Assert.Contains("text_upgradeTypeName: Infantry Tank", s);
			Assert.Contains("text_msg: Not enough money!", s);
			Assert.DoesNotContain("ui_msgSelect", s);
			Assert.Equal(20000L, g.Long("SELECT Money FROM Country WHERE CountryID=1"));
			Assert.Equal(0L, g.Long("SELECT RLevel FROM Country WHERE CountryID=1"));

			// 200000 money covers the 150000 price, leaving the 50000 checked below; NLevel 5 puts
			// menu 3 on its last level.
			g.Scalar("UPDATE Country SET Money=200000, NLevel=5 WHERE CountryID=1");
			// Reloads the scene so the panel reads the edited money and levels.
			g.Player.Start("Main");
			g.Do("SYS.MainButtomMenuChildGroup ui_armament", "GUIArmament.MenuSwitch 1", "GUIArmament.ArmamentUpgrade");
			Assert.Contains("text_msgSelect: Upgrade for 150000 money?", g.Screen());
			g.Do("GUIMsgSelect.ButtonTrue");
			s = g.Screen();
			Assert.DoesNotContain("ui_msgSelect", s);
			Assert.Equal(50000L, g.Long("SELECT Money FROM Country WHERE CountryID=1"));
			Assert.Equal(1L, g.Long("SELECT RLevel FROM Country WHERE CountryID=1"));
			Assert.Contains("text_msg: The armament has been upgraded.", s);
			Assert.Contains("text_playerMoney: 50000", s);
			Assert.Contains("text_activeTypeName: Infantry Tank", s);
			Assert.Contains("text_upgradeTypeName: Light Tank", s);

			// The last level has nothing to buy.
			g.Do("GUIArmament.MenuSwitch 3", "GUIArmament.ArmamentUpgrade");
			s = g.Screen();
			Assert.Contains("text_activeTypeName: Missile Ship", s);
			Assert.Contains("text_upgradeTypeName: None", s);
			Assert.DoesNotContain("ui_msgSelect", s);
			Assert.Equal(5L, g.Long("SELECT NLevel FROM Country WHERE CountryID=1"));
		}
	}

	[Fact]
	public void PolicyShowsItsPageAndSetsSharesWithinTheRemainder()
	{
		using (Game g = Game.NewGame(19))
		{
			g.Do("SYS.MainButtomMenuChildGroup ui_policy", "GUIPolicy.MenuSwitch 2");
			GUIPolicy policy = Player.Find<GUIPolicy>();
			Assert.True(policy.goMenu[2].activeInHierarchy);
			Assert.False(policy.goMenu[0].activeSelf);

			// Austro-Hungary's P30 A20 I20 B10 leave 20.
			string shares = "SELECT PGDP||','||AGDP||','||IGDP||','||BGDP FROM Country WHERE CountryID=19";
			g.Do("GUIPolicy.GDPToggleSelect 2", "GUIPolicy.GDPToggleSelect 14");
			Assert.Equal("40,20,20,10", g.Scalar(shares));
			Assert.Contains("text_msg: Only 10% of the budget is unassigned.", g.Screen());
			// Toggle 17 sets B to 20, which uses exactly the 10 still free.
			g.Do("GUIPolicy.GDPToggleSelect 17");
			Assert.Equal("40,20,20,20", g.Scalar(shares));
			Assert.Contains("text_playerRemain: 0%", g.Screen());
			// P20 A0 I10 B0 leave 70: the panel shows the whole income the turn pays.
			g.Do("GUIPolicy.GDPToggleSelect 0", "GUIPolicy.GDPToggleSelect 5", "GUIPolicy.GDPToggleSelect 11", "GUIPolicy.GDPToggleSelect 15");
			Assert.Contains("text_playerRemain: 70%", g.Screen());
			Assert.Equal("+" + g.Long("SELECT sum(Business)*14 FROM Map WHERE CountryID=19"), Gor.text_playerIncome.text);
		}
	}

	[Fact]
	public void RankingListsTenCountriesAPageByCities()
	{
		using (Game g = Game.NewGame(1))
		{
			// A loose army with no city adds its 1000 troops to the British total, so the troop
			// column counts MapArmy rows as well as city armies.
			g.Scalar("INSERT INTO MapArmy (CountryID, Services, Number) VALUES (12, 'A', 1000)");
			g.Do("GUIListItem.ReadListContent");
			GUIListItem list = Player.Find<GUIListItem>();
			List<Transform> rows = Children(list.ui_goCountryList_main).Where(r => r.gameObject.activeSelf).ToList();
			Assert.Contains("ui_countryList", g.Screen());
			// Ten rows to a page; British comes first, with 42 cities.
			Assert.Equal(10, rows.Count);
			Assert.Same(Gor.img_allFlag[12], rows[0].GetChild(8).GetComponent<Image>().sprite);
			Assert.Equal("British", Text(rows[0], 9));
			Assert.Equal("42", Text(rows[0], 10));
			Assert.Equal((g.Long("SELECT sum(Army) FROM Map WHERE CountryID=12") + 1000).ToString(), Text(rows[0], 11));
			Assert.Equal("1/5", list.text_page.text);

			// Going back from page 1 stays on page 1.
			g.Do("GUIListItem.PagaChange 1");
			Assert.Equal("1/5", list.text_page.text);
			// Four presses reach the last page; the fifth stays there. The last page shows 9 rows,
			// so 49 countries are listed in all.
			g.Do(Enumerable.Repeat("GUIListItem.PagaChange 2", 5).ToArray());
			Assert.Equal("5/5", list.text_page.text);
			Assert.Equal(9, Children(list.ui_goCountryList_main).Count(r => r.gameObject.activeSelf));
			g.Do("GUIListItem.PagaChange 1");
			Assert.Equal("4/5", list.text_page.text);
		}
	}

	[Fact]
	public void WorldMapColoursDomainsAndListsTheTopFive()
	{
		using (Game g = Game.NewGame(1))
		{
			// Gives country 1 a single city in domain 57; the white colour below shows this alone
			// does not colour that domain as country 1's.
			g.Scalar("UPDATE Map SET CountryID=1 WHERE CityID=(SELECT min(CityID) FROM Map WHERE Domain=57)");
			g.Do("GUIGlobalMap.ShowGlobalDomain");
			GUIGlobalMap world = Player.Find<GUIGlobalMap>();
			// The summary unit stays hidden until the wait lets the map finish loading.
			Assert.False(Gor.goGlobalUnit.activeSelf);
			g.Do("wait 1");
			List<Transform> domains = Children(world.goGlobalDomain);
			Assert.Equal(g.Long("SELECT count(DISTINCT Domain) FROM Map"), domains.Count);
			Assert.Equal(new Color(1, 1, 0, 0.5f), domains.First(d => d.name == "1").GetComponent<Image>().color);
			Assert.Equal(new Color(1, 1, 1, 0.5f), domains.First(d => d.name == "57").GetComponent<Image>().color);
			Assert.True(Gor.goGlobalUnit.activeSelf);
			Assert.Equal("British", world.text_countryName[0].text);
			Assert.Same(Gor.img_allFlag[12], world.img_countryFlag[0].sprite);
			Assert.Equal("Russia", world.text_countryName[1].text);
			Assert.Equal("Surviving Country ：49", world.text_countryTotal.text);
		}
	}

	[Fact]
	public void HelpTipsShowTheTextInTheCurrentLanguage()
	{
		using (Game g = new Game())
		{
			g.Do("set IniStart.dropdown_gameHelp 1", "IniStart.GameHelpSwitch", "set IniStart.dropdown_language 2", "IniStart.LanguageSwitch",
				"IniStart.NewGame", "set IniStart.dropdown_country 0", "IniStart.CountryListSelect", "IniStart.NewData");
			Assert.All(Gor.btnHelpPoint, b => Assert.True(b.activeSelf));
			// The first tip opens the message box. Later, an unknown key such as Nothing leaves
			// the text already shown.
			g.Do("GUIHelpPoint.ShowHelpPointMsg Nothing");
			Assert.True(Gor.ui_msg.activeSelf);
			g.Do("GUIHelpPoint.ShowHelpPointMsg HelpMap");
			Assert.Equal("點擊城市查看資料，點擊軍隊下達命令。", Gor.text_msg.text);
			g.Do("GUIHelpPoint.ShowHelpPointMsg Nothing");
			Assert.Equal("點擊城市查看資料，點擊軍隊下達命令。", Gor.text_msg.text);
		}
	}

	[Fact]
	public void GameIsLostWithoutCitiesAndWonWithAll()
	{
		using (Game g = Game.NewGame(1))
		{
			Assert.Equal(0, Player.Find<SYS>().iGameStatus);
			// With every city of country 1 given to country 2, the next turn ends the game as lost
			// (status 1), and the date stays at the first month.
			g.Scalar("UPDATE Map SET CountryID=2 WHERE CountryID=1");
			g.Do("AIOperation.Operation", "wait 3");
			Assert.Equal(1, Player.Find<SYS>().iGameStatus);
			Assert.True(Gor.ui_gameOver.activeSelf);
			Assert.Equal("2050-01-01", g.Scalar("SELECT Date FROM System"));

			// Giving every city to country 1 makes the reloaded scene declare a win (status 2) and
			// hide the loss panel.
			g.Scalar("UPDATE Map SET CountryID=1");
			g.Player.Start("Main");
			Assert.Equal(2, Player.Find<SYS>().iGameStatus);
			Assert.True(Gor.ui_gameWin.activeSelf);
			Assert.False(Gor.ui_gameOver.activeSelf);
		}
	}

	[Fact]
	public void TappingTheMapBackgroundLogs()
	{
		using (Game g = Game.NewGame(1))
			Assert.Equal("test", g.Do("tap land").Trim());
	}

	[Fact]
	public void DomainButtonsHitOnlyInsideTheirPolygon()
	{
		using (Game g = Game.NewGame(1))
		{
			GUIButtonImage button = Player.Live().Select(o => o.GetComponent<GUIButtonImage>()).First(b => b != null);
			// The hit test accepts the centre but rejects (0.9, 0.9), which lies inside the
			// rectangle but outside the polygon.
			Assert.True(button.IsRaycastLocationValid(new Vector2(0, 0), null));
			Assert.False(button.IsRaycastLocationValid(new Vector2(0.9f, 0.9f), null));
		}
	}

	[Fact]
	public void AdsShowAtTheQuarterEndOnlyWhileNotAdFree()
	{
		// Each status gets a fresh game. The preference is set first, then the scene is reloaded
		// so it is read.
		foreach (int adStatus in new[] { 0, 1 })
			using (Game g = Game.NewGame(1))
			{
				PlayerPrefs.SetInt("ADStatus", adStatus);
				g.Player.Start("Main");
				// Two turns move the date from January to March without showing an ad; the third
				// turn ends the quarter, and only there does status 0 show one.
				string turns = g.Do("AIOperation.Operation", "wait 3", "AIOperation.Operation", "wait 3");
				Assert.Equal("2050-03-01", g.Scalar("SELECT Date FROM System"));
				string quarterEnd = g.Do("AIOperation.Operation", "wait 3");
				Assert.DoesNotContain("Advertisement shown", turns);
				Assert.Equal(adStatus == 0, quarterEnd.Contains("Advertisement shown"));
			}
	}
}
