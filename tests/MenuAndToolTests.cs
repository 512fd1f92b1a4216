/*
 * Checks the menu scene and the tool-collection level by playing scripted commands through a fresh
 * Game and matching the lines it prints. Each test builds one command string, runs it once, then
 * asserts on exact lines, counts, positions or the order of lines.
 */
using Xunit;

public class MenuTests {

	[Fact]
	public void NamesGrowThenButtonsDropInAndEachButtonActs() {
		// The two `show eyes` come 0.2 s and 0.7 s in, so the test expects full scale first and
		// zero scale later. The buttons are only shown after the 6.3 s wait.
		Game game = new Game("wait 0.2\nshow eyes\nwait 0.5\nshow eyes\nwait 6.3\nshow name1\nshow button1\nshow button2\n"
			+ "click button2\nclick Rate_button\nclick button1\n");
		Assert.Equal("eyes at (-3, 0) scale (1, 1) angle 0 alpha 1", game.Lines[1]);
		Assert.Equal("eyes at (-3, 0) scale (0, 0) angle 0 alpha 1", game.Lines[2]);
		Assert.Equal(2, game.Count("sound appearSound"));
		Assert.Contains("name1 at (-1.5, 1.9) scale (1, 1) angle 1440 alpha 1", game.Lines);
		Assert.Contains(game.Lines, l => l.StartsWith("button1 at (1.845, -1.82) "));
		Assert.Contains(game.Lines, l => l.StartsWith("button2 at (0.322, -2.479) "));
		Assert.Contains("url https://play.google.com/store/apps/developer?id=Sample+Studio", game.Lines);
		Assert.Contains("url https://play.google.com/store/apps/details?id=com.samplestudio.office.repair", game.Lines);
		// `^1` is the last printed line, so clicking button1 must be the step that loads level 5.
		Assert.Equal("level 5", game.Lines[^1]);
	}
}

public class ToolCollectionTests {

	[Fact]
	public void NineToolsOnTheirShadowsBringTheNextButton() {
		string commands = "load 5\nwait 1\n";
		for (int i = 1; i <= 9; i++) {
			// Showing nextBTN just before the ninth drag captures its first position (y 4.5). The
			// show after the loop captures the moved one (y 1.13).
			if (i == 9) commands += "wait 2\nshow nextBTN\n";
			commands += Game.Drag("tool" + i, "tool" + i + "Shadow");
		}
		Game game = new Game(commands + "wait 2\nshow tool9\nshow tool9Shadow\nshow nextBTN\nclick nextBTN\n");
		Assert.Equal("ad no interstitial loaded", game.Lines[2]);
		Assert.Equal(9, game.Count("sound placingSound"));
		Assert.Equal(9, game.Count("sound endSound"));
		Assert.Equal(9, game.Count("particles GermsParticals"));
		Assert.Contains("tool9 gone", game.Lines);
		Assert.Contains("tool9Shadow at (1.5, -1.1) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains(game.Lines, l => l.StartsWith("nextBTN at (4.17, 4.5) "));
		Assert.Contains(game.Lines, l => l.StartsWith("nextBTN at (4.17, 1.13) "));
		// `^2..` takes the last two lines: the ad line must come right before the level change.
		Assert.Equal(new[] { "ad interstitial loaded", "level 1" }, game.Lines[^2..]);
	}

	[Fact]
	public void AToolDroppedOffItsShadowGoesBack() {
		// tool1 is released over tool2's shadow, not its own.
		Game game = new Game("load 5\nwait 1\n" + Game.Drag("tool1", "tool2Shadow") + "show tool1\nshow tool1Shadow\n");
		Assert.Contains("sound dragDropingSound", game.Lines);
		Assert.Contains("tool1 at (-4.4, -2.4) scale (1, 1) angle 0 alpha 1 drag", game.Lines);
		// Alpha reads the last printed `show` of tool1Shadow, so this is its state after the
		// failed drop.
		Assert.Equal(0.5f, game.Alpha("tool1Shadow"));
		Assert.DoesNotContain("sound placingSound", game.Lines);
	}

	[Fact]
	public void TheBackButtonReturnsToTheMenu() {
		Game game = new Game("load 5\nwait 1\nclick backBTN\n");
		Assert.Equal(new[] { "ad interstitial loaded", "level 0" }, game.Lines[^2..]);
	}
}
