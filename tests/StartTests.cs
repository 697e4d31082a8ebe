/*
 * Drives the start scene: first-run database setup, settings saved in PlayerPrefs, the language
 * switch, country selection, continuing a saved game, links, sharing and ad-free purchases.
 * Restart reloads the start scene over the same data folder, so anything a test writes to
 * PlayerPrefs or the database before calling it is what the reloaded IniStart reads. Statics that
 * tests change, such as the system language and platform, are restored by Game.Dispose.
 */
using System;
using System.IO;
using System.Linq;
using I2.Loc;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class StartTests
{
	/// <summary>
	/// Returns the new IniStart, since components found before the reload belong to the old scene.
	/// </summary>
	static IniStart Restart(Game g)
	{
		g.Player.Start("Start");
		return Player.Find<IniStart>();
	}

	[Fact]
	public void FirstStartCopiesAndUpgradesTheDatabaseThenARestartRestoresTheSettings()
	{
		// Set before the Game is built, so the very first start sees a French system.
		Application.systemLanguage = SystemLanguage.French;
		try
		{
			using (Game g = new Game())
			{
				IniStart ini = Player.Find<IniStart>();
				Assert.True(File.Exists(Path.Combine(g.Dir, "Data.db")));
				Assert.Equal("v1.4.0", g.Scalar("SELECT Text1 FROM System"));
				Assert.True(ini.BGM.isPlaying);
				// With no saved language yet, the system language picks index 3 and is stored as
				// the setting.
				Assert.Equal(3, PlayerPrefs.GetInt("Language", -1));
				Assert.Equal(3, ini.dropdown_language.value);
				Assert.Equal("French", LocalizationManager.CurrentLanguage);
				Assert.False(ini.ui_ADBuyedPermanent1.activeSelf || ini.ui_ADBuyedWeek.activeSelf || ini.goBtn_continuance.activeSelf);

				// Saved settings win over the system language.
				PlayerPrefs.SetInt("GameMusic", 0);
				PlayerPrefs.SetInt("GameHelp", 1);
				PlayerPrefs.SetInt("Language", 2);
				PlayerPrefs.SetInt("ADStatus", 1);
				ini = Restart(g);
				Assert.False(ini.BGM.isPlaying);
				Assert.Equal(1, ini.dropdown_gameHelp.value);
				Assert.Equal(2, ini.dropdown_language.value);
				Assert.Equal("Chinese (Traditional)", LocalizationManager.CurrentLanguage);
				Assert.True(ini.ui_ADBuyedPermanent1.activeSelf);
			}
		}
		finally { Application.systemLanguage = SystemLanguage.English; }
	}

	[Fact]
	public void AdFreeWeekShowsItsDatesAndExpiresAfterSevenDays()
	{
		using (Game g = new Game())
		{
			// Six days after purchase the week is still running; the panel shows the purchase date
			// through the purchase date plus 7 days, both in the current culture's short format.
			DateTime bought = DateTime.Now.AddDays(-6);
			PlayerPrefs.SetInt("ADStatus", 2);
			PlayerPrefs.SetString("ADBuyeDateTime", bought.ToString());
			IniStart ini = Restart(g);
			Assert.True(ini.ui_ADBuyedWeek.activeSelf);
			Assert.Equal(bought.ToShortDateString() + " - " + bought.AddDays(7).ToShortDateString(), ini.text_ADBuyWeekTime.text);

			// At seven days the week has run out: the panel is hidden and ADStatus is reset to 0.
			PlayerPrefs.SetString("ADBuyeDateTime", DateTime.Now.AddDays(-7).ToString());
			ini = Restart(g);
			Assert.False(ini.ui_ADBuyedWeek.activeSelf);
			Assert.Equal(0, PlayerPrefs.GetInt("ADStatus", -1));
		}
	}

	[Fact]
	public void LanguageSwitchSetsTheLanguageAndItsCountryNamesAndIgnoresAnUnknownOne()
	{
		using (Game g = new Game())
		{
			g.Do("set IniStart.dropdown_language 3", "IniStart.LanguageSwitch");
			Assert.Equal("French", LocalizationManager.CurrentLanguage);
			// A saved language the game does not know leaves the current one.
			PlayerPrefs.SetInt("Language", 12);
			Restart(g);
			Assert.Equal("French", LocalizationManager.CurrentLanguage);

			// Every language names each country once, so a country is found by its name.
			for (int i = 0; i < 12; i++)
				Assert.Equal(0L, g.Long("SELECT count(*) - count(DISTINCT CountryN" + i + ") FROM Country_Source"));
			// The country list speaks the language chosen last.
			g.Do("set IniStart.dropdown_language 3", "IniStart.LanguageSwitch", "IniStart.NewGame");
			IniStart ini = Player.Find<IniStart>();
			Assert.Equal("Japon", ini.dropdown_country.options[1].text);
			// The country is chosen by its French name rather than its position; it must map to
			// CountryID 7.
			g.Do("set IniStart.dropdown_country " + ini.dropdown_country.options.FindIndex(o => o.text == "Chine-Dian"), "IniStart.CountryListSelect", "IniStart.NewData");
			Assert.Equal(7, PlayerPrefs.GetInt("PlayerCountryID", 0));
		}
	}

	[Fact]
	public void HelpAndMusicSwitchesAreSavedAndTheMusicStopsAndPlays()
	{
		using (Game g = new Game())
		{
			IniStart ini = Player.Find<IniStart>();
			g.Do("set IniStart.dropdown_gameMusic 0", "IniStart.GameMusicSwitch");
			Assert.False(ini.BGM.isPlaying);
			Assert.Equal(0, PlayerPrefs.GetInt("GameMusic", -1));
			g.Do("set IniStart.dropdown_gameMusic 1", "IniStart.GameMusicSwitch");
			Assert.True(ini.BGM.isPlaying);
			g.Do("set IniStart.dropdown_gameHelp 1", "IniStart.GameHelpSwitch");
			Assert.Equal(1, PlayerPrefs.GetInt("GameHelp", -1));
		}
	}

	[Fact]
	public void NewGameListsTheLivingCountriesAndStartsAsTheChosenOne()
	{
		using (Game g = new Game())
		{
			// Country 3 gets a status other than the one the list keeps, so it drops out; the
			// absence of Russia below shows it is that country.
			g.Scalar("UPDATE Country_Source SET Status='灭亡' WHERE CountryID=3");
			// NewData with no country chosen stays on the start scene and leaves the country list
			// open.
			g.Do("IniStart.NewGame", "IniStart.NewData");
			Assert.Equal("Start", g.Player.Scene);
			IniStart ini = Player.Find<IniStart>();
			Assert.True(ini.ui_countrySelect.activeSelf);
			Assert.Equal(g.Long("SELECT count(*) FROM Country_Source WHERE Status='正常' AND CountryN0!='Walker'"), ini.dropdown_country.options.Count);
			Assert.DoesNotContain(ini.dropdown_country.options, o => o.text == "Russia");

			// Dropdown index 1 maps to CountryID 2, the same index-plus-one rule Game.NewGame
			// uses.
			g.Do("set IniStart.dropdown_country 1", "IniStart.CountryListSelect", "IniStart.NewData");
			Assert.Equal("Main", g.Player.Scene);
			Assert.Equal(2, PlayerPrefs.GetInt("PlayerCountryID", 0));
			Assert.Equal(2050, PlayerPrefs.GetInt("GameYear", 0));
			Assert.Equal("2050-01-01", g.Scalar("SELECT Date FROM System"));
			// The player's country starts with policy 0 and no recruiting cities, while other
			// countries start with some recruiting. All source armies are copied into MapArmy.
			Assert.Equal(0L, g.Long("SELECT Policy FROM Country WHERE CountryID=2"));
			Assert.Equal(0L, g.Long("SELECT count(*) FROM Map WHERE CountryID=2 AND Recruit!=0"));
			Assert.NotEqual(0L, g.Long("SELECT count(*) FROM Map WHERE Recruit!=0"));
			Assert.Equal(g.Long("SELECT count(*) FROM MapArmy_Source"), g.Long("SELECT count(*) FROM MapArmy"));
			Assert.Contains("text_playerDate: 2050 - 01", g.Screen());

			// With a saved game the confirm message comes first; its OK opens the list.
			ini = Restart(g);
			g.Do("IniStart.NewGame");
			Assert.True(ini.ui_meassage.activeSelf);
			Assert.False(ini.ui_countrySelect.activeSelf);
			g.Do("IniStart.CountryList");
			Assert.True(ini.ui_countrySelect.activeSelf);
			Assert.NotEmpty(ini.dropdown_country.options);
		}
	}

	[Fact]
	public void ContinueIsShownForASavedGameAndLoadsIt()
	{
		using (Game g = Game.NewGame(2))
		{
			// A date change in the saved game must show on the loaded main screen as 2051 - 03.
			g.Scalar("UPDATE System SET Date='2051-03-01'");
			IniStart ini = Restart(g);
			Assert.True(ini.goBtn_continuance.activeSelf);
			g.Do("IniStart.ContinueGame");
			Assert.Equal("Main", g.Player.Scene);
			Assert.Contains("text_playerDate: 2051 - 03", g.Screen());
		}
	}

	[Fact]
	public void ShareReportsTheFailure()
	{
		using (Game g = new Game())
			Assert.Contains("fail! throwable stack = ; error msg = no sharing platform is reachable here", g.Do("IniStart.ShareGame"));
	}

	[Fact]
	public void LinksOpenTheirAddresses()
	{
		using (Game g = new Game())
		{
			Assert.Equal("OpenURL https://social.example/profile", g.Do("IniStart.BtnURLOpen").Trim());
			Assert.Equal("OpenURL https://play.google.com/store/apps/details?id=com.example.game", g.Do("IniStart.BtnURLMoreGame 1").Trim());
			// Index 2 opens nothing and prints nothing.
			Assert.Equal("", g.Do("IniStart.BtnURLMoreGame 2"));
			// The system language picks the profile address, so a Chinese system switches to
			// another one.
			Application.systemLanguage = SystemLanguage.ChineseSimplified;
			Assert.Equal("OpenURL https://social.example/cn-profile", g.Do("IniStart.BtnURLOpen").Trim());
		}
	}

	[Fact]
	public void AdFreePurchasesFailUnpaidAndAFulfilledOneSetsTheStatus()
	{
		using (Game g = new Game())
		{
			IAPConfig iap = Player.Find<IAPConfig>();
			// With no payment made, both products report a failure and ADStatus stays 0.
			g.Do("buy Close AD A Week");
			Assert.True(iap.ui_BuyError.activeSelf);
			Assert.Equal("Purchase failure", iap.text_BuyError.text);
			iap.text_BuyError.text = "";
			g.Do("buy v1.0 Series Close AD Permanent");
			Assert.Equal("Purchase failure", iap.text_BuyError.text);
			Assert.Equal(0, PlayerPrefs.GetInt("ADStatus", 0));

			iap.Fulfill(new Product("Close AD A Week"));
			Assert.Equal(2, PlayerPrefs.GetInt("ADStatus", 0));
			Assert.True(iap.ui_ADBuyedWeek.activeSelf);
			Assert.StartsWith(DateTime.Now.ToShortDateString() + " - ", iap.text_ADBuyWeekTime.text);
			iap.Fulfill(new Product("v1.0 Series Close AD Permanent"));
			Assert.Equal(1, PlayerPrefs.GetInt("ADStatus", 0));
			Assert.True(iap.ui_ADBuyedPermanent1.activeSelf);
			// A week bought after the permanent option does not lower ADStatus from 1 to 2.
			iap.Fulfill(new Product("Close AD A Week"));
			Assert.Equal(1, PlayerPrefs.GetInt("ADStatus", 0));

			// Runs once on the default Linux platform and once as iPhone; nothing is asserted, so
			// both calls must simply finish without throwing.
			g.Do("IAPConfig.RestoreTransactions");
			Application.platform = RuntimePlatform.IPhonePlayer;
			g.Do("IAPConfig.RestoreTransactions");
		}
	}
}
