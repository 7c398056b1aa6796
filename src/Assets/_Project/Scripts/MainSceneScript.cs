/*
 * Runs the main hub scene. It shows the coins, applies the mute setting, plays a one-time tutorial
 * dialogue, draws up to three random gossip entries, and sends the menu buttons to other scenes.
 * Start reads SaveManager's save data once; the gossip numbers it draws stay in fields until
 * onGossipButton shows one in the gossip panel. The tutorial is a step counter in tutorialValue.
 * Each onNextButton call advances one step and hides the next button, and a delayed Invoke of
 * showNextButton or showNextButton2 brings the button back. The last step clears isTutorial and
 * saves, so later runs skip the tutorial.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using System;
using System.Runtime.Serialization.Formatters.Binary;

public class MainSceneScript : MonoBehaviour {

    /// <summary>
    /// Current tutorial step. onNextButton's switch picks the text for this step and moves it on by
    /// one, from 1 up to 23.
    /// </summary>
    private int tutorialValue = 1;               //チュートリアルカウント
    public GameObject gossipPanel;               //ゴシップパネルオブジェクト
    public GameObject people1;
    public GameObject people2;
    public GameObject people3;

    public GameObject gossipButton1;             //ゴシップボタン1
    public GameObject gossipButton2;             //ゴシップボタン2
    public GameObject gossipButton3;             //ゴシップボタン3

    public GameObject tutorialPanel;             //チュートリアルパネル
    public Image myCharaImage;                   //勇者画像
    public GameObject godCharaImage;             //神サラ画像
    public GameObject myCharaEffect;             //エフェクト
    public GameObject nextButton;                //次へボタン
    public Text tutorialMessageText;             //チュートリアルメッセージ

    private Animator effectAnimator;             //エフェクトアニメーター

    /// <summary>
    /// Exclusive upper bound for the integer Random.Range, so draws fall in 1 to 100.
    /// </summary>
    private int gossipValue = (100 + 1);         //ゴシップ抽選範囲
    /// <summary>
    /// Gossip numbers shown by buttons 1 to 3. They stay 1 when there is no save data, because
    /// nothing is drawn then.
    /// </summary>
    private int gossipTalkValue1 = 1;            //口コミ番号１
    private int gossipTalkValue2 = 1;            //口コミ番号２
    private int gossipTalkValue3 = 1;            //口コミ番号３
    public Text gossipNoText;                    //口コミ番号TEXT
    public Text gossipText;                      //口コミTEXT

    public Text goldText;                        //所持金テキスト

    /// <summary>
    /// True from a next click until the delayed Invoke shows the button again, so a double tap
    /// cannot skip a step.
    /// </summary>
    private bool isButtonWait = false;           //ボタンクリック防止
    private bool isGossipWindow = false;         //ゴシップウィンドウ表示中
    /// <summary>
    /// Set by the first menu tap so only one scene load starts. It also blocks opening gossip once
    /// the scene is being left.
    /// </summary>
    private bool isMenuButton = false;           //メニューボタンフラグ

	void Start () {
        tutorialValue = 1;
        isButtonWait = false;
        isGossipWindow = false;
        isMenuButton = false;

        gossipPanel.SetActive(false);
        // Cached here for the effect animation in tutorial step 8 and for its reset in
        // showNextButton2.
        effectAnimator = myCharaEffect.GetComponent<Animator>();

        nextButton.SetActive(false);
        myCharaEffect.SetActive(false);

        if( SaveManager.Instance.saveData != null ){
            var sdata = SaveManager.Instance.saveData;
            //お金表示
            goldText.text = sdata.myCoin.ToString();

            //音設定
            if( sdata.isMute == true ){
                AudioManager.Instance.MuteSound(true);
            }

            //チュートリアル表示
            if( sdata.isTutorial == true ){
                // The god image stays hidden until step 1 shows it. The first next button appears
                // after 1 second.
                godCharaImage.SetActive(false);
                Invoke("showNextButton",1f);
            }
            else {
                // Without a pending tutorial the panel is hidden. When isTutorial is true, the
                // panel keeps the state the scene gives it.
                tutorialPanel.SetActive(false);
            }

            //ゴシップ内容生成
            int rndCount = UnityEngine.Random.Range(1, gossipValue);
            //ハズレ（口コミ1）
            if( rndCount <= 100 && rndCount >= 41 ){
                // Each gossip number comes from GameMasterData for the level in powerUpTypeLv7.
                gossipTalkValue1 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                gossipButton2.SetActive(false);
                gossipButton3.SetActive(false);
            }
            //当たり（口コミ2・3）
            else if( rndCount <= 40 && rndCount >= 16 ){
                gossipTalkValue1 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                //口コミ2
                int checkCount1 = 10;
                int checkCount1_count = 0;
                do{
                    gossipTalkValue2 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                    checkCount1_count++;
                    if( checkCount1_count >= checkCount1 ){ break; }
                } while ( gossipTalkValue1 == gossipTalkValue2 );
                gossipButton3.SetActive(false);
            }
            //大当たり（口コミ1〜3）
            else {
                gossipTalkValue1 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                //口コミ2
                int checkCount1 = 10;
                int checkCount1_count = 0;
                do{
                    gossipTalkValue2 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                    checkCount1_count++;
                    if( checkCount1_count >= checkCount1 ){ break; }
                } while ( gossipTalkValue1 == gossipTalkValue2 );
                //口コミ3
                int checkCount2_count = 0;
                do{
                    gossipTalkValue3 = GameMasterData.getGossipValue(sdata.powerUpTypeLv7);
                    checkCount2_count++;
                    if( checkCount2_count >= checkCount1 ){ break; }
                } while ( gossipTalkValue3 == gossipTalkValue1 || gossipTalkValue3 == gossipTalkValue2 );
            }

        }

        AudioManager.Instance.PlayBGM("main");
    }

    void Update () {

    }

    //ホーム
    public void onMenuClick1(){
        if( isMenuButton ) { return; }
        isMenuButton = true;
        AudioManager.Instance.PlaySE("check");
        // Fades into the target scene over 0.5 seconds. The four menu handlers differ only in the
        // scene name.
        FadeManager.Instance.LoadLevel("HomeScene",0.5f);
    }

    //ショップ
    public void onMenuClick2(){
        if( isMenuButton ) { return; }
        isMenuButton = true;
        AudioManager.Instance.PlaySE("check");
        FadeManager.Instance.LoadLevel("ItemShopScene",0.5f);
    }

    //アイテム一覧
    public void onMenuClick3(){
        if( isMenuButton ) { return; }
        isMenuButton = true;
        AudioManager.Instance.PlaySE("check");
        FadeManager.Instance.LoadLevel("CollectScene",0.5f);
    }

    //アップグレード
    public void onMenuClick4(){
        if( isMenuButton ) { return; }
        isMenuButton = true;
        AudioManager.Instance.PlaySE("check");
        FadeManager.Instance.LoadLevel("PowerUpScene",0.5f);
    }   

    //口コミ
    public void onGossipButton(int buttonNo){
        // Ignored while the gossip panel is already open or once a menu tap has started a scene
        // change.
        if( isGossipWindow ){ return; }
        if( isMenuButton ) { return; }

        // A buttonNo outside 1 to 3 leaves both texts as they were but still opens the panel.
        if( buttonNo == 1 ){ 
            gossipNoText.text = "NO" + gossipTalkValue1.ToString();
            gossipText.text = GameMasterData.getGossipTalk( gossipTalkValue1 ); 
        }
        else if( buttonNo == 2 ){ 
            gossipNoText.text = "NO" + gossipTalkValue2.ToString();
            gossipText.text = GameMasterData.getGossipTalk( gossipTalkValue2 ); 
        }
        else if( buttonNo == 3 ){ 
            gossipNoText.text = "NO" + gossipTalkValue3.ToString();
            gossipText.text = GameMasterData.getGossipTalk( gossipTalkValue3 ); 
        }

        AudioManager.Instance.PlaySE("check");
        isGossipWindow = true;
        gossipPanel.SetActive(true);
    }

    //口コミ閉じるボタン
    public void onGossipClose(){
        if( isGossipWindow == false ){ return; }
        AudioManager.Instance.PlaySE("check");
        isGossipWindow = false;
        gossipPanel.SetActive(false);
    }

    //次へ
    public void onNextButton(){
        if( isButtonWait ){ return; }
        isButtonWait = true;
        // The button is hidden before the step runs and comes back only through the scheduled
        // Invoke. Because of this, each step waits its delay: 1 second after step 1 and 0.8
        // seconds for most later steps.
        nextButton.SetActive(false);
        AudioManager.Instance.PlaySE("check");
        switch( tutorialValue ) {
            case 1:
                tutorialValue = 2;
                godCharaImage.SetActive(true);
                tutorialMessageText.text = "神「这么困扰的村民不能不管啊。」       ";
                Invoke("showNextButton",1f);
                break;
            case 2:
                tutorialValue = 3;
                // Step 2 swaps the character image for the "mycharaup" sprite loaded from
                // Resources.
                myCharaImage.sprite = Resources.Load("mycharaup", typeof(Sprite)) as Sprite;
                tutorialMessageText.text = "村人「您要帮我们吗?」";
                Invoke("showNextButton",0.8f);
                break;
            case 3:
                tutorialValue = 4;
                tutorialMessageText.text = "神「因为我是神所以不能插手凡间的事，但是有其他方法帮你们。」     ";
                Invoke("showNextButton",0.8f);
                break;
            case 4:
                tutorialValue = 5;
                tutorialMessageText.text = "村人「要用什么方法帮助我们这样的村民呢?」   ";
                Invoke("showNextButton",0.8f);
                break;
            case 5:
                tutorialValue = 6;
                tutorialMessageText.text = "神「嗯，最近以勇者为首的冒险者实在是有些过分了。」         ";
                Invoke("showNextButton",0.8f);
                break;
            case 6:
                tutorialValue = 7;
                tutorialMessageText.text = "神「直接到别人家里翻箱倒柜的找道具和强盗有什么区别。」        ";
                Invoke("showNextButton",0.8f);
                break;
            case 7:
                tutorialValue = 8;
                tutorialMessageText.text = "神「所以说我考虑了一下，决定给他们一点教训。」                  ";
                Invoke("showNextButton",0.8f);
                break;
            case 8:
                tutorialValue = 9;
                tutorialMessageText.text = "神「降临!」   ";
                // Step 8 plays the magic sound and starts the effect animation through the
                // "isAnime" flag. showNextButton2 stops it after 0.4 seconds.
                AudioManager.Instance.PlaySE("magic");
                myCharaEffect.SetActive(true);
                effectAnimator.SetBool("isAnime",true);
                Invoke("showNextButton2",0.4f);
                break;
            case 9:
                tutorialValue = 10;
                tutorialMessageText.text = "神「你们现在都已经学会语言魔法。」     ";
                Invoke("showNextButton",0.8f);
                break;
            case 10:
                tutorialValue = 11;
                tutorialMessageText.text = "村人「语言魔法?有什么用?」 ";
                Invoke("showNextButton",0.8f);
                break;
            case 11:
                tutorialValue = 12;
                tutorialMessageText.text = "神「虽然说不能直接攻击。不过语言魔法属于精神伤害魔法。」                  ";
                Invoke("showNextButton",0.8f);
                break;
            case 12:
                tutorialValue = 13;
                tutorialMessageText.text = "神「可以直接对对手的精神造成打击。」                 ";
                Invoke("showNextButton",0.8f);
                break;
            case 13:
                tutorialValue = 14;
                tutorialMessageText.text = "神「如果能对对手的弱点进行追击，效果绝对拔群。」         ";
                Invoke("showNextButton",0.8f);
                break;
            case 14:
                tutorialValue = 15;
                tutorialMessageText.text = "神「就用这个惩治那些勇者吧。」           ";
                Invoke("showNextButton",0.8f);
                break;
            case 15:
                tutorialValue = 16;
                tutorialMessageText.text = "村人「要是再有勇者来翻箱倒柜。我就试试!」              ";
                Invoke("showNextButton",0.8f);
                break;
            case 16:
                tutorialValue = 17;
                tutorialMessageText.text = "神「好吧!」       ";
                Invoke("showNextButton",0.8f);
                break;
            case 17:
                tutorialValue = 18;
                tutorialMessageText.text = "神「只要成功制住了勇者，箱子里的道具也就安全了。」            ";
                Invoke("showNextButton",0.8f);
                break;
            case 18:
                tutorialValue = 19;
                tutorialMessageText.text = "神「道具可以去道具屋里买。」              ";
                Invoke("showNextButton",0.8f);
                break;
            case 19:
                tutorialValue = 20;
                tutorialMessageText.text = "神「顺便好好照顾村头那只猫。」                ";
                Invoke("showNextButton",0.8f);
                break;
            case 20:
                tutorialValue = 21;
                tutorialMessageText.text = "神「那只猫每隔一段时间就会收集金币。」               ";
                Invoke("showNextButton",0.8f);
                break;
            case 21:
                tutorialValue = 22;
                tutorialMessageText.text = "神「我很期待结果哦!」   ";
                Invoke("showNextButton",0.8f);
                break;
            case 22:
                tutorialValue = 23;
                // The last step schedules no Invoke, so the next button stays hidden. Saving
                // isTutorial as false makes Start hide the panel on later runs.
                tutorialPanel.SetActive(false);
                
                if( SaveManager.Instance.saveData != null ){
                    var sdata = SaveManager.Instance.saveData;
                    sdata.isTutorial = false;
                    FileController.Save<SaveData>("AppSave",sdata);
                }
                break;
        }
    }

    /// <summary>
    /// Called only through Invoke by its name string, so renaming it breaks every scheduled step.
    /// </summary>
    void showNextButton(){
        isButtonWait = false;
        nextButton.SetActive(true);
    }

    /// <summary>
    /// Variant used after step 8. It clears the animator flag and hides the effect before the next
    /// button returns.
    /// </summary>
    void showNextButton2(){
        effectAnimator.SetBool("isAnime",false);
        myCharaEffect.SetActive(false);

        isButtonWait = false;
        nextButton.SetActive(true);
    }


    private void OnApplicationPause( bool pauseStatus ){}
}
