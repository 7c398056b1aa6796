/*
 * Runs the power-up shop screen: Start shows the coin balance, hides the detail panel and plays
 * shop music. A detail button opens the panel for one of seven upgrades, and updateDetail fills
 * its title, text, level and cost from GameMasterData. Buying reaches the level through a ref into
 * the shared SaveData, then deducts coins and writes the save. isWindow allows one open panel at a
 * time, and isBack lets the back button start only one scene change.
 */
using UnityEngine;
using UnityEngine.UI;

public class PowerUpSceneScript : MonoBehaviour {
    public GameObject detailPanel;       //強化詳細パネルオブジェクト
    public Text goldText;                //お金テキスト

    // 強化詳細
    public Text detailTitle;       //強化詳細：タイトルテキスト
    public Text detailText;        //強化詳細：説明テキスト
    public Text detailLvText;      //強化詳細：Lv
    public Text detailCostCoin;    //強化詳細：料金

    private bool isBack = false;         //遷移フラグ
    private bool isWindow = false;       //ウィンドウ表示中
    /// <summary>
    /// Holds the upgrade the panel shows; onBuyButton and updateDetail both read it, so it must
    /// stay fixed while the panel is open.
    /// </summary>
    private int detailShowNo = 1;        //詳細表示No(1〜7)

    void Start () {
        isBack = false;
        isWindow = false;
        detailShowNo = 1;

        if( SaveManager.Instance.saveData != null ){
            //お金表示
            goldText.text = SaveManager.Instance.saveData.myCoin.ToString();
        }

        detailPanel.SetActive(false);

        AudioManager.Instance.PlayBGM("shop");
    }

    //戻るボタン
    public void onBackButton(){
        // Repeated taps during the 0.5 s fade would start a second load; the flag is reset only in
        // Start.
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

    //強化詳細を表示
    public void onDetailButton(int buttonNo){
        // Ignored while the panel is open, so detailShowNo cannot change under a shown panel.
        if( isWindow ){ return; }
        isWindow = true;
        detailShowNo = buttonNo;
        updateDetail();
        AudioManager.Instance.PlaySE("check");
        detailPanel.SetActive(true);
    }

    //購入ボタン
    public void onBuyButton(){
        if( SaveManager.Instance.saveData != null ){
            var sdata = SaveManager.Instance.saveData;
            // Binds to the field inside SaveData, so powerUpLv++ below raises the stored level
            // itself rather than a copy.
            ref int powerUpLv = ref getPowerUpLv( sdata, detailShowNo );
            //購入(最大Lvは料金-1)
            int useCoin = getPowerUpCost( detailShowNo, powerUpLv );
            // A cost below 1 marks the top level (shown as MAX), so it plays the error sound like
            // an unaffordable cost; e.g. 300 coins and cost 120 leave 180 coins and one level
            // more.
            if( useCoin >= 1 && useCoin <= sdata.myCoin ) {
                AudioManager.Instance.PlaySE("coin");
                sdata.myCoin = sdata.myCoin - useCoin;
                powerUpLv++;

                goldText.text = sdata.myCoin.ToString();
                // Saved at once with the new level and balance, then updateDetail shows the next
                // level's cost.
                FileController.Save<SaveData>("AppSave",sdata);
                updateDetail();
            }
            else {
                AudioManager.Instance.PlaySE("error");
            }
        }
    }

    //強化詳細更新
    private void updateDetail(){
        detailTitle.text = GameMasterData.getPowerUpTitle(detailShowNo);
        detailText.text = GameMasterData.getPowerUpDetailText(detailShowNo);
        if( SaveManager.Instance.saveData != null ){
            int powerUpLv = getPowerUpLv( SaveManager.Instance.saveData, detailShowNo );
            int useCost = getPowerUpCost( detailShowNo, powerUpLv );
            detailLvText.text = "Lv:  " + powerUpLv.ToString();
            detailCostCoin.text = useCost >= 1 ? useCost.ToString() + "金币 " : "MAX";
        }
    }

    //強化Noの現在Lv
    private ref int getPowerUpLv( SaveData sdata, int upNo ){
        switch( upNo ){
            case 1: return ref sdata.powerUpTypeLv1;
            case 2: return ref sdata.powerUpTypeLv2;
            case 3: return ref sdata.powerUpTypeLv3;
            case 4: return ref sdata.powerUpTypeLv4;
            case 5: return ref sdata.powerUpTypeLv5;
            case 6: return ref sdata.powerUpTypeLv6;
            // Any number other than 1–6, including 0 or negatives, falls to upgrade 7, as in
            // getPowerUpCost.
            default: return ref sdata.powerUpTypeLv7;
        }
    }

    //強化NoとLvから料金を返す
    private int getPowerUpCost( int upNo, int powerUpLv ){
        switch( upNo ){
            case 1: return GameMasterData.getPowerUpCostType1(powerUpLv);
            case 2: return GameMasterData.getPowerUpCostType2(powerUpLv);
            case 3: return GameMasterData.getPowerUpCostType3(powerUpLv);
            case 4: return GameMasterData.getPowerUpCostType4(powerUpLv);
            case 5: return GameMasterData.getPowerUpCostType5(powerUpLv);
            case 6: return GameMasterData.getPowerUpCostType6(powerUpLv);
            default: return GameMasterData.getPowerUpCostType7(powerUpLv);
        }
    }
}
