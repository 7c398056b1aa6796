/*
 * Drives the home screen. Start reads the shared save data, turns the stored owned-item, hero and
 * defeat lists into integer lists, and shows the equipped item, the completion rate and whether
 * the extra button appears. Button handlers open and close panels; a set of bool flags blocks
 * overlapping actions. The item and collection panels are paged in fives: a page and a slot give
 * an ID, and a refresh method fills the five cells from the lists. Equipping an item and toggling
 * sound write to the same save object and save it to the "AppSave" file. The battle start and the
 * extra dialogue both move forward through timed Invoke calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class HomeSceneScript : MonoBehaviour {

    ////.ui/////
    public GameObject itemSetPanel;
    public GameObject messagePanel;
    public GameObject settingPanel;
    public GameObject collectionPanel;
    public GameObject detailPanel;
    public GameObject extraPanel;
    public GameObject creditPanel;
    public GameObject cursorLeftButton;
    public GameObject cursorRightButton;
    public GameObject cursorLeftButton2;
    public GameObject cursorRightButton2;

    public Text compText;

    public GameObject extraGodImage;
    public GameObject extraButton;
    public GameObject extraNextButton;
    public Text extraMessageText;

    public Text itemSetNowText;
    public Text itemSetText1;
    public Text itemSetText2;
    public Text itemSetText3;
    public Text itemSetText4;   
    public Text itemSetText5;   
    public GameObject itemSetButton1;
    public GameObject itemSetButton2;
    public GameObject itemSetButton3;
    public GameObject itemSetButton4;
    public GameObject itemSetButton5;

    public GameObject collection1;
    public GameObject collection2;
    public GameObject collection3;
    public GameObject collection4;
    public GameObject collection5;

    public Text pageText;
    public Text pageText2;

    //message
    public Text messageText;

    //collection
    public Text collectionText1;
    public Text collectionText2;
    public Text collectionText3;
    public Text collectionText4;
    public Text collectionText5;

    private Image collectionImage1;
    private Image collectionImage2;        
    private Image collectionImage3;        
    private Image collectionImage4;        
    private Image collectionImage5;

    //detail
    public Image heroImage;      
    public Image detailImage;

    public Text detailHeroNo;
    public Text detailHeroName;

    public Text detailHeroDownText1;
    public Text detailHeroDownText2;
    public Text detailHeroDownText3;

    public GameObject myCharaImage;

    //設定
    public Image soundButton;

    /// <summary>
    /// Guard flags for the handlers. isWindow is the general "a panel is open" lock, checked by
    /// back, item-set, setting and extra. isBack stops paging and blocks a second back press after
    /// leaving starts. isBattle stays true once the battle sequence begins. isButtonWait throttles
    /// the extra dialogue.
    /// </summary>
    private bool isBack;
    private bool isWindow;
    private bool isCollection;
    private bool isDetail;
    private bool isCredit;
    private bool isBattle;
    private bool isButtonWait;

    //itemList
    private List<int> itemList;

    //heroList
    private List<int> heroList;
    private List<int> downList;

    /// <summary>
    /// Page limits for the item panel and the collection panel. With five cells per page, 6 pages
    /// cover item IDs 1–30 and 10 pages cover hero IDs 1–50. Both are public, so values set in the
    /// Inspector replace these.
    /// </summary>
    public int maxPageCount   = 6;
    public int maxPageCount2  = 10;
    private int pageCount     = 1;
    private int pageCount2    = 1;
    private int detailNo      = 1;

    /// <summary>
    /// cellPageNum maps a page and a slot to an ID. downCellNum is how many defeat records each
    /// hero owns in downList, used by updateDetail.
    /// </summary>
    private int cellPageNum   = 5;
    private int downCellNum   = 3;
    private int extraNo       = 1;

    //開始時にやる処理
    void Start () {

        // Every flag and page counter is reset here, so each time the scene loads it starts with
        // no panel open, on page 1.
        isBack = false;
        isWindow = false;
        isBattle = false;
        isCollection = false;
        isDetail = false;
        isCredit = false;
        isButtonWait = false;

        pageCount = 1;
        pageCount2 = 1;
        detailNo = 1;
        extraNo = 1;

        // The five collection cells' Image components are cached once. updateCollection skips a
        // cell whose component is missing.
        collectionImage1 = collection1.GetComponent<Image>();
        collectionImage2 = collection2.GetComponent<Image>();
        collectionImage3 = collection3.GetComponent<Image>();
        collectionImage4 = collection4.GetComponent<Image>();
        collectionImage5 = collection5.GetComponent<Image>();

        // Pages start at 1, so both left cursors are hidden. The right cursors keep their scene
        // state until the first page change.
        cursorLeftButton.SetActive(false);
        cursorLeftButton2.SetActive(false);

        itemSetPanel.SetActive(false);
        messagePanel.SetActive(false);
        settingPanel.SetActive(false);
        collectionPanel.SetActive(false);
        detailPanel.SetActive(false);
        creditPanel.SetActive(false);
        extraPanel.SetActive(false);
        myCharaImage.SetActive(false);

        //所持状況を取得
        if (SaveManager.Instance.saveData != null) {

            SaveData loadData =  SaveManager.Instance.saveData;

            //itemList
            if (loadData.myItemList.Length >= 1) {
                itemList = ListSerialize.Deserialize<List<int>> (loadData.myItemList);            
            } else {
                itemList = new List<int>();
            }

            if (loadData.heroCollection.Length >= 1) {
                heroList = ListSerialize.Deserialize<List<int>> (loadData.heroCollection);                   
            } else {
                heroList = new List<int>();
            }

            if (loadData.heroDownCollection.Length >= 1) {
                downList = ListSerialize.Deserialize<List<int>> (loadData.heroDownCollection);  
            } else {
                downList = new List<int>();               
            }

            //装備
            if (loadData.itemSetNowNo >= 1) {
                itemSetNowText.text = "E" + GameMasterData.getItemName(loadData.itemSetNowNo);
            } else {
                itemSetNowText.text = "没有装备     ";
            }

        } else {
            itemList = new List<int>();
            heroList = new List<int>();
            downList = new List<int>();
        }

        //コンプ率
        if (downList != null) {

            if (downList.Count >= 1) {
                // The completion rate is the number of defeat records over
                // GameMasterData.maxDownListNum, cut to a whole percent. For example, 20 records
                // out of 150 gives 0.1333, which becomes 13%, not rounded up.
                float percent = (float)downList.Count / GameMasterData.maxDownListNum;
                int   itemNo = (int)(percent * 100);
                compText.text = "达成率:    " + itemNo + "%";
            } else {
                compText.text = "达成率:0%    ";
            }

        }

        if (heroList != null) {

            // The extra button is shown only when hero 50 has been collected. That is the last
            // cell of the tenth collection page.
            int heroNo = 50;

            if (heroList.Contains(heroNo)) {
                extraButton.SetActive(true);
            } else {
                extraButton.SetActive(false);
            }

        }

        AudioManager.Instance.PlayBGM("main");

    }

	//Update
	void Update () {
	}

    public void onBackButton() {

        // Back is ignored while any isWindow panel is open. isBack is set before the fade so a
        // second tap cannot start another load.
        if (isBack) { return; }
        if (isWindow) { return; }

        isBack = true;
        AudioManager.Instance.PlaySE("check");

        FadeManager.Instance.LoadLevel("MainScene",0.5f);
    
    }

    public void onCloseButton() {
        // Closes the item-set panel. Only isWindow is cleared, and the flag must already be set,
        // so a close without a matching open does nothing.
        if (isWindow == false) { return; }
        isWindow = false;

        AudioManager.Instance.PlaySE("check");
        itemSetPanel.SetActive(false);
    }

    public void onSettingCloseButton() {
        if (isWindow == false) { return; }
        isWindow = false;

        AudioManager.Instance.PlaySE("check");
        settingPanel.SetActive(false);
    }

    public void onCollectionCloseButton() {
        // The collection panel also clears isWindow. It is opened from the settings panel, which
        // set isWindow and is hidden without clearing it; this close releases that lock.
        if (isCollection == false) { return; }
        isCollection = false;
        isWindow = false;

        AudioManager.Instance.PlaySE("check");
        collectionPanel.SetActive(false);
    }

    public void onDetailCloseButton() {
        // The detail panel only clears isDetail. The collection panel stays open under it, so
        // isWindow and isCollection stay set.
        if (isDetail == false) { return; }
        isDetail = false;

        AudioManager.Instance.PlaySE("check");
        detailPanel.SetActive(false);
    }

    public void onCreditCloseButton() {
        if (isCredit == false) { return; }
        isCredit = false;
        isWindow = false;

        AudioManager.Instance.PlaySE("check");
        creditPanel.SetActive(false);
    }
        
    //ItemSetButton
    public void onItemSetButton() {

        // The page and its five cells are refreshed before the panel is shown, so it reflects the
        // current itemList and pageCount.
        if (isWindow) { return; }

        isWindow = true;
        updateItemSet();

        AudioManager.Instance.PlaySE("check");

        itemSetPanel.SetActive(true);
    }

    //SettingButton
    public void onSettingButton() {
        if (isWindow) { return; }
        isWindow = true;

        // The sound icon is chosen from the saved mute state. A muted state shows "soundon", the
        // action the button will take, matching onSoundButton.
        if (SaveManager.Instance.saveData != null) {
            SaveData saveData =  SaveManager.Instance.saveData;

            if (saveData.isMute) {
                soundButton.sprite = Resources.Load("soundon", typeof(Sprite)) as Sprite;
            } else {
                soundButton.sprite = Resources.Load("soundoff", typeof(Sprite)) as Sprite;
            }

        }

        AudioManager.Instance.PlaySE("check");
        settingPanel.SetActive(true);
    }

    //CharaCollection
    public void charaCollectionButton() {
        
        // Only isCollection guards this, not isWindow. It is reached from the settings panel,
        // whose isWindow lock carries over until onCollectionCloseButton clears it.
        if (isCollection) { return; }

        isCollection = true;

        updateCollection();

        settingPanel.SetActive(false);

        AudioManager.Instance.PlaySE("check");
        collectionPanel.SetActive(true);
    }

    //Credit
    public void onCreditButton() {

        // Like the collection button, this hides the settings panel and keeps its isWindow lock.
        // onCreditCloseButton then clears both flags.
        if (isCredit) { return; }

        isCredit = true;
            
        settingPanel.SetActive(false);

        AudioManager.Instance.PlaySE("check");
        creditPanel.SetActive(true);
    }

    /////
    public void onCursorLeftButton() {

        if (isBack) { return; }

        // The page count is lowered, then held at 1. The left cursor hides on the first page; the
        // right cursor is always shown again, since a lower page always has a next one.
        pageCount--;

        if (pageCount <= 1) {
            pageCount = 1;
            cursorLeftButton.SetActive(false);
        } else {
            cursorLeftButton.SetActive(true);
        }

        cursorRightButton.SetActive(true);
            
        pageText.text = pageCount.ToString();
            updateItemSet();

        AudioManager.Instance.PlaySE("check");
    }

    public void onCursorRightButton() {

        if (isBack) { return; }

        pageCount++;

        // Clamped to maxPageCount, with the right cursor hidden on the last page. For example, on
        // page 5 of 6 a press moves to 6 and hides the right cursor.
        if (pageCount >= maxPageCount) {
            pageCount = maxPageCount;
            cursorRightButton.SetActive(false);
        } else {
            cursorRightButton.SetActive(true);
        }

        cursorLeftButton.SetActive(true);

        pageText.text   = pageCount.ToString();
            updateItemSet();

        AudioManager.Instance.PlaySE("check");
    }

    public void onCursorLeftButton2() {

        if (isBack) { return; }

        // Same clamping as the item-panel cursors, but on pageCount2, and it refreshes the
        // collection grid instead.
        pageCount2--;

        if (pageCount2 <= 1) {
            pageCount2 = 1;
            cursorLeftButton2.SetActive(false);
        } else {
            cursorLeftButton2.SetActive(true);
        }

        cursorRightButton2.SetActive(true);

        pageText2.text = pageCount2.ToString();
            updateCollection();

        AudioManager.Instance.PlaySE("check");

    }

    public void onCursorRightButton2() {

        if (isBack) { return; }

        pageCount2++;

        if (pageCount2 >= maxPageCount2) {
            pageCount2 = maxPageCount2;
            cursorRightButton2.SetActive(false);
        } else {
            cursorRightButton2.SetActive(true);
        }

        cursorLeftButton2.SetActive(true);

        pageText2.text = pageCount2.ToString();
            updateCollection();

        AudioManager.Instance.PlaySE("check");
    }

    public void onSetButton(int buttonNo) {

        if (SaveManager.Instance.saveData != null) {
        
            // The slot is turned into an item ID the same way updateItemSet numbers its cells. For
            // example, page 3, button 2 gives (3-1)*5+2 = 12.
            int useNo = ((pageCount - 1) * cellPageNum) + buttonNo;
            SaveData saveData =  SaveManager.Instance.saveData;

            // Choosing the item already equipped does nothing: no sound and no save. A new choice
            // updates the label and the save data, then writes it to the "AppSave" file at once.
            if (saveData.itemSetNowNo != useNo) {

                AudioManager.Instance.PlaySE("check");

                itemSetNowText.text = "E" + GameMasterData.getItemName(useNo);

                saveData.itemSetNowNo = useNo;

                FileController.Save<SaveData>("AppSave",saveData);

            }
        }

    }

    public void onCollection(int buttonNo) {

        if (isDetail) { return; }

        // The hero ID is taken from the collection page. Only heroes in heroList open the detail
        // view, so tapping an uncollected cell does nothing.
        detailNo = ((pageCount2 - 1) * cellPageNum) + buttonNo;

        if (heroList.Contains(detailNo)) {
            isDetail = true;
            updateDetail();
            AudioManager.Instance.PlaySE("check");
            detailPanel.SetActive(true);
        }

    }

    public void onExtraButton() {

        if (isBack) { return; }
        if (isWindow) { return; }

        if (isBattle) { return; }

        isWindow = true;
        // Opening the extra panel resets the dialogue to step 1 and clears isButtonWait, so a
        // dialogue closed earlier always starts again from the beginning.
        isButtonWait = false;

        extraMessageText.text = "神「似乎勇者很喜欢到村民家里翻箱倒柜啊」     ";
        extraNo = 1;

        extraGodImage.SetActive(true);
        extraNextButton.SetActive(true);

        AudioManager.Instance.PlaySE("check");
        extraPanel.SetActive(true);

    }

    public void onExtraNextButton() {
            
        // isButtonWait and the hidden next button block more taps until showExtraNextButton runs
        // 0.8 s later. This stops one fast double tap from skipping a line.
        if (isButtonWait) { return; }

        isButtonWait = true;

        extraNextButton.SetActive(false);

        AudioManager.Instance.PlaySE("check");

        // extraNo is the dialogue step. Each case shows one line, moves to the next step and
        // schedules the button to return. Step 13 also hides the god image and plays a different
        // sound.
        switch (extraNo) {
        case 1:

            extraNo = 2;

            extraMessageText.text = "村人「我们努力阻止过了」 ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 2:

            extraNo = 3;

            extraMessageText.text = "神「什么都不留下不就行了」         ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 3:

            extraNo = 4;

            extraMessageText.text = "*「你听说了吗?」     ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 4:

            extraNo = 5;

            extraMessageText.text = "**「啊啊，听说了」   ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 5:

            extraNo = 6;

            extraMessageText.text = "**「最近勇者又要来找魔王的麻烦呢」    ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 6:

            extraNo = 7;

            extraMessageText.text = "**「那些道具都收拾好了没有」         ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 7:

            extraNo = 8;

            extraMessageText.text = "*「我们作为村民还是把东西藏好吧」  ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 8:

            extraNo = 9;

            extraMessageText.text = "**「要不我们的生活根本过不安心啊・・・」      ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 9:

            extraNo = 10;

            extraMessageText.text = "*「哎・・・」 ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 10:

            extraNo = 11;

            extraMessageText.text = "神「・・・・」   ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 11:
 
            extraNo = 12;

            extraMessageText.text = "村人「啊、神・・」   ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 12:

            extraNo = 13;

            extraMessageText.text = "神「发生这种事大家都不想的!」              ";
            Invoke("showExtraNextButton",0.8f);

            break;
        case 13:

            extraNo = 14;

            extraGodImage.SetActive(false);

            extraMessageText.text = "村人「真是气愤啊・・・」   ";
            AudioManager.Instance.PlaySE("gameover");

            Invoke("showExtraNextButton",0.8f);

            break;
        case 14:

            extraNo = 15;

            // The last step schedules no showExtraNextButton. It releases isWindow and closes the
            // panel. The next button stays hidden and isButtonWait stays true until onExtraButton
            // resets them.
            isWindow = false;

            extraPanel.SetActive(false);

            break;
        }
    }

    private void showExtraNextButton() {
        // Called only by name through Invoke, so renaming it would silently stop the dialogue from
        // going on.
        isButtonWait = false;
        extraNextButton.SetActive(true);
    }
        
    //itemSetPanel中身更新
    private void updateItemSet() {

        // The first cell's ID comes from the page and the other four follow it. For example, page
        // 2 covers items 6–10. Owned items show their name and an enabled set button; other items
        // show "????" and have no button.
        int itemNo1 = ((pageCount - 1) * cellPageNum) + 1;
        int itemNo2 = itemNo1 + 1;
        int itemNo3 = itemNo2 + 1;
        int itemNo4 = itemNo3 + 1;
        int itemNo5 = itemNo4 + 1;

        if (itemList != null) {

            //itemNo1
            if (itemList.Contains(itemNo1)) {
                itemSetText1.text = GameMasterData.getItemName(itemNo1);
                itemSetButton1.SetActive(true);
            } else {
                itemSetText1.text = "????";
                itemSetButton1.SetActive(false);
            }

            //itemNo2
            if (itemList.Contains(itemNo2)) {
                itemSetText2.text = GameMasterData.getItemName(itemNo2);
                itemSetButton2.SetActive(true);
            } else {
                itemSetText2.text = "????";
                itemSetButton2.SetActive(false);
            }

            //itemNo3
            if (itemList.Contains(itemNo3)) {
                itemSetText3.text = GameMasterData.getItemName(itemNo3);
                itemSetButton3.SetActive(true);
            } else {
                itemSetText3.text = "????";
                itemSetButton3.SetActive(false);
            }

            //itemNo4
            if (itemList.Contains(itemNo4)) {
                itemSetText4.text = GameMasterData.getItemName(itemNo4);
                itemSetButton4.SetActive(true);
            } else {
                itemSetText4.text = "????";
                itemSetButton4.SetActive(false);
            }

            //itemNo5
            if (itemList.Contains(itemNo5)) {
                itemSetText5.text = GameMasterData.getItemName(itemNo5);
                itemSetButton5.SetActive(true);
            } else {
                itemSetText5.text = "????";
                itemSetButton5.SetActive(false);
            }

        }
    }

    //itemCollectionPanel中身更新
    private void updateCollection() {

        int heroNo1 = ((pageCount2 - 1) * cellPageNum) + 1;
    
        // The sprite name pads the number to three digits: 7 gives "hero007" and 12 gives
        // "hero012". Only the threshold at 10 is checked.
        string nameID = "hero00" + heroNo1;
        if (heroNo1 >= 10) {
            nameID = "hero0" + heroNo1;
        }

        // Collected heroes load their own sprite. Others load the "heronone" sprite. The "No"
        // label is always shown, whether or not the hero is owned.
        if (heroList.Contains(heroNo1)) {

            if (collectionImage1 != null) {
                collectionImage1.sprite = Resources.Load(nameID, typeof(Sprite)) as Sprite;  
            }
        } else {
            if (collectionImage1 != null) {
                collectionImage1.sprite = Resources.Load("heronone", typeof(Sprite)) as Sprite;
            }
        }

        collectionText1.text = "No" + heroNo1.ToString();
            
        //
        int heroNo2 = heroNo1 + 1;

        string nameID2 = "hero00" + heroNo2;
        if (heroNo2 >= 10) {
            nameID2 = "hero0" + heroNo2;
        }

        if (heroList.Contains(heroNo2)) {
            if (collectionImage2 != null) {
                collectionImage2.sprite = Resources.Load(nameID2, typeof(Sprite)) as Sprite;   
            }
        } else {
            if (collectionImage2 != null) {
                collectionImage2.sprite = Resources.Load("heronone", typeof(Sprite)) as Sprite;
            }
        }

        collectionText2.text = "No" + heroNo2.ToString();

        //
        int heroNo3 = heroNo2 + 1;

        string nameID3 = "hero00" + heroNo3;
        if (heroNo3 >= 10) {
            nameID3 = "hero0" + heroNo3;
        }

        if (heroList.Contains(heroNo3)) {
            if (collectionImage3 != null) {
                collectionImage3.sprite = Resources.Load(nameID3, typeof(Sprite)) as Sprite;  
            }
        } else {
            if (collectionImage3 != null) {
                collectionImage3.sprite = Resources.Load("heronone", typeof(Sprite)) as Sprite;
            }
        }

        collectionText3.text = "No" + heroNo3.ToString();

        //
        int heroNo4 = heroNo3 + 1;

        string nameID4 = "hero00" + heroNo4;
        if (heroNo4 >= 10) {
            nameID4 = "hero0" + heroNo4;
        }

        if (heroList.Contains(heroNo4)) {
            if (collectionImage4 != null) {
                collectionImage4.sprite = Resources.Load(nameID4, typeof(Sprite)) as Sprite;   
            }
        } else {
            if (collectionImage4 != null) {
                collectionImage4.sprite = Resources.Load("heronone", typeof(Sprite)) as Sprite;

            }
        }
            
        collectionText4.text = "No" + heroNo4.ToString();

        //
        int heroNo5 = heroNo4 + 1;

        string nameID5 = "hero00" + heroNo5;
        if (heroNo5 >= 10) {
            nameID5 = "hero0" + heroNo5;
        }

        if (heroList.Contains(heroNo5)) {
            if (collectionImage5 != null) {
                collectionImage5.sprite = Resources.Load(nameID5, typeof(Sprite)) as Sprite;    
            }
        } else {
            if (collectionImage5 != null) {
                collectionImage5.sprite = Resources.Load("heronone", typeof(Sprite)) as Sprite;
            }
        }

        collectionText5.text = "No" + heroNo5.ToString();

    }

    //itemCollectionDetail中身更新
    private void updateDetail() {

        // Built with the same padding rule as updateCollection, so the detail shows the same
        // sprite as the grid cell that was tapped.
        string nameID = "hero00"+detailNo.ToString();
        if (detailNo >= 10) {
            nameID = "hero0" + detailNo.ToString();
        }

        detailHeroNo.text = "No" + detailNo.ToString();

        detailImage.sprite = Resources.Load(nameID, typeof(Sprite)) as Sprite;

        detailHeroName.text = GameMasterData.getCharaName(detailNo,true) + ":" + GameMasterData.getCharaName(detailNo,false);



        // Each hero owns downCellNum consecutive defeat IDs in downList. For example, hero 4 owns
        // (4-1)*3+1 = 10, then 11 and 12. Each ID shows its text only if recorded, and "?????"
        // otherwise.
        int downNo1 = ((detailNo - 1) * downCellNum) + 1;
        int downNo2 = downNo1 + 1;
        int downNo3 = downNo1 + 2;
      

        if (downList.Contains(downNo1)) {
            detailHeroDownText1.text = GameMasterData.getCharaDownText(detailNo,downNo1);
        } else {
            detailHeroDownText1.text = "?????";
        }

        if (downList.Contains(downNo2)) {
            detailHeroDownText2.text = GameMasterData.getCharaDownText(detailNo,downNo2);
        } else {
            detailHeroDownText2.text = "?????";
        }

        if (downList.Contains(downNo3)) {
            detailHeroDownText3.text = GameMasterData.getCharaDownText(detailNo,downNo3);
        } else {
            detailHeroDownText3.text = "?????";
        }

    }

    //BattleButton
    public void onBattleButton() {
        
        if (isBattle) { return; }

        //セットしているアイテムがない場合は、セットしてください。
        bool isItemSetNow = true;

        // The battle is blocked only when save data exists and no item is equipped (itemSetNowNo
        // 0). With no save data, isItemSetNow stays true and the battle goes ahead.
        if (SaveManager.Instance.saveData != null) {

            SaveData saveData =  SaveManager.Instance.saveData;

            if (saveData.itemSetNowNo == 0){ 
                isItemSetNow = false;
            }
        }

        if (isItemSetNow == false) {
            return;
        }

        // isBattle is set before the timers start and is never cleared here, so later battle and
        // extra presses are ignored until the scene changes.
        isBattle = true;
        itemSetPanel.SetActive(false);

        AudioManager.Instance.PlaySE("come");

        messagePanel.SetActive(true);

        // The sequence runs by named Invoke calls: heroAction1 after 1.5 s, heroAction2 1.0 s
        // later, then battleStart 1.0 s after that, which fades to BattleScene.
        Invoke("heroAction1",1.5f);
    }

    //戦闘へ
    private void heroAction1() {

        //メッセージ表示
        myCharaImage.SetActive(true);
        messageText.text = "村人「你休想!」      ";

        Invoke("heroAction2",1.0f);
    }

    private void heroAction2() {

        // The hero image is swapped to its side-facing sprite for the last second before the scene
        // load.
        heroImage.sprite = Resources.Load("heroside", typeof(Sprite)) as Sprite;

        Invoke("battleStart",1.0f);

    }
        
    private void battleStart() {
        FadeManager.Instance.LoadLevel("BattleScene",0.5f);
    }

    //SoundButton
    public void onSoundButton() {

        if (SaveManager.Instance.saveData != null) {

            SaveData loadData =  SaveManager.Instance.saveData;

            // Flips the saved mute flag, applies it to the AudioManager and swaps the icon to show
            // the next action. Without save data nothing changes.
            if (loadData.isMute) {
                loadData.isMute = false;
                AudioManager.Instance.MuteSound(false);
                soundButton.sprite = Resources.Load("soundoff", typeof(Sprite)) as Sprite;
            } else {
                loadData.isMute = true;
                AudioManager.Instance.MuteSound(true);
                soundButton.sprite = Resources.Load("soundon", typeof(Sprite)) as Sprite;
            }
        
            // The changed flag is saved at once, so the mute setting lasts across sessions.
            FileController.Save<SaveData>("AppSave", loadData);
        }
    }

    public void onMyExtraApps() {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=MASA");
    }

    //Share
    public void onShareButton() {
        StartCoroutine(Share());
    }

    IEnumerator Share()
    {

        string url1 = "http://goo.gl/NoezwV";//iOS
        string url2 = "http://goo.gl/UpDqzk";//Android

        // The share text includes the current compText label, so it carries the completion rate
        // worked out in Start. It waits 0.5 s before handing the text to SocialConnector.Share.
        string tweetText = "【反攻的村民】" + compText.text + " iOS:" + url1 +  " Android:" + url2;
        yield return new WaitForSeconds(0.5f);
        SocialConnector.Share(tweetText,null,null);

    }

    void OnApplicationPause(bool pauseStatus) {
    }

}
// End of file
