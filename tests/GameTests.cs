using System;
using System.IO;
using Xunit;

// The tests read the console, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	// Boots the game and plays the typed lines, returning what the stand-in printed.
	static string Run(string lines)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		// The end of input ends the loop in Player.Main, so Run returns once every line is read.
		Console.SetIn(new StringReader(lines));
		Player.Main();
		return output.ToString();
	}

	[Fact]
	public void BootKeepsItselfAndLoadsMainMenu()
	{
		// Empty input only boots, so the output is exactly the two boot lines.
		Assert.Equal("Kept across levels: BootController\nLoaded level MainMenu\n", Run(""));
	}

	[Fact]
	public void MainMenuButtons()
	{
		// Each click comes before the menu line that draws its button, because a click is cleared
		// after every draw.
		string output = Run("click Play\nmenu\nclick Toggle music\nmenu\nclick Toggle music\nmenu\nclick @sampledev on Twitter\nmenu\n");
		Assert.Matches("Play' .*\nLoaded level Game\n[\\s\\S]*Music mute: True\n[\\s\\S]*Music mute: False\n[\\s\\S]*Opened URL https://twitter.com/sampledev", output);
	}

	[Theory]
	[InlineData("800 600", "(0, 100, 800, 400)")]
	[InlineData("1600 600", "(200, 0, 1200, 600)")]
	public void MainMenuBackgroundKeepsItsAspect(string screen, string position)
	{
		Assert.Contains("MainMenuBackground at " + position, Run("screen " + screen + "\nmenu\n"));
	}

	[Fact]
	public void GameCountsLivesFellowsAndMines()
	{
		Assert.Matches("Heart .*\nLabel 'x 3' 32 Bold .*\n.*Head .*\nLabel 'x 4' 32 Bold .*\n.*Mine .*\nLabel 'x 10' 32 Bold", Run("game 3 4 10\n"));
	}

	[Fact]
	public void GameOverScoresAndKeepsTheBest()
	{
		string output = Run("over lost 0 0\nover won 2 3\nover won 1 1\nclick Replay\nover lost 0 0\nclick Main menu\nover lost 0 0\nclick @sampledev on Twitter\nover lost 0 0\n");
		// The best score rises to 2500 after the won 2 3 round and stays there when the won 1 1
		// round scores only 1000.
		Assert.Matches("time... \\| Best score: 0'[\\s\\S]*= 1500 \\| Final score: 2500 \\| Best score: 2500'[\\s\\S]*Final score: 1000 \\| Best score: 2500'[\\s\\S]*time... \\| Best score: 2500'", output);
		Assert.Matches("Replay' .*\nLoaded level Game\n[\\s\\S]*Main menu' .*\nLoaded level MainMenu\n[\\s\\S]*Opened URL https://twitter.com/sampledev", output);
	}

	[Fact]
	public void WallBouncesOnlyTheBall()
	{
		Assert.EndsWith("Force (-3, 2, -4) Impulse\nPlayed Sounds/Kick at (3, 0, 4)\n", Run("hit Ball 3 7 4\n"));
		// A Player hit adds nothing after boot, so the output still ends with the main menu load.
		Assert.EndsWith("MainMenu\n", Run("hit Player 1 0 1\n"));
	}
}
