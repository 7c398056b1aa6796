/*
 * Tests the main scene with the tutorial off: the villagers' gossip buttons and the talk they
 * open, the random number of buttons, and the menu's fade to each scene and back.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

public class MainSceneTests : SceneTest {
	// villagers' gossip
	[Fact]
	public void GossipOpensOnceAndCloses() {
		Save.isTutorial = false;
		Engine.Load("MainScene");
		Assert.True(Shown("gossipButton1"));

		Tap("onGossipButton", 1);
		Assert.True(Shown("gossipPanel"));
		// The number follows two leading characters, and at the default gossip level it stays
		// within 1 to 10.
		int no = int.Parse(Text("gossipNoText").Substring(2));
		Assert.InRange(no, 1, 10);
		Assert.Equal(GameMasterData.getGossipTalk(no), Text("gossipText"));

		Heard();
		// A second tap on the same button plays no sound.
		Tap("onGossipButton", 1);
		Assert.Equal("", Heard());

		Tap("onGossipClose");
		Assert.False(Shown("gossipPanel"));
	}

	// the lottery shows button 1, 1–2 or 1–3, and the gossip level widens the talk drawn
	[Fact]
	public void TheLotteryShowsOneToThreeButtonsAndTheLevelWidensTheTalk() {
		Save.isTutorial = false;
		Save.powerUpTypeLv7 = 5;
		var shown = new HashSet<string>();
		int widest = 0;
		// 200 loads make it near certain that each button count turns up. Gossip level 5 lets a
		// talk number pass 10 but never 50.
		for (int i = 0; i < 200; i++) {
			Engine.Load("MainScene");
			shown.Add($"{Shown("gossipButton1")} {Shown("gossipButton2")} {Shown("gossipButton3")}");
			Tap("onGossipButton", 1);
			widest = System.Math.Max(widest, int.Parse(Text("gossipNoText").Substring(2)));
		}
		Assert.Equal(new HashSet<string> { "True False False", "True True False", "True True True" }, shown);
		Assert.InRange(widest, 11, 50);
	}

	// the main menu, through the half-second fade, and each scene's way back
	[Fact]
	public void EachMenuButtonOpensItsSceneAndItsBackButtonReturns() {
		Save.isTutorial = false;
		var scenes = new[] { "HomeScene", "ItemShopScene", "CollectScene", "PowerUpScene" };
		for (int n = 1; n <= 4; n++) {
			Engine.Load("MainScene");
			// A second menu tap during the fade is ignored. At 0.25 s the scene is unchanged, and
			// by 0.75 s it is the one tapped first.
			Tap("onMenuClick" + n);
			Tap("onMenuClick" + (n % 4 + 1));
			Engine.Run(0.25f);
			Assert.Equal("MainScene", Engine.SceneName);
			Engine.Run(0.5f);
			Assert.Equal(scenes[n - 1], Engine.SceneName);

			Tap("onBackButton");
			Engine.Run(1);
			Assert.Equal("MainScene", Engine.SceneName);
		}
	}
}
