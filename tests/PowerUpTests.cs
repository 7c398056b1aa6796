/*
 * Tests the upgrade scene. A purchase takes its price, raises the level and writes both to the
 * prefs, and other scenes read the new level. A short purse or the top level only sounds the
 * error.
 */
using StandIn;
using Xunit;

// upgrades
public class PowerUpTests : SceneTest {
	[Fact]
	public void AnUpgradeIsBoughtAndOtherScenesReadTheNewLevel() {
		Save.isTutorial = false;
		Save.myCoin = 1300;
		Engine.Load("MainScene");
		Tap("onMenuClick4");
		Engine.Run(1);
		Assert.Equal("PowerUpScene", Engine.SceneName);
		Assert.Equal("1300", Text("goldText"));

		Tap("onDetailButton", 1);
		Assert.True(Shown("detailPanel"));
		Assert.Equal("猫粮   ", Text("detailTitle"));
		Assert.Equal("收获的金币增加       ", Text("detailText"));
		Assert.Equal("Lv:  1", Text("detailLvText"));
		Assert.Equal("200金币 ", Text("detailCostCoin"));

		// 1300 less 200 is 1100, and level 2 then costs 1000 to raise.
		Tap("onBuyButton");
		Assert.Equal("1100", Text("goldText"));
		Assert.Equal("Lv:  2", Text("detailLvText"));
		Assert.Equal("1000金币 ", Text("detailCostCoin"));
		Assert.Equal(1100, Saved.myCoin);
		Assert.Equal(2, Saved.powerUpTypeLv1);

		Tap("onCloseButton");
		Assert.False(Shown("detailPanel"));
		Tap("onBackButton");
		Engine.Run(1);
		Tap("onMenuClick3");
		Engine.Run(1);
		// At feed level 2 the collect scene values a cat's coin at 100.
		Assert.Equal("收获金币: 100", Text("catGoldText"));
	}

	[Fact]
	public void TooFewCoinsOrTheTopLevelOnlySoundTheError() {
		// 299 is short of upgrade 7's price at level 1, so its level stays at 1.
		Save.myCoin = 299;
		Save.powerUpTypeLv4 = 6;
		Engine.Load("PowerUpScene");
		Tap("onDetailButton", 7);
		Heard();
		Tap("onBuyButton");
		Assert.Contains("♪ se/error", Heard());
		Assert.Equal(1, Save.powerUpTypeLv7);

		Tap("onCloseButton");
		Save.myCoin = 99999;
		// Level 6 is the top for upgrade 4. It shows MAX, and buying takes no coins.
		Tap("onDetailButton", 4);
		Assert.Equal("MAX", Text("detailCostCoin"));
		Tap("onBuyButton");
		Assert.Contains("♪ se/error", Heard());
		Assert.Equal(6, Save.powerUpTypeLv4);
		Assert.Equal(99999, Save.myCoin);
	}
}
