/*
 * Drives levels 1 to 4 and the effect scripts with typed commands: load a level, press a tool,
 * move it over marks with waits, release, then check sounds, particles, alphas and which level
 * line comes next. Alpha, Index and Count from Game turn the printed lines into checks on fade
 * progress and ordering.
 */
using Xunit;

public class Level1Tests {

	/// <summary>
	/// Builds inclusive drags of cthing onto Rect1. For example, Items(7, 9) gives three drags
	/// (cthing7, cthing8, cthing9), and Items(16, 16) gives one. If from is greater than to, it
	/// returns an empty string.
	/// </summary>
	static string Items(int from, int to) {
		string commands = "";
		for (int i = from; i <= to; i++) commands += Game.Drag("cthing" + i, "Rect1");
		return commands;
	}

	[Fact]
	public void CrashesPatchesAndItemsAllDoneEndTheLevel() {
		// The brush holds about 6.1 s on each crash. crash1 and thing9 are shown after only 3 s,
		// so their alpha should be part-way. cthing7 is first dropped at point 0 0, away from
		// Rect1, and is expected back at its start. The last item (16) is placed only after
		// `waiting` is shown.
		Game game = new Game("load 1\ndown bursh\nshow Arrow\nmove crash1\nwait 3\nshow crash1\nwait 3.1\n"
			+ "move crash2\nwait 6.1\nmove crash3\nwait 6.1\nmove crash4\nwait 6.1\nup\n"
			+ "down bursh1\nmove thing8Rect\nwait 6.1\nmove thing9Rect\nwait 3\nshow thing9\nwait 3.1\nup\n"
			+ Game.Drag("cthing7", "0 0") + "show cthing7\n" + Items(7, 15) + "show cthing8\nwait 2\nshow waiting\n"
			+ Items(16, 16) + "wait 1.1\n");
		Assert.Contains("Arrow at (-4.398, -0.748) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("particles crash1Particle", game.Lines);
		Assert.Contains("particles crash1Particle4", game.Lines);
		// The stop must come at least one line after the start. If the start were missing, Index
		// gives -1 and the lower bound becomes 0.
		Assert.InRange(game.Index("sound wipperSound stopped"), game.Index("sound wipperSound") + 1, game.Lines.Length);
		Assert.Contains("cthing7 at (0.6, 1.8) scale (1, 1) angle 0 alpha 1 drag", game.Lines);
		Assert.Contains("cthing8 at (2.521, -1.327) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.InRange(game.Alpha("crash1"), 0.1f, 0.9f);
		Assert.InRange(game.Alpha("thing9"), 0.1f, 0.9f);
		// `level 2` must be the very next line after `waiting gone`.
		Assert.Equal(game.Index("waiting gone") + 1, game.Index("level 2"));
	}

	[Fact]
	public void AMarkCountsOnceHoweverLongItIsScrubbed() {
		// A 30 s scrub on one mark fades crash1 to 0. With the other marks untouched, all ten
		// items placed are still not enough to reach level 2.
		Game game = new Game("load 1\ndown bursh\nmove crash1\nwait 30\nup\n" + Items(7, 16) + "wait 2\nshow crash1\n");
		Assert.Equal(0f, game.Alpha("crash1"));
		Assert.DoesNotContain("level 2", game.Lines);
	}
}

public class Level2Tests {

	[Fact]
	public void CrashesAndMarksAllDoneEndTheLevel() {
		// Two tools take turns: repairTool1 on crash1 and crash2, the cloth on repair1 and
		// repair2, then repairTool1 again on crash3 after `waiting` is shown.
		Game game = new Game("load 2\ndown repairTool1\nshow Arrow\nmove crash1\nwait 6.1\nmove crash2\nwait 6.1\nup\n"
			+ "down cloth\nshow Arrow\nmove repair1\nwait 3\nshow repair1\nwait 3.1\nmove repair2\nwait 6.1\nup\nwait 2\nshow waiting\n"
			+ "down repairTool1\nmove crash3\nwait 6.1\nup\nwait 1.1\n");
		Assert.Contains("Arrow at (1.955, -1.046) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("Arrow at (-0.833, -0.03) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("sound machineSound", game.Lines);
		Assert.Contains("particles crash2Particle", game.Lines);
		Assert.InRange(game.Alpha("repair1"), 0.1f, 0.9f);
		// The level line is expected exactly three lines after `waiting gone`.
		Assert.Equal(game.Index("waiting gone") + 3, game.Index("level 3"));
	}
}

public class Level3Tests {

	[Fact]
	public void BothSidesRefittedEndTheLevel() {
		Game game = new Game("load 3\n" + Game.Drag("repairTool1", "windowFrame2") + "wait 2\nshow windowFrame2\nshow windowFrame6\n"
			+ Game.Drag("windowFrame6", "windowFrame") + Game.Drag("repairTool1", "windowFrame6") + "wait 2\nshow waiting\n"
			+ Game.Drag("repairTool2", "windowFrame4") + "wait 2\n" + Game.Drag("windowFrame7", "windowFrame")
			+ Game.Drag("repairTool2", "windowFrame7") + "wait 1.1\nshow windowFrame7\n");
		Assert.Contains("windowFrame2 at (-1.03, -9) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("windowFrame6 at (-4.2, -1.6) scale (1, 1) angle 0 alpha 1 drag", game.Lines);
		// Each side gives three fix sounds: the old frame worked, the new frame placed, the new
		// frame worked.
		Assert.Equal(6, game.Count("sound fixSound"));
		// `level 4` must be the second-to-last line, followed only by the output of the closing
		// `show windowFrame7`.
		Assert.Equal(game.Lines.Length - 2, game.Index("level 4"));
		Assert.True(game.Index("waiting gone") < game.Index("level 4"));
	}

	[Fact]
	public void TheNewFrameCannotBeMovedBeforeTheOldOneIsOff() {
		// The press lands at point -8 0.03 rather than on a named object. The frame there must
		// stay put and make no fix sound.
		Game game = new Game("load 3\nwait 1\n" + Game.Drag("-8 0.03", "windowFrame") + "show windowFrame6\n");
		Assert.Contains("windowFrame6 at (-8, 0.03) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.DoesNotContain("sound fixSound", game.Lines);
	}
}

public class Level4Tests {

	internal static readonly string[] colours = { "black", "blue", "green", "red", "yellow" };

	[Fact]
	public void FiveJoinedWiresSendTheDialogAwayAndLoadTheClock() {
		string commands = "load 4\n";
		// Each wire goes from its colour's 1Rect to the same colour's 2Rect, giving five joins.
		foreach (string colour in colours) commands += Game.Drag(colour + "1Rect", colour + "2Rect");
		// The press and release at 0 0 after the joins is a tap on empty space. The 3 s wait then
		// lets the level change, which must happen exactly once.
		Game game = new Game(commands + "show black3\nshow yellow1Rect\nshow wiresBase\ndown 0 0\nup\nwait 3\n");
		Assert.Equal(5, game.Count("sound electricitySound2"));
		Assert.Equal(5, game.Count("animation electricityImage play"));
		Assert.Equal(5, game.Count("sound endSound"));
		Assert.Contains("black3 at (0, 0.4) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Contains("yellow1Rect at (-3, -1.6) scale (0, 0) angle 0 alpha 1", game.Lines);
		Assert.Contains("wiresBase at (0, 0) scale (1, 1) angle 0 alpha 1", game.Lines);
		Assert.Equal(1, game.Count("level 6"));
	}

	[Fact]
	public void AReleaseOnAnotherColourOrOffTheEndsJoinsNothing() {
		// black is released on blue's end and blue at a bare point. Neither counts, so both wire
		// images stay at scale 0.
		Game game = new Game("load 4\n" + Game.Drag("black1Rect", "blue2Rect") + Game.Drag("blue1Rect", "0 0") + "show black3\nshow blue3\n");
		Assert.Contains("black3 at (0, 0.4) scale (0, 0) angle 0 alpha 1", game.Lines);
		Assert.Contains("blue3 at (0, 1.2) scale (0, 0) angle 0 alpha 1", game.Lines);
		Assert.DoesNotContain("sound endSound", game.Lines);
	}
}

public class EffectTests {

	[Fact]
	public void EachEffectAnimatesItsObjectAndTheSlideEffectEnds() {
		// button1 is shown 0.25 s and 0.45 s in. After `load 5`, three objects are shown at 0.3 s
		// and 1.0 s. The assertions below compare those printed pairs.
		Game game = new Game("wait 0.25\nshow button1\nwait 0.2\nshow button1\nload 5\nwait 0.3\nshow backBTN\nshow nextBTN\nshow GermsParticals\n"
			+ "wait 0.7\nshow backBTN\nshow nextBTN\nshow GermsParticals\nwait 2\nshow text\n");
		Assert.NotEqual(game.Lines[1], game.Lines[2]);
		for (int i = 5; i <= 7; i++) Assert.NotEqual(game.Lines[i], game.Lines[i + 3]);
		Assert.Contains("text at (0, 1.93) scale (1, 1) angle 20 alpha 1", game.Lines);
		// Once the slide has ended, GetComponent is expected to find no SlideEffect on text.
		Assert.Null(game.Component("text", "SlideEffect"));
	}
}
