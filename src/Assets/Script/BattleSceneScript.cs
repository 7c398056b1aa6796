/*
 * Runs one battle against a single character picked from the saved set item. Start reads word
 * level, attack points and item from SaveManager, then sets the sprite and life. The player pages
 * through six word slots per page and casts one word per turn. Each cast runs as a timed chain of
 * onWordClick, wordAttack, hideEffect and attackEnd, driven by Invoke calls and DOTween callbacks,
 * and isAttack blocks input until the chain finishes. Reaching zero life leads through battleEnd,
 * charaEnd and sequenceEnd to a ranked result saved to file; running out of points first removes
 * the set item from the save and shows the lose panel.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;


public class BattleSceneScript : MonoBehaviour
{
	/// <summary>
	/// Start calls methods on most of these references without null checks, so each one must be
	/// assigned in the Inspector.
	/// </summary>
	public GameObject windowPanel;
	public GameObject talkPanel;
	public GameObject resultPanel;
	public GameObject losePanel;
	/// <summary>
	/// Shows the remaining attackWordPoint; Start writes it first and each cast updates it.
	/// </summary>
	public Text attackWordPointText;

	/// <summary>
	/// Start sets the enemy sprite on this object's Image, and the hit and defeat tweens shake and
	/// turn its RectTransform.
	/// </summary>
	public GameObject heroImage;

	/// <summary>
	/// The six slot texts match clickNo 1 to 6 in onWordClick and the six positions on the current
	/// page in updateWord.
	/// </summary>
	public Text wordText1;
	public Text wordText2;
	public Text wordText3;
	public Text wordText4;
	public Text wordText5;
	public Text wordText6;
	public Text WindowMessageText;

	/// <summary>
	/// Hidden while a cast runs and shown again by attackEnd only when the battle goes on.
	/// </summary>
	public GameObject battleButton;

	/// <summary>
	/// The left button is hidden in Start because pageCount starts on the first page.
	/// </summary>
	public GameObject cursorLeftButton;
	public GameObject cursorRightButton;

	public Text pageText;

	/// <summary>
	/// Filled by sequenceEnd for the result panel; hintWordText is filled by attackEnd for the lose
	/// panel.
	/// </summary>
	public Text rankText;
	public Text bonusCoinText;
	public Text hintWordText;

	/// <summary>
	/// Visible only between wordAttack and hideEffect, while its Animator's isAnime bool is true.
	/// </summary>
	public GameObject attackEffect;

	// Animator
	private Animator attackAnimator;

	// ページカウント
	public int maxPageCount = 11;
	/// <summary>
	/// A 1-based page index that the cursor handlers keep between 1 and maxPageCount.
	/// </summary>
	private int pageCount = 1;
	/// <summary>
	/// Page p covers word numbers (p-1)*6+1 to p*6, so page 3 covers 13 to 18.
	/// </summary>
	private int pageCellNum = 6;

	/// <summary>
	/// updateWord sets these flags and onWordClick reads them; a flag is true only when its slot's
	/// word is unlocked, not yet used, and not a blank last-page slot.
	/// </summary>
	private bool bWordAttack1;
	private bool bWordAttack2;
	private bool bWordAttack3;
	private bool bWordAttack4;
	private bool bWordAttack5;
	private bool bWordAttack6;

	// 詠唱言語
	private int useWordNo = 1;
	// 魔法言語レベル
	private int wordLv = 1;

	// 言語魔法ポイント
	private int attackWordPoint = 1;

	// 選択したか
	private bool isTalkSelect;

	// 攻撃したか
	private bool isAttack;

	// マックス体力
	private int maxCharaLife = 1;
	// 体力
	private int charaLife = 1;

	// キャラ戦闘番号
	private int charaBattleNo = 1;
	/// <summary>
	/// Start maps this item number to charaBattleNo, and a loss removes it from the saved owned
	/// list.
	/// </summary>
	private int setItemNo = 1;
	/// <summary>
	/// Each character gets downNum consecutive defeat IDs, one per rank, in sequenceEnd.
	/// </summary>
	private int downNum = 3;
	// 合計点数
	private int battleScore;

	// キャラ画像
	private Image charaImage;

	// 使用した言語リスト
	private List<int> useWordList;

	// 終了したか
	private bool isEnd;

	// インタースティシャル判断
	private bool isInterstitial;
	/// <summary>
	/// Created only when Start's random roll succeeds, otherwise it stays null; it is shown only at
	/// the end of a won battle, and only if it has loaded.
	/// </summary>
	private GoogleMobileAds.Api.InterstitialAd interstitial;
	private GoogleMobileAds.Api.AdRequest request;

	// Use this for initialization
	void Start ()
	{
		// These defaults stay in place when there is no save data: word level 1, item 1 and a
		// single attack point.
		isInterstitial = false;

		// 値を初期化
		isTalkSelect = false;
		isAttack = false;

		// With save data, casts per battle equal powerUpTypeLv4 + 1, so level 2 allows three casts
		// before a loss.
		isEnd = false;

		// ページカウントを1にする
		pageCount = 1;

		// 合計点数を0にする
		battleScore = 0;

		// 使用言語番号を1にする
		useWordNo = 1;

		// 言語魔法レベルを1にする
		wordLv = 1;

		// キャラ戦闘番号を1にする
		charaBattleNo = 1;

		// セットキャラ番号を1にする
		setItemNo = 1;

		// 言語魔法ポイントを1にする
		attackWordPoint = 1;

		// マックス体力を1にする
		maxCharaLife = 1;

		// 体力を1にする
		charaLife = 1;

		// 使用した言語リストを新たに生成する
		useWordList = new List<int> ();

		// セーブファイルがある場合
		if (SaveManager.Instance.saveData != null) {
			// セーブファイルを取得する
			SaveData saveData = SaveManager.Instance.saveData;

			// 言語魔法レベルを取得する
			wordLv = saveData.powerUpTypeLv2;

			// 言語魔法番号を取得する
			setItemNo = saveData.itemSetNowNo;

			// 言語魔法ポイントにカードレベル＋１を代入する
			attackWordPoint = saveData.powerUpTypeLv4 + 1;
		}

		// キャラ画像を取得する
		charaImage = heroImage.GetComponent<Image> ();

		// キャラ画像が存在する場合
		if (charaImage != null) {
			// セットキャラ番号からキャラ戦闘番号を求める
			charaBattleNo = GameMasterData.getBattleChara (setItemNo);

			// 画像名称を$"hero"対象キャラ番号$で作成する(hero+3桁の数字)
			string imageName = "hero00" + charaBattleNo;
			// Pads the number to three digits: 7 gives hero007 and 12 gives hero012.
			if (charaBattleNo >= 10) {
				imageName = "hero0" + charaBattleNo;
			}

			// キャラ画像スプライトを設定する
			charaImage.sprite = Resources.Load (imageName, typeof(Sprite)) as Sprite;

			// キャラ体力をキャラ戦闘番号によって入力する
			charaLife = GameMasterData.getCharaLife (charaBattleNo);

			// マックス体力をキャラ戦闘番号によって入力する
			maxCharaLife = GameMasterData.getCharaLife (charaBattleNo);
		}

		// 言語魔法ポイントを入力する
		attackWordPointText.text = attackWordPoint.ToString ();

		// メッセージに表示する
		WindowMessageText.text = GameMasterData.getCharaName (charaBattleNo, true) + ":" + GameMasterData.getCharaName (charaBattleNo, false) + "出现了!   ";

		// カーソルレフトボタンを非表示にする
		cursorLeftButton.SetActive (false);

		// トークパネルを非表示にする
		talkPanel.SetActive (false);

		// リザルトパネルを非表示にする
		resultPanel.SetActive (false);

		// ルーズパネルを非表示にする
		losePanel.SetActive (false);

		// アニメーターを取得する
		attackAnimator = attackEffect.GetComponent<Animator> ();

		// 魔法エフェクトを非表示にする
		attackEffect.SetActive (false);

		// BGM再生
		AudioManager.Instance.PlayBGM ("battle");

		// 乱数生成
		int randNo = Random.Range (1, 101);
		// Random.Range with int arguments excludes the upper bound, so randNo runs from 1 to 100;
		// 25 of those values (25 percent) request an ad.
		if (randNo <= 25) {
			// インタースティシャルをtrueにする
			isInterstitial = true;

			// GoogleAdMob関連の初期化処理
			RequestInterstitial ();
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	// バトルボタンが押下された時の処理
	public void onTalkBattle ()
	{
		// 選択中の場合
		if (isTalkSelect) {
			// Repeat presses are ignored until attackEnd clears isTalkSelect at the end of a turn
			// where the battle continues.
			return;
		}

		// 選択中trueにする
		isTalkSelect = true;

		// 単語を変数に格納する
		updateWord ();

		// ウィンドウパネルを非表示にする
		windowPanel.SetActive (false);

		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("check");

		// トークパネルを表示する
		talkPanel.SetActive (true);
	}

	// カーソルレフトボタンが押下された時の処理
	public void onCursorLeftButton ()
	{
		// 攻撃中の場合
		if (isAttack) {
			// Paging is locked while a cast chain runs, so updateWord cannot refresh the slots in
			// the middle of an attack.
			return;
		}

		// ページカウントをデクリメントする
		pageCount--;

		// 最下位の場合
		if (pageCount <= 1) {
			// Clamps at the first page and hides the left button, since no page comes before it.
			pageCount = 1;
			cursorLeftButton.SetActive (false);
		} else {
			cursorLeftButton.SetActive (true);
		}

		// カーソルライトボタンを表示する
		cursorRightButton.SetActive (true);

		// ページテキストを表示する
		pageText.text = pageCount.ToString ();

		// 単語を変数に格納する
		updateWord ();

		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("check");
	}

	// カーソルライトボタンが押下された時の処理
	public void onCursorRightButton ()
	{
		// 攻撃中の場合
		if (isAttack) {
			return;
		}

		// ページカウントをインクリメントする
		pageCount++;

		// 最上位の場合
		if (pageCount >= maxPageCount) {
			// Clamps at the last page and hides the right button; with the default maxPageCount of
			// 11, that is page 11.
			pageCount = maxPageCount;
			cursorRightButton.SetActive (false);
		} else {
			cursorRightButton.SetActive (true);
		}

		// カーソルレフトボタンを表示する
		cursorLeftButton.SetActive (true);

		// ページテキストを表示する
		pageText.text = pageCount.ToString ();

		// 単語を変数に格納する
		updateWord ();

		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("check");
	}

	// 言語がクリックされた時の処理
	public void onWordClick (int clickNo)
	{
		// The switch copies the clicked slot's flag; a slot that updateWord marked locked, used or
		// blank turns clickFlag false.
		bool clickFlag = true;
		switch (clickNo) {
		case 1:
			if (bWordAttack1 == false) {
				clickFlag = false;
			}
			break;
		case 2:
			if (bWordAttack2 == false) {
				clickFlag = false;
			}
			break;
		case 3:
			if (bWordAttack3 == false) {
				clickFlag = false;
			}
			break;
		case 4:
			if (bWordAttack4 == false) {
				clickFlag = false;
			}
			break;
		case 5:
			if (bWordAttack5 == false) {
				clickFlag = false;
			}
			break;
		case 6:
			if (bWordAttack6 == false) {
				clickFlag = false;
			}
			break;
		}
		// クリックされない場合
		if (clickFlag == false) {
			// Clicks on unavailable slots end here with no sound and no point spent.
			return;
		}

		// 攻撃中の場合
		if (isAttack) {
			// A second click during a running cast is dropped, so only one chain runs at a time.
			// Otherwise the slot becomes a word number (page 2, slot 5 gives (2-1)*6+5 = 11) and
			// is added to useWordList. One point is spent, floored at 0, and wordAttack is
			// scheduled by name one second later, so renaming it breaks the chain.
			return;
		}

		// 攻撃中でない場合
		if (isAttack == false) {
			// 攻撃中をtrueにする
			isAttack = true;

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("check");

			// 使用言語番号を算出する
			int nowWordNo = (pageCount - 1) * pageCellNum + clickNo;
			// 使用言語リストに使用言語番号が無い場合
			if (useWordList.Contains (nowWordNo) == false) {
				// 使用言語リストに使用言語番号を格納する
				useWordList.Add (nowWordNo);
			}

			// 言語魔法ポイントをデクリメントする
			attackWordPoint--;
			// 言語魔法ポイントが0以下の場合
			if (attackWordPoint <= 0) {
				// 言語魔法ポイントに0を代入する
				attackWordPoint = 0;
			}
			// 言語魔法ポイントを表示する
			attackWordPointText.text = attackWordPoint.ToString ();

			// 使用言語番号に使用言語番号を代入する
			useWordNo = nowWordNo;

			// トークパネルを非表示にする
			talkPanel.SetActive (false);

			// 戦闘ボタンを非表示にする
			battleButton.SetActive (false);

			// メッセージに表示する
			WindowMessageText.text = "语言魔法  " + GameMasterData.attackWord (useWordNo) + "咏唱了!  ";

			// ウィンドウパネルの表示
			windowPanel.SetActive (true);

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("magicstart");

			// 1秒後にwordAttackメソッドを呼び出す
			Invoke ("wordAttack", 1f);
		}
	}

	// ワードをアップデートする
	private void updateWord ()
	{
		// 出力行番号を求める
		int pageRowStartNo = (pageCount - 1) * pageCellNum + 1;

		// These are the six word numbers shown on the current page; page 2 gives 7 to 12.
		int wordNo = pageRowStartNo + 0;
		int wordNo2 = pageRowStartNo + 1;
		int wordNo3 = pageRowStartNo + 2;
		int wordNo4 = pageRowStartNo + 3;
		int wordNo5 = pageRowStartNo + 4;
		int wordNo6 = pageRowStartNo + 5;

		// 言語レベル１
		int wordLv1 = GameMasterData.getWordLevel (wordNo);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv1 > wordLv) {
			// A word whose GameMasterData level is above the saved wordLv shows as locked. This
			// check runs before the used check, so a locked word never shows as used.
			wordText1.text = "????";
			bWordAttack1 = false;

		} else if (useWordList.Contains (wordNo)) {
			// A word already cast this battle shows as used and cannot be picked again; only
			// onWordClick fills useWordList.
			wordText1.text = "----";
			bWordAttack1 = false;

		} else {
			wordText1.text = GameMasterData.attackWord (wordNo);
			bWordAttack1 = true;
		}

		// 言語レベル2
		int wordLv2 = GameMasterData.getWordLevel (wordNo2);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv2 > wordLv) {
			wordText2.text = "????";
			bWordAttack2 = false;

		} else if (useWordList.Contains (wordNo2)) {
			wordText2.text = "----";
			bWordAttack2 = false;

		} else {
			wordText2.text = GameMasterData.attackWord (wordNo2);
			bWordAttack2 = true;
		}

		// 言語レベル3
		int wordLv3 = GameMasterData.getWordLevel (wordNo3);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv3 > wordLv) {
			wordText3.text = "????";
			bWordAttack3 = false;

		} else if (useWordList.Contains (wordNo3)) {
			wordText3.text = "----";
			bWordAttack3 = false;

		} else {
			wordText3.text = GameMasterData.attackWord (wordNo3);
			bWordAttack3 = true;
		}

		// 言語レベル4
		int wordLv4 = GameMasterData.getWordLevel (wordNo4);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv4 > wordLv) {
			wordText4.text = "????";
			bWordAttack4 = false;

		} else if (pageCount != maxPageCount) {
			if (useWordList.Contains (wordNo4)) {
				wordText4.text = "----";
				bWordAttack4 = false;

			} else {
				wordText4.text = GameMasterData.attackWord (wordNo4);
				bWordAttack4 = true;
			}

		} else {
			// On the last page, slots 4 to 6 stay blank and disabled, so the default 11 pages hold
			// 10*6+3 = 63 castable words. The level check still runs first, so a locked slot there
			// shows as locked, not blank.
			wordText4.text = string.Empty;
			bWordAttack4 = false;
		}

		// 言語レベル5
		int wordLv5 = GameMasterData.getWordLevel (wordNo5);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv5 > wordLv) {
			wordText5.text = "????";
			bWordAttack5 = false;

		} else if (pageCount != maxPageCount) {
			if (useWordList.Contains (wordNo5)) {
				wordText5.text = "----";
				bWordAttack5 = false;

			} else {
				wordText5.text = GameMasterData.attackWord (wordNo5);
				bWordAttack5 = true;
			}

		} else {
			wordText5.text = string.Empty;
			bWordAttack5 = false;
		}

		// 言語レベル6
		int wordLv6 = GameMasterData.getWordLevel (wordNo6);
		// 魔法レベルが言語魔法レベルより大きい場合
		if (wordLv6 > wordLv) {
			wordText6.text = "????";
			bWordAttack6 = false;

		} else if (pageCount != maxPageCount) {
			if (useWordList.Contains (wordNo6)) {
				wordText6.text = "----";
				bWordAttack6 = false;

			} else {
				wordText6.text = GameMasterData.attackWord (wordNo6);
				bWordAttack6 = true;
			}

		} else {
			wordText6.text = string.Empty;
			bWordAttack6 = false;
		}
	}

	// 魔法攻撃処理
	private void wordAttack ()
	{
		// 魔法エフェクトを表示する
		attackEffect.SetActive (true);

		// 攻撃アニメーションを再生する
		attackAnimator.SetBool ("isAnime", true);

		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("magic");

		// 1秒後にhideEffectメソッドを呼び出す
		Invoke ("hideEffect", 1f);
	}

	// 魔法エフェクトを非表示にしてダメージを判定する
	private void hideEffect ()
	{
		// 攻撃アニメーションを停止する
		attackAnimator.SetBool ("isAnime", false);

		// 魔法エフェクトを非表示にする
		attackEffect.SetActive (false);

		// キャラに対するダメージを取得する
		int wordPoint = GameMasterData.getCharaWordPoint (charaBattleNo, useWordNo);

		// ダメージが0の場合
		if (wordPoint == 0) {
			// Zero damage spends the point without changing life or score, and attackEnd follows
			// 1.5 seconds later.
			WindowMessageText.text = "并没有造成伤害・・・   ";

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("miss");

			// 1.5秒後にattackEndメソッドを呼び出す
			Invoke ("attackEnd", 1.5f);

		} else if (wordPoint == 1) {
			// 合計点数を1足す
			battleScore = battleScore + 1;

			// キャラ体力をデクリメントする
			charaLife = charaLife - 1;
			// キャラ体力が0以下の場合
			if (charaLife <= 0) {
				// キャラ体力に0を代入する
				charaLife = 0;
			}

			// Damage 1 adds 1 to the score, and damage 2 and 3 below add 10 and 100; each removes
			// exactly one life, floored at 0.
			WindowMessageText.text = "拼上全力造成了伤害!          ";

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("hit1");

			// キャラを振動させる
			RectTransform hRTransform = heroImage.GetComponent<RectTransform> ();
			// A one-second shake is followed by a 1.5-second pause, so attackEnd runs 2.5 seconds
			// after the hit; only the shake strength (3, 6 or 9) differs between damage levels.
			Sequence sequence = DOTween.Sequence ();
			sequence.Append (hRTransform.DOShakePosition (1f, 3, 30, 90, false));
			sequence.AppendInterval (1.5f);
			sequence.OnComplete (attackEnd);

		} else if (wordPoint == 2) {
			// 合計点数を10足す
			battleScore = battleScore + 10;

			// キャラ体力をデクリメントする
			charaLife = charaLife - 1;
			// キャラ体力が0以下の場合
			if (charaLife <= 0) {
				// キャラ体力に0を代入する
				charaLife = 0;
			}

			WindowMessageText.text = "造成了巨大的伤害!=      ";

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("hit2");

			// キャラを振動させる
			RectTransform hRTransform = heroImage.GetComponent<RectTransform> ();
			Sequence sequence = DOTween.Sequence ();
			sequence.Append (hRTransform.DOShakePosition (1f, 6, 30, 90, false));
			sequence.AppendInterval (1.5f);
			sequence.OnComplete (attackEnd);

		} else if (wordPoint == 3) {
			// 合計点数を100足す
			battleScore = battleScore + 100;

			// キャラ体力をデクリメントする
			charaLife = charaLife - 1;
			// キャラ体力が0以下の場合
			if (charaLife <= 0) {
				// キャラ体力に0を代入する
				charaLife = 0;
			}

			WindowMessageText.text = "造成了特大的伤害!           ";

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("hit3");

			// キャラを振動させる
			RectTransform hRTransform = heroImage.GetComponent<RectTransform> ();
			Sequence sequence = DOTween.Sequence ();
			sequence.Append (hRTransform.DOShakePosition (1f, 9, 30, 90, false));
			sequence.AppendInterval (1.5f);
			sequence.OnComplete (attackEnd);
		}
	}

	// キャラ撃退処理
	private void battleEnd ()
	{
		// キャラを振動させる
		RectTransform hRTransform = heroImage.GetComponent<RectTransform> ();
		// A three-second shake and a half-second 90-degree turn about Y leave the image edge-on,
		// then a half-second pause comes before charaEnd.
		Sequence sequence = DOTween.Sequence ();
		sequence.Append (hRTransform.DOShakePosition (3f, 8, 40, 90, false));
		sequence.Append (hRTransform.DORotate (new Vector3 (0f, 90f, 0f), 0.5f));
		sequence.AppendInterval (0.5f);
		sequence.OnComplete (charaEnd);
	}

	// 攻撃終了処理
	private void attackEnd ()
	{
		// キャラ体力が0の場合
		if (charaLife <= 0) {
			// Life is checked before points, so a cast that spends the last point but brings life
			// to 0 still wins. When both life and points remain, the turn flags are cleared and
			// the battle button comes back for the next cast.
			Invoke ("battleEnd", 0.5f);

		} else if (attackWordPoint <= 0) {
			// BGM停止
			AudioManager.Instance.StopBGM ();

			// 戦闘に負けた場合

			// セーブファイルがある場合
			if (SaveManager.Instance.saveData != null) {

				// セーブファイルを取得する
				SaveData saveData = SaveManager.Instance.saveData;

				// 所持キャラの文字列からリストを作成する
				List<int> nowItemList = null;
				// An empty stored string means no owned items, so deserialization is skipped.
				if (saveData.myItemList.Length >= 1) {
					nowItemList = ListSerialize.Deserialize<List<int>> (saveData.myItemList);
				} else {
					nowItemList = new List<int> ();
				}

				// 所持キャラリストが所持キャラ番号を含む場合
				if (nowItemList.Contains (setItemNo)) {
					// 所持キャラリストから所持キャラ番号を削除する
					nowItemList.Remove (setItemNo);
				}

				// 所持キャラリストの文字列に所持キャラリストからシリアライズした文字列を代入する
				string myItemString = ListSerialize.Serialize<List<int>> (nowItemList);
				// On a loss, the set item is removed from the owned list and itemSetNowNo becomes
				// 0, then the save is written under the AppSave key.
				saveData.myItemList = myItemString;

				// 所持キャラ番号に0を代入する
				saveData.itemSetNowNo = 0;

				// セーブファイルを更新する
				FileController.Save<SaveData> ("AppSave", saveData);
			}

			// ヒントを取得する
			int hintNo = GameMasterData.getCharaHintNo (charaBattleNo);
			// The hint word number for this character comes from GameMasterData and is shown on
			// the lose panel.
			hintWordText.text = "提示:    " + GameMasterData.attackWord (hintNo);

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("gameover");

			// 闘技場敗北画面表示
			losePanel.SetActive (true);

		} else {
			// メインパネルのメッセージに表示する
			WindowMessageText.text = "战斗吧!    ";

			// 選択中をfalseにする
			isTalkSelect = false;

			// 攻撃中をfalseにする
			isAttack = false;

			// 戦闘ボタンの表示
			battleButton.SetActive (true);
		}
	}

	// キャラダウン処理
	private void charaEnd ()
	{
		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("down");

		// 0.8秒後にsequenceEndメソッドを呼び出す
		Invoke ("sequenceEnd", 0.8F);
	}

	// 終了処理
	private void sequenceEnd ()
	{
		// BGM停止
		AudioManager.Instance.StopBGM ();

		// キャラ特別番号を求める
		int downType = (charaBattleNo - 1) * downNum + 1;

		// キャラ体力が1の場合
		if (maxCharaLife == 1) {
			// 合計点が100以上の場合
			if (battleScore >= 100) {
				// downType starts at (charaBattleNo-1)*3+1, and the rank adds 0 for C, 1 for B or
				// 2 for A; character 4 at rank B gives 9+1+1 = 11.
				rankText.text = "评价:A";
				downType = downType + 2;
			} else if (battleScore >= 10) {
				rankText.text = "评价:B";
				downType = downType + 1;
			} else {
				rankText.text = "评价:C";
			}

			// キャラ体力が2の場合
		} else if (maxCharaLife == 2) {
			// 合計点が100以上の場合
			if (battleScore >= 100) {
				rankText.text = "评价:A";
				downType = downType + 2;
			} else if (battleScore >= 10) {
				rankText.text = "评价:B";
				downType = downType + 1;
			} else {
				rankText.text = "评价:C";
			}

			// キャラ体力が3の場合
		} else if (maxCharaLife == 3) {
			// 合計点が120以上の場合
			if (battleScore >= 120) {
				// With three lives, A needs 120 (for example 100+10+10) and B needs 21 (for
				// example 10+10+1).
				rankText.text = "评价:A";
				downType = downType + 2;
			} else if (battleScore >= 21) {
				rankText.text = "评价:B";
				downType = downType + 1;
			} else {
				rankText.text = "评价:C";
			}

			// キャラ体力が4の場合
		} else if (maxCharaLife == 4) {
			// 合計点が220以上の場合
			if (battleScore >= 220) {
				// With four lives, A needs 220 (100+100+10+10) and B needs 121 (100+10+10+1). A
				// max life outside 1 to 4 leaves rankText unchanged and records the base downType.
				rankText.text = "评价:A";
				downType = downType + 2;
			} else if (battleScore >= 121) {
				rankText.text = "评价:B";
				downType = downType + 1;
			} else {
				rankText.text = "评价:C";
			}
		}

		// セーブファイルがある場合
		if (SaveManager.Instance.saveData != null) {

			// セーブファイルを取得する
			SaveData saveData = SaveManager.Instance.saveData;

			// キャラ図鑑リストを作成する
			List<int> nowHeroList = null;
			// The character joins the collection list once, and each distinct rank's defeat ID is
			// added once, so a repeat win at the same rank adds nothing.
			if (saveData.heroCollection.Length >= 1) {
				nowHeroList = ListSerialize.Deserialize<List<int>> (saveData.heroCollection);
			} else {
				nowHeroList = new List<int> ();
			}

			// キャラ図鑑リストがキャラ番号を含まない場合
			if (nowHeroList.Contains (charaBattleNo) == false) {
				// キャラ図鑑リストにキャラ番号を追加する
				nowHeroList.Add (charaBattleNo);
			}

			// キャラ倒しリストを作成する
			List<int> nowHeroDownList = null;
			if (saveData.heroDownCollection.Length >= 1) {
				nowHeroDownList = ListSerialize.Deserialize<List<int>> (saveData.heroDownCollection);
			} else {
				nowHeroDownList = new List<int> ();
			}

			// キャラ倒しリストがキャラ特別番号を含まない場合
			if (nowHeroDownList.Contains (downType) == false) {
				// キャラ倒しリストにキャラ特別番号を追加する
				nowHeroDownList.Add (downType);
			}

			// キャラ図鑑の文字列に図鑑リストからシリアライズした文字列を代入する
			string heroString = ListSerialize.Serialize<List<int>> (nowHeroList);
			// Both lists are written back as serialized strings; the file save comes after the
			// bonus, so it includes the new coins.
			saveData.heroCollection = heroString;

			// キャラ倒し一覧の文字列に倒しリストからシリアライズした文字列を代入する
			string heroDownString = ListSerialize.Serialize<List<int>> (nowHeroDownList);
			saveData.heroDownCollection = heroDownString;

			// ボーナス判断する
			bool bonusFlg = GameMasterData.getBonusFlg (saveData.powerUpTypeLv5);
			// ボーナスが発生する場合
			if (bonusFlg) {
				// ボーナスコインを1金貨×レベル6×2で計算する
				int bonusCoin = GameMasterData.getOneCoinValue (saveData.powerUpTypeLv1) * saveData.powerUpTypeLv6 * 2;
				// The bonus is the coin value for powerUpTypeLv1 times powerUpTypeLv6 times 2; a
				// value of 5 at level 3 gives 30.
				bonusCoinText.text = "收获金币:   " + bonusCoin.ToString ();
				// 金貨所持数にボーナスコイン分を足す
				saveData.myCoin = saveData.myCoin + bonusCoin;
				// 金貨所持数がコインの最大値以上の場合
				if (saveData.myCoin >= GameMasterData.maxCoin) {
					// Coins are capped at GameMasterData.maxCoin after the bonus is added.
					saveData.myCoin = GameMasterData.maxCoin;
				}
			} else {
				// The text is cleared so the result panel shows no bonus line.
				bonusCoinText.text = string.Empty;
			}

			// セーブファイルを更新する
			FileController.Save<SaveData> ("AppSave", saveData);
		}

		// サウンドを鳴らす
		AudioManager.Instance.PlaySE ("clear");

		// インタースティシャルがtrueの場合
		if (isInterstitial) {
			// 広告が表示できる場合
			if (interstitial.IsLoaded ()) {
				// 広告を表示する
				interstitial.Show ();
			}
		}

		// リザルトパネルを表示する
		resultPanel.SetActive (true);
	}

	// OKボタンが押された時の処理
	public void onOkButton ()
	{
		// isEnd ensures the scene load starts only once, even if OK is pressed again during the
		// fade.
		if (isEnd == false) {
			// 戦闘終了状態にする
			isEnd = true;

			// サウンドを鳴らす
			AudioManager.Instance.PlaySE ("check");

			// フェード処理でHOME画面に移行する
			FadeManager.Instance.LoadLevel ("HomeScene", 0.5f);
		}
	}

	// GoogleAdMob関連の初期化処理
	public void RequestInterstitial ()
	{
		// 広告UnitIDを取得する
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

		// インタースティシャルをインスタンス化する
		interstitial = new GoogleMobileAds.Api.InterstitialAd (adUnitId);

		// リクエストインスタンスを生成する
		request = new GoogleMobileAds.Api.AdRequest.Builder ().Build ();

		// インタースティシャル広告を読み込む
		interstitial.LoadAd (request);

		// インタースティシャル広告が閉じた時のイベント追加
		interstitial.AdClosed += HandleAdClosed;
	}

	// インタースティシャル表示後の処理
	void HandleAdClosed (object sender, System.EventArgs e)
	{
		// Frees the ad once the player closes it.
		if (interstitial != null) {
			// インタースティシャルを破棄する
			interstitial.Destroy ();
		}
	}

	// シーン破棄時の処理
	void OnDestroy ()
	{
		// Stays null when Start's roll requested no ad; otherwise the handler is detached and the
		// ad freed as the scene goes away.
		if (interstitial != null) {
			// インタースティシャル広告が閉じた時のイベントを外す
			interstitial.AdClosed -= HandleAdClosed;
			// インタースティシャルを破棄する
			interstitial.Destroy ();
		}
	}

	// IOSのホームボタンを押下した時の処理
	private void OnApplicationPause (bool pauseStatus)
	{
	}
}
