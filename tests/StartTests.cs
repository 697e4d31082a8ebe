using Xunit;

public class StartTests
{
	[Fact]
	public void NewGameSavesTheChosenCountryAndLoadsMain()
	{
		using (Game g = Game.NewGame(2))
		{
			Assert.Equal("Main", g.Player.Scene);
			Assert.Equal("v1.4.0", g.Scalar("SELECT Text1 FROM System"));
			Assert.Equal("2050-01-01", g.Scalar("SELECT Date FROM System"));
			Assert.Equal(0L, g.Long("SELECT Policy FROM Country where CountryID=2"));
			Assert.Equal(g.Long("SELECT count(*) FROM Map_Source"), g.Long("SELECT count(*) FROM Map"));
			Assert.Contains("text_playerDate: 2050 - 01", g.Screen());
		}
	}
}
