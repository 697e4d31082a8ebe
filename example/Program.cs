// The player example's start: the "Start" scene, then the scene named as the argument ("Editor") if any; then one
// typed action a line on standard input (see README.md).
using System;

static class Program
{
	static void Main(string[] args)
	{
		Player player = new Player(Environment.GetEnvironmentVariable("PLAYER_DATA") ?? "PlayerData", AppContext.BaseDirectory.TrimEnd('/'));
		player.Start(args.Length > 0 ? args[0] : "Start");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			try { player.Do(line); }
			catch (Exception e) { Console.WriteLine("error: " + e.Message); }
		}
	}
}
