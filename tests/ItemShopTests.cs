/*
 * Tests the item shop. Names show up to the shop level, and a detail tap shows an item's picture
 * and price. Buying takes the price once, and a repeat buy or one beyond the purse only plays the
 * error sound.
 */
using StandIn;
using Xunit;

// the item shop
public class ItemShopTests : SceneTest {
	[Fact]
	public void AnItemIsBoughtOnce() {
		// 260 less the 200 price leaves 60, and the prefs must hold that gold along with item 2.
		Save.myCoin = 260;
		Engine.Load("ItemShopScene");
		Assert.Contains("♪ bgm/shop", Heard());
		Assert.Equal("肉  ", Text("itemTitle2"));
		Assert.Equal("?????", Text("itemTitle3"));

		Tap("onDetailButton", 2);
		Assert.Equal("items/item002", Sprite("detailImage"));
		Assert.Equal("肉  ", Text("detailTitle"));
		Assert.Equal("200金币 ", Text("detailCostCoin"));
		Assert.True(Shown("buyButton"));

		Tap("onBuyButton");
		// existText marks an item already owned.
		Assert.True(Shown("existText"));
		Assert.Equal("60", Text("goldText"));
		Assert.Equal(60, Saved.myCoin);
		Assert.Equal(new[] { 2 }, List(Saved.myItemList));
	}

	[Fact]
	public void BuyingTwiceOrWithTooFewCoinsOnlySoundsTheError() {
		Save.myCoin = 250;
		Save.myItemList = ListSerialize.Serialize(new System.Collections.Generic.List<int> { 1 });
		Engine.Load("ItemShopScene");
		Tap("onDetailButton", 1);
		Assert.True(Shown("existText"));
		Heard();
		Tap("onBuyButton");
		Assert.Contains("♪ se/error", Heard());

		Tap("onDetailButton", 4);
		Assert.Equal("药草  ", Text("detailTitle"));
		Tap("onCloseButton");
		Tap("onDetailButton", 2);
		Tap("onCloseButton");
		// 150 is below item 2's price of 200, so both the gold and the owned list stay as they
		// were.
		Save.myCoin = 150;
		Tap("onDetailButton", 2);
		Tap("onBuyButton");
		Assert.Contains("♪ se/error", Heard());
		Assert.Equal(150, Save.myCoin);
		Assert.Equal(new[] { 1 }, List(Save.myItemList));
	}

	[Fact]
	public void SixPagesShowNamesUpToTheShopLevel() {
		// At shop level 12, item 30 shows in slot 5 of page 6, which is six pages of five items.
		Save.powerUpTypeLv3 = 12;
		Engine.Load("ItemShopScene");
		for (int page = 2; page <= 6; page++) { Tap("onCursorRightButton"); }
		Assert.Equal("6", Text("pageText"));
		Assert.False(Shown("cursorRightButton"));
		Assert.Equal(GameMasterData.getItemName(30), Text("itemTitle5"));

		// On the last page the right cursor is hidden, and a tap leaves the page at 6.
		Tap("onCursorRightButton");
		Assert.Equal("6", Text("pageText"));
		Tap("onCursorLeftButton");
		Assert.Equal("5", Text("pageText"));
		Assert.True(Shown("cursorRightButton"));
	}
}
