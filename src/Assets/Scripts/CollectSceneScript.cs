/*
 * Runs the coin-collection screen. On start it reads the shared save data, shows the coin total
 * and cat level, and shows up to ten coin images, adding one pending coin for each full 30 seconds
 * since the last saved time. Tapping a coin hides it, adds the per-coin value to the total (capped
 * at GameMasterData.maxCoin), and plays a short gold effect that a delayed call switches off.
 * Leaving through the back button or pausing the app writes the total, the remaining coin count
 * and the current time back into the save data and stores it. The next visit counts elapsed time
 * from that moment.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Runtime.Serialization.Formatters.Binary;
using System;

public class CollectSceneScript : MonoBehaviour {


	/// <summary>
	/// Working coin total shown in goldText. It starts from the saved total and is written back
	/// only when it is at least 1.
	/// </summary>
	int myCoinValue;//コインの総数
	/// <summary>
	/// Coins added per tap, looked up from the cat's power-up level in Start. It stays 0 if no save
	/// data is loaded.
	/// </summary>
	int oneCoinValue;//コインの単価

	/// <summary>
	/// Coins still on screen. Each tap lowers it, never below 0, and it is stored as setGoldNum on
	/// leaving or pausing.
	/// </summary>
	int coinNum;//獲得コイン枚数

	/// <summary>
	/// Set once the back button starts the scene change, so repeated taps don't save and load
	/// again.
	/// </summary>
	bool isBack;//画面遷移中か否か
	/// <summary>
	/// Tracks whether the cat panel is open, so opening and closing each act only once per change.
	/// </summary>
	bool isWindow;//ウィンドウ表示中か否か

	//オブジェクト
	public GameObject collectPanel;

	//テキスト
	public Text goldText;
	public Text catLvText;
	public Text catGoldText;
	public Text catText;


//コインTF
	public GameObject coinImage1;
	/// <summary>
	/// Coin images are revealed in order: image N shows when coinNum is at least N, and
	/// onCoinGet(N) hides image N.
	/// </summary>
	public GameObject coinImage2;
	public GameObject coinImage3;
	public GameObject coinImage4;
	public GameObject coinImage5;
	public GameObject coinImage6;
	public GameObject coinImage7;
	public GameObject coinImage8;
	public GameObject coinImage9;
	public GameObject coinImage10;
	
	/// <summary>
	/// Cap on pending coins. It matches the ten coin images and ten effects.
	/// </summary>
	int maxNewCoinNum = 10;
	
	//EffectTF
	public GameObject goldEffect1;
	/// <summary>
	/// Each goldEffectN plays over coin N on a tap and is hidden 0.4 seconds later by hideEffectN.
	/// </summary>
	public GameObject goldEffect2;
	public GameObject goldEffect3;
	public GameObject goldEffect4;
	public GameObject goldEffect5;
	public GameObject goldEffect6;
	public GameObject goldEffect7;
	public GameObject goldEffect8;
	public GameObject goldEffect9;
	public GameObject goldEffect10;

	/// <summary>
	/// Animators fetched from goldEffect1 to goldEffect10 in Start. Their isAnime flag is switched
	/// on by a tap and off by the matching hideEffect.
	/// </summary>
	Animator goldAnimator1;
	Animator goldAnimator2;
	Animator goldAnimator3;
	Animator goldAnimator4;
	Animator goldAnimator5;
	Animator goldAnimator6;
	Animator goldAnimator7;
	Animator goldAnimator8;
	Animator goldAnimator9;
	Animator goldAnimator10;

	// Use this for initialization
	void Start () {

		// Both guards start cleared, so the back button and the cat respond to the first tap.
		isBack = false;
		isWindow = false;

		//Animator
		goldAnimator1 = goldEffect1.GetComponent<Animator>();
		goldAnimator2 = goldEffect2.GetComponent<Animator>();
		goldAnimator3 = goldEffect3.GetComponent<Animator>();
		goldAnimator4 = goldEffect4.GetComponent<Animator>();
		goldAnimator5 = goldEffect5.GetComponent<Animator>();
		goldAnimator6 = goldEffect6.GetComponent<Animator>();
		goldAnimator7 = goldEffect7.GetComponent<Animator>();
		goldAnimator8 = goldEffect8.GetComponent<Animator>();
		goldAnimator9 = goldEffect9.GetComponent<Animator>();
		goldAnimator10 = goldEffect10.GetComponent<Animator>();

		//初期化
		goldEffect1.SetActive(false);
		// Effects start hidden; onCoinGet turns on one per tap.
		goldEffect2.SetActive(false);
		goldEffect3.SetActive(false);
		goldEffect4.SetActive(false);
		goldEffect5.SetActive(false);
		goldEffect6.SetActive(false);
		goldEffect7.SetActive(false);
		goldEffect8.SetActive(false);
		goldEffect9.SetActive(false);
		goldEffect10.SetActive(false);

		// Without loaded save data, both totals stay 0, the texts keep their scene values, and
		// settingCoin shows no coins.
		if(SaveManager.Instance.saveData != null){

			SaveData saveData = SaveManager.Instance.saveData;

			//所持金を表示
			goldText.text = saveData.myCoin.ToString ();

			// Keep a working copy of the total. The save data itself is updated only on leaving or
			// pausing.
			myCoinValue = saveData.myCoin;

			//猫のレベルを表示
			oneCoinValue = GameMasterData.getOneCoinValue(saveData.powerUpTypeLv1);
			catLvText.text = "Lv:  " + saveData.powerUpTypeLv1.ToString();
			catGoldText.text = "收获金币: " + oneCoinValue.ToString();

			//猫からの一言
			catText.text = GameMasterData.getCatText();

		}

		//コインの初期化
		allCoinHide();

		//コインの枚数の設定
		settingCoin();

		//ウィンドウを隠す
		collectPanel.SetActive(false);

		//BGMの再生
		AudioManager.Instance.PlayBGM ("sub");

	}

	/// <summary>
	/// Nothing runs per frame; all work happens in Start, the button callbacks and the pause
	/// handler.
	/// </summary>
	void Update(){

	}

	//BackButton
	public void onBackButton(){

		//後始末
		if(isBack){
			return;
		}

		// Set before saving, so a second tap during the 0.5 second fade returns at once.
		isBack = true;

		//データの保存
		//データが読み込まれているかチェック
		if(SaveManager.Instance.saveData != null){

			SaveData saveData = SaveManager.Instance.saveData;
			
			//お金の数をセーブ
			//0円はありえない
			if(myCoinValue >= 1){
				// A total below 1 is not written, which leaves the stored total unchanged.
				saveData.myCoin = myCoinValue;
			}
			
			//獲得コイン枚数
			saveData.setGoldNum = coinNum;
			// Round-trip ("o") format, so settingCoin can parse it back on the next visit and
			// count elapsed time from here.
			saveData.goldTime = DateTime.Now.ToString("o");
			
			//ファイルに直接
			FileController.Save<SaveData>("AppSave",saveData);

		}

		//SEの再生
		AudioManager.Instance.PlaySE ("check");

		//遷移
		FadeManager.Instance.LoadLevel("MainScene",0.5f);

	}

	//catClick
	public void onCatClick(){

		// Ignore taps on the cat while its panel is already open.
		if(isWindow){
			return;
		}

		isWindow = true;

		//SEの再生
		AudioManager.Instance.PlaySE ("cat");

		//CollectCat呼び出し
		collectPanel.SetActive(true);
	}

	//close
	public void onCloseButton(){

		// Closing acts only while the panel is open, so the close sound doesn't play twice.
		if(!isWindow){
			return;
		}

		isWindow = false;

		//SEの再生
		AudioManager.Instance.PlaySE ("check");

		//CollectCat隠す
		collectPanel.SetActive(false);
	}

	//全てのコインを初期化
	void allCoinHide(){

		// Clear every coin before settingCoin, so that only the first coinNum images end up
		// visible.
		coinImage1.SetActive(false);
		coinImage2.SetActive(false);
		coinImage3.SetActive(false);
		coinImage4.SetActive(false);
		coinImage5.SetActive(false);
		coinImage6.SetActive(false);
		coinImage7.SetActive(false);
		coinImage8.SetActive(false);
		coinImage9.SetActive(false);
		coinImage10.SetActive(false);

	}

	//コインの枚数の設定
	void settingCoin(){

		// Without save data, coinNum keeps its default of 0 and no coins are shown.
		if(SaveManager.Instance.saveData != null){

			SaveData saveData = SaveManager.Instance.saveData;

			// When there is no saved time, accrual is skipped and the stored count is used as is.
			if(saveData.goldTime.Length > 0){
				
				DateTime nowDt = DateTime.Now;
				// Parses the round-trip string written by onBackButton or OnApplicationPause.
				DateTime savedDt = DateTime.Parse(saveData.goldTime);
				
				TimeSpan ts = nowDt - savedDt;

				double secondCount = ts.TotalSeconds;
				
				// Coins accrue only after more than 30 seconds. For example, 95 seconds gives
				// (int)(95/30.0) = 3 new coins, added to the saved count.
				if(secondCount > 30){
					
					int updGold = (int)(secondCount/30.0);
					
					saveData.setGoldNum = saveData.setGoldNum + updGold;

					// Capped at ten, so 8 saved plus 3 earned becomes 10. The capped count is
					// written into the shared save data in memory only, not yet to storage.
					if(saveData.setGoldNum >= maxNewCoinNum){
						saveData.setGoldNum = maxNewCoinNum;
					}

				}

			}

			coinNum = saveData.setGoldNum; 

			showCoin();

		}

	}

	//コインを表示
	void showCoin(){

		// Reveals images 1 through coinNum. A count of 0 shows none, and any count above 10 shows
		// all ten.
		if(coinNum >= 1){
			coinImage1.SetActive(true);
		}
		if(coinNum >= 2){
			coinImage2.SetActive(true);
		}
		if(coinNum >= 3){
			coinImage3.SetActive(true);
		}
		if(coinNum >= 4){
			coinImage4.SetActive(true);
		}
		if(coinNum >= 5){
			coinImage5.SetActive(true);
		}
		if(coinNum >= 6){
			coinImage6.SetActive(true);
		}
		if(coinNum >= 7){
			coinImage7.SetActive(true);
		}
		if(coinNum >= 8){
			coinImage8.SetActive(true);
		}
		if(coinNum >= 9){
			coinImage9.SetActive(true);
		}
		if(coinNum >= 10){
			coinImage10.SetActive(true);
		}

	}

	//コインゲット（ここから足したりする）
	public void onCoinGet(int coinNo){

		// The tap counts only while mouse button 0 is held; otherwise the call does nothing.
		if(Input.GetMouseButton(0)){
			//SEの再生
			AudioManager.Instance.PlaySE ("coin");

			// coinNo picks the image and effect. A value outside 1 to 10 matches no case, so only
			// the sound plays.
			switch(coinNo){

			case 1:

				// Every case follows the same steps: hide coin N, lower the count, add
				// oneCoinValue to the total, update the text and start effect N. For example, a
				// total of 95 with a value of 10 becomes 105, unless that reaches maxCoin, in
				// which case the total is set to maxCoin.
				coinImage1.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}

				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect1.SetActive(true);
				goldAnimator1.SetBool("isAnime",true);
				// Invoke finds the method by its name string, so renaming hideEffect1 would leave
				// the effect showing.
				Invoke("hideEffect1",0.4f);
				break;


			case 2:

				coinImage2.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}

				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect2.SetActive(true);
				goldAnimator2.SetBool("isAnime",true);
				Invoke("hideEffect2",0.4f);

				break;

			case 3:

				coinImage3.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}

				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect3.SetActive(true);
				goldAnimator3.SetBool("isAnime",true);
				Invoke("hideEffect3",0.4f);
				break;

			case 4:

				coinImage4.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect4.SetActive(true);
				goldAnimator4.SetBool("isAnime",true);
				Invoke("hideEffect4",0.4f);
				break;

			case 5:

				coinImage5.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect5.SetActive(true);
				goldAnimator5.SetBool("isAnime",true);
				Invoke("hideEffect5",0.4f);

				break;

			case 6:

				coinImage6.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect6.SetActive(true);
				goldAnimator6.SetBool("isAnime",true);
				Invoke("hideEffect6",0.4f);

				break;

			case 7:

				coinImage7.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect7.SetActive(true);
				goldAnimator7.SetBool("isAnime",true);
				Invoke("hideEffect7",0.4f);

				break;

			case 8:

				coinImage8.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect8.SetActive(true);
				goldAnimator8.SetBool("isAnime",true);
				Invoke("hideEffect8",0.4f);

				break;

			case 9:

				coinImage9.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}
				
				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect9.SetActive(true);
				goldAnimator9.SetBool("isAnime",true);
				Invoke("hideEffect9",0.4f);

				break;

			case 10:

				coinImage10.SetActive(false);
				coinNum--;
				if(coinNum <= 0){
					coinNum = 0;
				}

				myCoinValue = myCoinValue + oneCoinValue;
				if(myCoinValue >= GameMasterData.maxCoin){
					myCoinValue = GameMasterData.maxCoin;
				}

				goldText.text = myCoinValue.ToString();

				//エフェクト
				goldEffect10.SetActive(true);
				goldAnimator10.SetBool("isAnime",true);
				Invoke("hideEffect10",0.4f);
				break;

			}

		}

	}	

	void hideEffect1(){
		// Clear the animation flag and hide the effect, so the next tap on coin 1 starts it fresh.
		goldAnimator1.SetBool("isAnime",false);
		goldEffect1.SetActive(false);
	}

	void hideEffect2(){
		goldAnimator2.SetBool("isAnime",false);
		goldEffect2.SetActive(false);
	}

	void hideEffect3(){
		goldAnimator3.SetBool("isAnime",false);
		goldEffect3.SetActive(false);
	}
	
	void hideEffect4(){
		goldAnimator4.SetBool("isAnime",false);
		goldEffect4.SetActive(false);
	}

	void hideEffect5(){
		goldAnimator5.SetBool("isAnime",false);
		goldEffect5.SetActive(false);
	}

	void hideEffect6(){
		goldAnimator6.SetBool("isAnime",false);
		goldEffect6.SetActive(false);
	}
	
	void hideEffect7(){
		goldAnimator7.SetBool("isAnime",false);
		goldEffect7.SetActive(false);
	}
	
	void hideEffect8(){
		goldAnimator8.SetBool("isAnime",false);
		goldEffect8.SetActive(false);
	}
	
	void hideEffect9(){
		goldAnimator9.SetBool("isAnime",false);
		goldEffect9.SetActive(false);
	}

	void hideEffect10(){
		goldAnimator10.SetBool("isAnime",false);
		goldEffect10.SetActive(false);
	}


	/// <summary>
	/// When the app pauses, saves the same fields as onBackButton. Resuming does nothing.
	/// </summary>
	void OnApplicationPause(bool pauseStatus){
		
		if(pauseStatus){

			//データの保存
			//データが読み込まれているかチェック
			if(SaveManager.Instance.saveData != null){
				
				SaveData saveData = SaveManager.Instance.saveData;
				
				//お金の数をセーブ
				//0円はありえない
				if(myCoinValue >= 1){
					saveData.myCoin = myCoinValue;
				}
				
				//獲得コイン枚数
				saveData.setGoldNum = coinNum;
				// Restarts the 30-second accrual clock from the moment of the pause.
				saveData.goldTime = DateTime.Now.ToString("o");
				
				//ファイルに直接
				FileController.Save<SaveData>("AppSave",saveData);
				
			}

		} else {

		}

	}


}
