/*
 * Tests a fresh save. The main scene opens at 0 gold with the tutorial, 22 next taps end it and
 * clear the flag in the prefs, and a next tap counts only once the button shows again.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

// a new game starts with the tutorial, once
public class NewGameTests : SceneTest {
	[Fact]
	public void TheTutorialPlaysOnceThenTheNextStartSkipsIt() {
		Engine.Load("MainScene");
		Assert.NotNull(Saved);
		Assert.Equal("0", Text("goldText"));
		Assert.True(Shown("tutorialPanel"));
		Assert.Contains("♪ bgm/main", Heard());

		var lines = new List<string>();
		// Each step waits a second for the button, which hides on the tap. The 22 texts hold 21
		// distinct lines, and step 8 plays the magic sound.
		for (int step = 1; step <= 22; step++) {
			Engine.Run(1);
			Assert.True(Shown("nextButton"));
			Tap("onNextButton");
			Assert.False(Shown("nextButton"));
			if (step == 8) { Assert.Contains("♪ se/magic", Heard()); }
			lines.Add(Text("tutorialMessageText"));
		}
		Assert.Equal(21, new HashSet<string>(lines).Count);
		Assert.False(Shown("tutorialPanel"));
		Assert.False(Saved.isTutorial);

		Restart();
		Engine.Load("MainScene");
		Assert.False(Shown("tutorialPanel"));
	}

	[Fact]
	public void ANextTapBeforeTheButtonIsBackIsIgnored() {
		Engine.Load("MainScene");
		Engine.Run(1);
		Tap("onNextButton");
		string line = Text("tutorialMessageText");
		// Taps at once and half a second later both land before the button is back, so the line
		// stays the same.
		Tap("onNextButton");
		Engine.Run(0.5f);
		Tap("onNextButton");
		Assert.Equal(line, Text("tutorialMessageText"));
	}
}
