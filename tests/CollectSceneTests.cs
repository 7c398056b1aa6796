/*
 * Tests the cat's coin scene. Coins saved earlier, plus ones gathered since the saved time, show
 * as coin images. A tap banks one into gold, and leaving or pausing writes the gold, the coin
 * count and the time back to the prefs.
 */
using System;
using System.Globalization;
using StandIn;
using Xunit;

// the cat's coins
public class CollectSceneTests : SceneTest {
	[Fact]
	public void CoinsGatherOverTimeAndTheCatsWindowOpens() {
		Save.myCoin = 5;
		Save.setGoldNum = 2;
		// Two saved coins and 95 seconds gone give five coins shown, three of them new.
		Save.goldTime = DateTime.Now.AddSeconds(-95).ToString();
		Engine.Load("CollectScene");
		Assert.Contains("♪ bgm/sub", Heard());
		Assert.True(Shown("coinImage5"));
		Assert.False(Shown("coinImage6"));
		Assert.Equal("收获金币: 10", Text("catGoldText"));

		// At feed level 1 a coin is worth 10, taking gold from 5 to 15.
		Tap("onCoinGet", 1);
		Assert.False(Shown("coinImage1"));
		Assert.Equal("15", Text("goldText"));

		Tap("onCatClick");
		Assert.True(Shown("collectPanel"));
		Assert.NotEqual("", Text("catText"));
		Tap("onCloseButton");
		Assert.False(Shown("collectPanel"));

		Tap("onBackButton");
		Assert.Equal(15, Saved.myCoin);
		// Five coins less the one collected leave four, stored with the time of leaving.
		Assert.Equal(4, Saved.setGoldNum);
		Assert.InRange(DateTime.Now - DateTime.Parse(Saved.goldTime), TimeSpan.Zero, TimeSpan.FromSeconds(5));
	}

	[Fact]
	public void NoTimeSavedMeansNoNewCoinsAndTheCountStopsAtTen() {
		// With no saved time, only the three saved coins show.
		Save.setGoldNum = 3;
		Engine.Load("CollectScene");
		Assert.True(Shown("coinImage3"));
		Assert.False(Shown("coinImage4"));

		// An hour gone fills the coins up to ten, and the count stops there.
		Save.goldTime = DateTime.Now.AddHours(-1).ToString();
		Engine.Load("CollectScene");
		Assert.True(Shown("coinImage10"));
		Assert.Equal(10, Save.setGoldNum);
	}

	[Fact]
	public void GoldStopsAt999999AndAPauseSavesIt() {
		// At feed level 2 a coin is worth 100, so 999995 would pass the cap and stops at 999999.
		Save.myCoin = 999995;
		Save.powerUpTypeLv1 = 2;
		Save.setGoldNum = 1;
		Engine.Load("CollectScene");
		Tap("onCoinGet", 1);
		Assert.Equal("999999", Text("goldText"));

		// A pause alone writes the capped gold and the emptied coin count.
		Engine.Pause(true);
		Assert.Equal(999999, Saved.myCoin);
		Assert.Equal(0, Saved.setGoldNum);
	}

	[Fact]
	public void TheSavedTimeReadsTheSameAfterTheLanguageChanges() {
		// The time is written under one culture and read back under another with a different
		// default calendar, and the two coins must still show with none added.
		CultureInfo culture = CultureInfo.CurrentCulture;
		try {
			CultureInfo.CurrentCulture = new CultureInfo("en-US");
			Save.setGoldNum = 2;
			Engine.Load("CollectScene");
			Engine.Pause(true);

			Restart();
			CultureInfo.CurrentCulture = new CultureInfo("th-TH");
			Engine.Load("CollectScene");
			Assert.True(Shown("coinImage2"));
			Assert.False(Shown("coinImage3"));
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
	}
}
