/*
 * Tests the home scene: equipping an owned item, the sound setting and its survival across a
 * restart, the hero collection and its details, credits, the extra story, sharing, and the way to
 * battle. Serialized builds the list strings the save stores. Each test sets the save before
 * Engine.Load, so the scene starts from those values.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

public class HomeSceneTests : SceneTest {
	private static string Serialized(params int[] list) => ListSerialize.Serialize(new List<int>(list));

	// equip an item
	[Fact]
	public void AnOwnedItemIsEquipped() {
		// Items 2 and 7 are owned. Item 1 is not, so slot 1 reads ????, and slot 2 holds item 2.
		Save.myItemList = Serialized(2, 7);
		Engine.Load("HomeScene");
		Assert.Equal("没有装备     ", Text("itemSetNowText"));

		Tap("onItemSetButton");
		Assert.True(Shown("itemSetPanel"));
		Assert.Equal("????", Text("itemSetText1"));
		Assert.Equal("肉  ", Text("itemSetText2"));
		Tap("onSetButton", 2);
		Assert.Equal("E肉  ", Text("itemSetNowText"));
		Assert.Equal(2, Saved.itemSetNowNo);

		// Item 2 sits in slot 2 of page 1 and item 7 in slot 2 of page 2, so a page holds five
		// items.
		Tap("onCursorRightButton");
		Assert.Equal("戒指    ", Text("itemSetText2"));
		Tap("onSetButton", 2);
		Assert.Equal(7, Saved.itemSetNowNo);

		Tap("onCloseButton");
		Assert.False(Shown("itemSetPanel"));
	}

	// sound on and off, kept across a restart
	[Fact]
	public void SoundIsMutedAndStaysMutedAtTheNextStart() {
		Engine.Load("HomeScene");
		Tap("onSettingButton");
		Assert.True(Shown("settingPanel"));
		// The sprite names the action the button takes: soundoff while sound plays, soundon while
		// muted.
		Assert.Equal("soundoff", Sprite("soundButton"));

		Tap("onSoundButton");
		Assert.Equal("soundon", Sprite("soundButton"));
		Assert.True(Saved.isMute);
		// Heard clears the printed sounds so the close is checked alone, and while muted it plays
		// nothing.
		Heard();
		Tap("onSettingCloseButton");
		Assert.False(Shown("settingPanel"));
		Assert.Equal("", Heard());

		// Restart saves and resets, so the mute can only come back from the prefs, and the menu
		// tap stays silent.
		Restart();
		Engine.Load("MainScene");
		Tap("onMenuClick1");
		Assert.Equal("", Heard());
		Engine.Run(1);
		Tap("onSettingButton");
		Tap("onSoundButton");
		Assert.False(Saved.isMute);
		Tap("onSettingCloseButton");
		Assert.Contains("♪ se/check", Heard());
	}

	// the hero collection and its completion rate
	[Fact]
	public void DefeatedHeroesShowWithTheirLinesEarned() {
		Save.heroCollection = Serialized(1, 7);
		Save.heroDownCollection = Serialized(1, 3, 19);
		Engine.Load("HomeScene");
		Assert.Equal("达成率:    2%", Text("compText"));

		Tap("charaCollectionButton");
		Assert.True(Shown("collectionPanel"));
		// Hero 1 is collected and shows his picture. Hero 2 shows heronone, and tapping him opens
		// no detail.
		Assert.Equal("hero001", Sprite("collection1"));
		Assert.Equal("heronone", Sprite("collection2"));

		Tap("onCollection", 2);
		Assert.False(Shown("detailPanel"));
		Tap("onCollection", 1);
		Assert.True(Shown("detailPanel"));
		Assert.Equal("冒险者 :爱德华  ", Text("detailHeroName"));
		Assert.Equal(GameMasterData.getCharaDownText(1, 1), Text("detailHeroDownText1"));
		Assert.Equal("?????", Text("detailHeroDownText2"));
		Assert.Equal(GameMasterData.getCharaDownText(1, 3), Text("detailHeroDownText3"));
		Tap("onDetailCloseButton");

		Tap("onCursorRightButton2");
		Assert.Equal("No6", Text("collectionText1"));
		Assert.Equal("hero007", Sprite("collection2"));
		Tap("onCollection", 2);
		Assert.Equal(GameMasterData.getCharaDownText(7, 19), Text("detailHeroDownText1"));
		Assert.Equal("?????", Text("detailHeroDownText3"));

		Tap("onDetailCloseButton");
		Tap("onCollectionCloseButton");
		Assert.False(Shown("collectionPanel"));
	}

	// credits
	[Fact]
	public void CreditsOpenAndClose() {
		Engine.Load("HomeScene");
		Tap("onCreditButton");
		Assert.True(Shown("creditPanel"));
		Tap("onCreditCloseButton");
		Assert.False(Shown("creditPanel"));
	}

	// the extra story, once hero 50 is collected
	[Fact]
	public void TheExtraStoryPlaysOnceHero50IsCollected() {
		Engine.Load("HomeScene");
		// The extra button shows only once hero 50 is in the collection.
		Assert.False(Shown("extraButton"));

		Save.heroCollection = Serialized(50);
		Engine.Load("HomeScene");
		Assert.True(Shown("extraButton"));
		Tap("onExtraButton");
		Assert.True(Shown("extraPanel"));
		// Fourteen next taps, a second apart, must give 14 distinct texts counting the first one.
		// The 13th tap plays the game-over sound, and the panel closes at the end.
		var lines = new HashSet<string> { Text("extraMessageText") };
		for (int step = 1; step <= 14; step++) {
			Assert.True(Shown("extraNextButton"));
			Tap("onExtraNextButton");
			if (step == 13) { Assert.Contains("♪ se/gameover", Heard()); }
			lines.Add(Text("extraMessageText"));
			Engine.Run(1);
		}
		Assert.Equal(14, lines.Count);
		Assert.False(Shown("extraPanel"));
	}

	// share and other apps
	[Fact]
	public void TheShareCarriesTheCompletionRateHalfASecondLater() {
		// Three defeat lines make 2%. The share waits half a second, so it is absent after 0.4 s
		// (12 frames) and present after 0.6 s (18 frames).
		Save.heroDownCollection = Serialized(1, 2, 3);
		Engine.Load("HomeScene");
		Tap("onShareButton");
		Engine.Run(0.4f);
		Assert.DoesNotContain("share:", Heard());
		Engine.Run(0.2f);
		Assert.Contains("share: 【反攻的村民】达成率:    2% iOS:http://goo.gl/NoezwV Android:http://goo.gl/UpDqzk", Heard());

		Tap("onMyExtraApps");
		Assert.Contains("open url: https://play.google.com/store/apps/developer?id=MASA", Heard());
	}

	// to battle, only with an item equipped
	[Fact]
	public void TheHeroComesOnlyForAnEquippedItem() {
		// With nothing equipped, the battle button does nothing, even five seconds later.
		Engine.Load("HomeScene");
		Tap("onBattleButton");
		Engine.Run(5);
		Assert.False(Shown("messagePanel"));
		Assert.Equal("HomeScene", Engine.SceneName);

		// With item 1 equipped, the hero comes with a sound and a message. The villager's line
		// follows, then the hero's side picture, and the battle loads within 4.5 seconds.
		Save.itemSetNowNo = 1;
		Heard();
		Tap("onBattleButton");
		Assert.Contains("♪ se/come", Heard());
		Assert.True(Shown("messagePanel"));
		Engine.Run(1.5f);
		Assert.Equal("村人「你休想!」      ", Text("messageText"));
		Engine.Run(1);
		Assert.Equal("heroside", Sprite("heroImage"));
		Engine.Run(2);
		Assert.Equal("BattleScene", Engine.SceneName);
	}
}
