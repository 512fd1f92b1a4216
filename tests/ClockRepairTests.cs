/*
 * Plays the clock and wires levels from command scripts and checks the lines the game prints:
 * object positions, angles, alphas, sounds and levels loaded. Each test builds one script of load,
 * click, down, move, up, wait and show commands. Game.Drag supplies the text for dragging one
 * object onto another. The asserts read the Lines, counts and values that Game reports after the
 * run.
 */
using Xunit;

public class ClockRepairTests {

	/// <summary>
	/// Builds four drags of tool8 onto clockInnerBoard, each followed by a wait of the given
	/// seconds, so each step's tweens can finish before the next drag starts.
	/// </summary>
	static string FourScrews(string pause) {
		string commands = "";
		for (int i = 0; i < 4; i++) commands += Game.Drag("tool8", "clockInnerBoard") + "wait " + pause + "\n";
		return commands;
	}

	[Fact]
	public void TheClockIsOpenedCleanedRefittedAndClosed() {
		Game game = new Game("load 6\nwait 1.5\n" + FourScrews("5.5") + "wait 1.5\nshow screw4\n"
			+ "click upperGlass\nclick needle1\nclick needle2\nclick needle3\nwait 3\n"
			+ "down tool9\nmove clockInnerBoard\nwait 6.1\nup\nshow dust3\nwait 3\n"
			+ Game.Drag("needle1Repair", "clockInnerBoard") + "wait 2\n" + Game.Drag("needle2Repair", "clockInnerBoard") + "wait 2\n"
			+ Game.Drag("needle3Repair", "clockInnerBoard") + "wait 2\n" + Game.Drag("upperGlass2", "clockInnerBoard") + "wait 3\n"
			+ "show screw1\nshow upperGlass2\n" + FourScrews("5.5") + "show screw4\nwait 3\n");
		Assert.Contains("screw4 at (-2.082, -6) scale (1, 1) angle -360 alpha 1", game.Lines);
		Assert.Equal(0f, game.Alpha("dust3"));
		Assert.Contains("screw1 at (-4.358, -0.595) scale (1, 1) angle -360 alpha 1", game.Lines);
		// One turn out and one turn back in, each by RotateBy in whole turns.
		Assert.Contains("screw4 at (-2.082, -2.859) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("upperGlass2 at (-1.992, -0.428) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Equal(8, game.Count("sound boltSound stopped"));
		Assert.Equal(4, game.Count("sound placingSound"));
		Assert.Contains("sound clockSound", game.Lines);
		// Lines[^1] is the last line printed, so the clock level's final act is loading level 1.
		Assert.Equal("level 1", game.Lines[^1]);
		Assert.Equal(1, game.Manager("ClockNumber"));
	}

	[Fact]
	public void AButtonTappedBeforeItsTurnDoesNothing() {
		Game game = new Game("load 6\nwait 1\nclick upperGlass\nclick needle1\nwait 2\nshow upperGlass\nshow needle1\n");
		// Show adds "button off" only for a tk2dButton that is disabled, so these lines prove the
		// early clicks left both buttons off.
		Assert.Contains("upperGlass at (-1.992, -0.428) scale (1, 1) angle 0 alpha 1 button off", game.Lines);
		Assert.Contains("needle1 at (-1.5, 0.5) scale (1, 1) angle 0 alpha 1 button off", game.Lines);
	}

	[Fact]
	public void ASecondRoundStartsTheWiresAndTheClockAfresh() {
		string commands = "load 4\n";
		foreach (string colour in Level4Tests.colours) commands += Game.Drag(colour + "1Rect", colour + "2Rect");
		Game game = new Game(commands + "wait 3\nload 4\ndown 0 0\nup\nwait 3\n"
			+ "load 6\nwait 1.5\n" + FourScrews("5.5") + "load 6\nwait 1.5\n" + Game.Drag("tool8", "clockInnerBoard") + "wait 5.5\nshow screw1\n");
		// The first round's end and the two `load 6`; the second round's bare release adds none.
		Assert.Equal(3, game.Count("level 6"));
		Assert.Contains("screw1 at (-4.358, -6) scale (1, 1) angle -360 alpha 1", game.Lines);
	}
}
