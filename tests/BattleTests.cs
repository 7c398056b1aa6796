/*
 * Drives the battle scene: the constructor equips item 1 and owns items 1 and 2 before any scene
 * loads, Cast plays one word, and each test checks what the scene shows. Saved reads the prefs as
 * the next start would, so its checks show what the battle wrote, while Save is what SaveManager
 * holds now.
 */
using System.Collections.Generic;
using StandIn;
using Xunit;

// battle, with item 1, which always brings hero 1 (one life; words 1, 30 and 44 hurt him)
public class BattleTests : SceneTest {
	/// <summary>
	/// SceneTest's constructor has already reset the engine, so these values go into the fresh save
	/// before any scene is loaded.
	/// </summary>
	public BattleTests() {
		Save.myItemList = ListSerialize.Serialize(new List<int> { 1, 2 });
		Save.itemSetNowNo = 1;
	}

	/// <summary>
	/// Pages count from 1, so page 3 takes two right taps. Twelve seconds are 360 frames of 1/30 s,
	/// enough for the attack and its result to play out.
	/// </summary>
	private static void Cast(int page, int button) {
		Tap("onTalkBattle");
		for (int i = 1; i < page; i++) { Tap("onCursorRightButton"); }
		Tap("onWordClick", button);
		Engine.Run(12);
	}

	[Fact]
	public void TheHeroFallsAndJoinsTheCollection() {
		Engine.Load("BattleScene");
		Assert.Contains("♪ bgm/battle", Heard());
		Assert.Equal("hero001", Sprite("heroImage"));
		Assert.Equal("冒险者 :爱德华  出现了!   ", Text("WindowMessageText"));
		Assert.Equal("2", Text("attackWordPointText"));

		// Word 1 costs one of the two word points and hurts hero 1, whose one life means a single
		// cast wins.
		Cast(1, 1);
		Assert.Equal("1", Text("attackWordPointText"));
		Assert.True(Shown("resultPanel"));
		Assert.Equal("评价:C", Text("rankText"));
		Assert.Equal(new[] { 1 }, List(Saved.heroCollection));
		Assert.Equal(new[] { 1 }, List(Saved.heroDownCollection));
		Assert.Equal(1, Saved.itemSetNowNo);

		Tap("onOkButton");
		Engine.Run(1);
		Assert.Equal("HomeScene", Engine.SceneName);
	}

	[Fact]
	public void StrongerWordsEarnHigherRanksAndLines() {
		Save.powerUpTypeLv2 = 14;
		foreach (var (page, button, rank, line) in new[] { (5, 6, "评价:B", 2), (8, 2, "评价:A", 3) }) {
			Engine.Load("BattleScene");
			Cast(page, button);
			Assert.Equal(rank, Text("rankText"));
			Assert.Contains(line, List(Saved.heroDownCollection));
		}
	}

	// a bonus (60% at stress level 5) adds gold, up to 999999 and no further
	[Fact]
	public void BonusGoldStopsAt999999() {
		// 999990 plus a 20-coin bonus would be 1000010, so the saved gold must stop at 999999.
		Save.myCoin = 999990;
		Save.powerUpTypeLv5 = 5;
		int battles = 0;
		// The bonus is random, so battles repeat until one shows bonus text, at most 50 of them.
		do {
			Engine.Load("BattleScene");
			Cast(1, 1);
		} while (Text("bonusCoinText") == "" && ++battles < 50);
		Assert.Equal("收获金币:   20", Text("bonusCoinText"));
		Assert.Equal(999999, Saved.myCoin);
	}

	[Fact]
	public void WithoutWordPointsTheItemIsLost() {
		Engine.Load("BattleScene");
		// Word 2 does not hurt hero 1, so the battle goes on and no loss panel shows.
		Cast(1, 2);
		Assert.Equal("战斗吧!    ", Text("WindowMessageText"));
		Assert.False(Shown("losePanel"));

		// The spent slot now reads "----", and tapping it costs nothing. Word 3 then spends the
		// last point, and with the hero standing the battle is lost.
		Tap("onTalkBattle");
		Assert.Equal("----", Text("wordText2"));
		Tap("onWordClick", 2);
		Assert.Equal("1", Text("attackWordPointText"));
		Tap("onWordClick", 3);
		Engine.Run(12);
		Assert.Equal("0", Text("attackWordPointText"));
		Assert.True(Shown("losePanel"));
		// The hint may name any of the words that hurt hero 1.
		Assert.Contains(Text("hintWordText"), new[] { "提示:    小火球", "提示:    " + GameMasterData.attackWord(30), "提示:    " + GameMasterData.attackWord(44) });
		// A loss unequips item 1 and drops it from the owned list, leaving item 2, and collects no
		// hero.
		Assert.Equal(0, Saved.itemSetNowNo);
		Assert.Equal(new[] { 2 }, List(Saved.myItemList));
		Assert.Empty(List(Saved.heroCollection));

		Tap("onOkButton");
		Engine.Run(1);
		Assert.Equal("HomeScene", Engine.SceneName);
	}

	// words above the word level are hidden, and the last page holds three
	[Fact]
	public void WordsShowByLevelAndTheLastPageHoldsThree() {
		Engine.Load("BattleScene");
		Tap("onTalkBattle");
		// Page 4's third word is above word level 1, so it reads ???? and tapping it spends no
		// point.
		for (int i = 1; i < 4; i++) { Tap("onCursorRightButton"); }
		Assert.Equal("????", Text("wordText3"));
		Tap("onWordClick", 3);
		Assert.Equal("2", Text("attackWordPointText"));

		Save.powerUpTypeLv2 = 14;
		Engine.Load("BattleScene");
		Tap("onTalkBattle");
		// Ten full pages of six words plus three make 63, so page 11 is the last: word 63 in slot
		// 3, and slot 4 blank.
		for (int i = 1; i < 12; i++) { Tap("onCursorRightButton"); }
		Assert.Equal("11", Text("pageText"));
		Assert.Equal(GameMasterData.attackWord(63), Text("wordText3"));
		Assert.Equal("", Text("wordText4"));
	}
}
