using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A player in a fresh data folder: typed input in, what it printed out, and the saved game's database.
/// </summary>
public sealed class Game : IDisposable
{
	public readonly string Dir = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
	public readonly Player Player;

	public Game(string scene = "Start")
	{
		UnityEngine.Random.InitState(1);
		Player = new Player(Dir, AppContext.BaseDirectory.TrimEnd('/'));
		Run(() => Player.Start(scene));
	}

	/// <summary>Runs the lines; returns what the game printed.</summary>
	public string Do(params string[] lines)
	{
		return Run(() => { foreach (string line in lines) Player.Do(line); });
	}

	string Run(Action action)
	{
		TextWriter old = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(old); }
		return output.ToString();
	}

	/// <summary>Starts a new game as the country and reaches the main screen.</summary>
	public static Game NewGame(int countryID)
	{
		Game g = new Game();
		g.Do("IniStart.NewGame", "set IniStart.dropdown_country " + (countryID - 1), "IniStart.CountryListSelect", "IniStart.NewData");
		return g;
	}

	/// <summary>The first column of the first row of the query on the saved game's database.</summary>
	public object Scalar(string sql)
	{
		using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(Dir, "Data.db")))
		{
			db.Open();
			using (SqliteCommand cmd = new SqliteCommand(sql, db)) return cmd.ExecuteScalar();
		}
	}

	public long Long(string sql) { return Convert.ToInt64(Scalar(sql)); }

	public string Screen() { return Player.ScreenText(); }

	public void Dispose()
	{
		try { Directory.Delete(Dir, true); } catch (IOException) { }
		// Statics a test may change, back to the stand-in's defaults.
		UnityEngine.Application.systemLanguage = UnityEngine.SystemLanguage.English;
		UnityEngine.Application.platform = UnityEngine.RuntimePlatform.LinuxPlayer;
		I2.Loc.LocalizationManager.CurrentLanguage = "English";
		System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
	}
}
