/*
 * Runs the item shop scene. It lists items five per page, opens a detail panel for one item, and
 * buys that item with the player's coins from the shared save data. Start reads the coins and the
 * unlock level from SaveManager, then updateItems fills the page; the cursor buttons move
 * pageCount and refill it. onDetailButton turns a button slot into a global item number, keeps it
 * in detailShowNo and draws the panel through updateDetail, so onBuyButton acts on whichever item
 * was opened last. Owned items are kept as a Base64 string in the save data, decoded and
 * re-encoded through ListSerialize, and each purchase writes the save file.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

public class ItemShopSceneScript : MonoBehaviour {
    public GameObject detailPanel;       //汎用パネルオブジェクト
    public Text goldText;                //お金テキスト

    //アイテムリストテキスト
    public Text itemTitle1;
    public Text itemTitle2;
    public Text itemTitle3;
    public Text itemTitle4;
    public Text itemTitle5;
    //アイテムボタン
    public GameObject itemButton1;
    public GameObject itemButton2;
    public GameObject itemButton3;
    public GameObject itemButton4;
    public GameObject itemButton5;

    // 商品詳細
    public Image detailImage;      //商品詳細：商品画像
    public Text detailTitle;       //商品詳細：タイトルテキスト
    public Text detailText;        //商品詳細：説明テキスト
    public Text detailCostCoin;    //商品詳細：料金
    public GameObject buyButton;   //商品詳細：購入ボタン
    public GameObject existText;   //商品詳細：購入済みテキスト

    //ページ操作
    public GameObject cursorLeftButton;  //左カーソルボタン
    public GameObject cursorRightButton; //右カーソルボタン
    public Text pageText;                //ページテキスト
    
    /// <summary>
    /// Set once the back button starts the scene change. Later back taps and page moves then return
    /// early.
    /// </summary>
    private bool isBack = false;         //遷移フラグ
    /// <summary>
    /// True while the detail panel is open. It stops a second detail from opening, and it makes
    /// close do nothing when no panel is shown.
    /// </summary>
    private bool isWindow = false;       //ウィンドウ表示中

    /// <summary>
    /// Highest page number. The cursor buttons clamp pageCount to the range 1 to maxPageCount.
    /// </summary>
    public int maxPageCount = 6;         //最大ページ数
    /// <summary>
    /// Matches the five title texts and five buttons. Page p starts at global item (p-1)*5+1.
    /// </summary>
    private int pageCellNum = 5;         //表示件数
    private int pageCount = 1;           //表示ページ
    /// <summary>
    /// Global item number shown in the detail panel, and the item that onBuyButton buys.
    /// </summary>
    private int detailShowNo = 1;        //詳細表示Noカウント
    /// <summary>
    /// Taken from the save data's powerUpTypeLv3. It stays 1 when there is no save data.
    /// </summary>
    private int myItemLv = 1;            //プレイヤーアイテムLv

    void Start () {
        isBack = false;
        isWindow = false;
        pageCount = 1;
        detailShowNo = 1;

        // With no save data, the gold text keeps its scene value and every unlock check uses level
        // 1.
        if( SaveManager.Instance.saveData != null ){
            var sdata = SaveManager.Instance.saveData;
            //お金表示
            goldText.text = sdata.myCoin.ToString();
            myItemLv = sdata.powerUpTypeLv3;
        }

        // The shop opens on page 1, so there is no page to the left.
        cursorLeftButton.SetActive(false);
        detailPanel.SetActive(false);
        existText.SetActive(false);

        updateItems();

        AudioManager.Instance.PlayBGM("shop");
    }
    
    void Update () {
    }

    //戻るボタン
    public void onBackButton(){
        // isBack is set before the fade starts, so a second tap cannot start another load.
        if( isBack ){ return; }
        isBack = true;
        AudioManager.Instance.PlaySE("check");
        FadeManager.Instance.LoadLevel("MainScene",0.5f);
    }

    //閉じるボタン
    public void onCloseButton(){
        if( isWindow == false ){ return; }
        isWindow = false;
        AudioManager.Instance.PlaySE("check");
        detailPanel.SetActive(false);
    }
    
    //商品詳細を表示
    public void onDetailButton(int buttonNo){
        if( isWindow ){ return; }
        isWindow = true;
        // Example: on page 2, button 3 gives (2-1)*5+3 = 8, the eighth item overall.
        int itemTypeNo = (( pageCount-1 ) * pageCellNum ) + buttonNo;
        detailShowNo = itemTypeNo;
        updateDetail( itemTypeNo );
        AudioManager.Instance.PlaySE("check");
        detailPanel.SetActive(true);
    }
    
    //購入ボタン
    public void onBuyButton(){
        if( SaveManager.Instance.saveData != null ){
            var sdata = SaveManager.Instance.saveData;
            List<int> listPrefs = null;
            // An empty string means nothing has been bought yet, so an empty list is used instead
            // of decoding.
            if( sdata.myItemList.Length >= 1 ){ 
                listPrefs = ListSerialize.Deserialize<List<int>>( sdata.myItemList );
            }
            else {
                listPrefs = new List<int>();
            }
            //購入
            int useCoin = GameMasterData.getItemCost( detailShowNo );
            // A purchase needs enough coins and an item not already owned. Otherwise only the
            // error sound plays and nothing is saved.
            if( useCoin <= sdata.myCoin && listPrefs.Contains(detailShowNo) == false ) {
                // The panel switches to its owned state at once, so the same item cannot be bought
                // twice from this panel.
                existText.SetActive(true);
                buyButton.SetActive(false);

                AudioManager.Instance.PlaySE("coin");
                sdata.myCoin = sdata.myCoin - useCoin;
                // Clamps the coin count at zero after subtracting the cost.
                if( sdata.myCoin <= 0 ){
                    sdata.myCoin = 0;
                }
                //購入アイテムリストデータ保存
                listPrefs.Add(detailShowNo);
                string listStr = ListSerialize.Serialize<List<int>>(listPrefs);
                sdata.myItemList = listStr;

                goldText.text = sdata.myCoin.ToString();
                // Persists the whole save object under the name "AppSave" right after the
                // purchase.
                FileController.Save<SaveData>("AppSave",sdata);
            }
            else {
                AudioManager.Instance.PlaySE("error");
            }
        }
    }

    //ページ移動左
    public void onCursorLeftButton(){
        if( isBack ){ return; }
        pageCount--;
        // Clamps at page 1 and hides the left cursor there. The right cursor is shown again
        // because moving left always leaves a page to the right.
        if( pageCount <= 1 ) {
            pageCount = 1;
            cursorLeftButton.SetActive(false);
        }
        else {
            cursorLeftButton.SetActive(true);
        }
        cursorRightButton.SetActive(true);
        pageText.text = pageCount.ToString();
        //アイテム更新
        updateItems();

        AudioManager.Instance.PlaySE("check");
    }

    //ページ移動右
    public void onCursorRightButton(){
        if( isBack ){ return; }
        pageCount++;
        // Clamps at maxPageCount and hides the right cursor on the last page. The left cursor is
        // always shown after moving right.
        if( pageCount >= maxPageCount ) {
            pageCount = maxPageCount;
            cursorRightButton.SetActive(false);
        }
        else {
            cursorRightButton.SetActive(true);
        }
        cursorLeftButton.SetActive(true);
        pageText.text = pageCount.ToString();
        //アイテム更新
        updateItems();

        AudioManager.Instance.PlaySE("check");
    }
    
    //指定表示アイテムリスト再表示
    private void updateItems(){
        // First global item number on the current page. Page 3 gives 11, so the five slots show
        // items 11 to 15.
        int pageBeginNo = (( pageCount-1 ) * pageCellNum ) + 1;
        int pageBeginNo1 = pageBeginNo;
        int pageBeginNo2 = pageBeginNo + 1;
        int pageBeginNo3 = pageBeginNo + 2;
        int pageBeginNo4 = pageBeginNo + 3;
        int pageBeginNo5 = pageBeginNo + 4;

        //ボタン1
        if( myItemLv >= GameMasterData.getItemLv(pageBeginNo1) ){
            itemTitle1.text = GameMasterData.getItemName(pageBeginNo1);
            itemButton1.SetActive( true );
        }
        else {
            itemTitle1.text = "?????";
            itemButton1.SetActive( false );
        }
        //ボタン2
        if( myItemLv >= GameMasterData.getItemLv(pageBeginNo2) ){
            itemTitle2.text = GameMasterData.getItemName(pageBeginNo2);
            itemButton2.SetActive( true );
        }
        else {
            itemTitle2.text = "?????";
            itemButton2.SetActive( false );
        }
        //ボタン3
        if( myItemLv >= GameMasterData.getItemLv(pageBeginNo3) ){
            itemTitle3.text = GameMasterData.getItemName(pageBeginNo3);
            itemButton3.SetActive( true );
        }
        else {
            itemTitle3.text = "?????";
            itemButton3.SetActive( false );
        }
        //ボタン4
        if( myItemLv >= GameMasterData.getItemLv(pageBeginNo4) ){
            itemTitle4.text = GameMasterData.getItemName(pageBeginNo4);
            itemButton4.SetActive( true );
        }
        else {
            itemTitle4.text = "?????";
            itemButton4.SetActive( false );
        }
        //ボタン5
        if( myItemLv >= GameMasterData.getItemLv(pageBeginNo5) ){
            itemTitle5.text = GameMasterData.getItemName(pageBeginNo5);
            itemButton5.SetActive( true );
        }
        else {
            itemTitle5.text = "?????";
            itemButton5.SetActive( false );
        }
    }

    //商品詳細更新(itemTypeNoは　全体のNo)
    private void updateDetail( int detailNo ){
        if( SaveManager.Instance.saveData != null ){
            var sdata = SaveManager.Instance.saveData;
            List<int> listPrefs = null;
            if( sdata.myItemList.Length >= 1 ){ 
                listPrefs = ListSerialize.Deserialize<List<int>>( sdata.myItemList );
            }
            else {
                listPrefs = new List<int>();
            }
            // Shows either the buy button or the owned label, depending on whether the item is in
            // the decoded owned list. With no save data, both keep their previous state.
            if( listPrefs.Contains(detailNo) == false ) {
                buyButton.SetActive(true);
                existText.SetActive(false);
            }
            else {
                buyButton.SetActive(false);
                existText.SetActive(true);
            }
        }
        // Pads the number to three digits for items 1 to 99. For example, 7 gives "items/item007"
        // and 12 gives "items/item012".
        string imagePath = "items/item00" + detailNo.ToString();
        if( detailNo >= 10 ){
            imagePath = "items/item0" + detailNo.ToString();
        }
        // If no sprite exists at that Resources path, the image gets null.
        detailImage.sprite = Resources.Load(imagePath, typeof(Sprite)) as Sprite;
        detailTitle.text = GameMasterData.getItemName(detailNo);
        detailText.text = GameMasterData.getItemText(detailNo);
        int useCost = GameMasterData.getItemCost( detailNo ); 
        detailCostCoin.text = useCost.ToString() + "金币 ";
    }

    private void OnApplicationPause( bool pauseStatus ){}
}
