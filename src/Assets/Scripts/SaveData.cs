using System;

[Serializable]
public class SaveData {

	public int myCoin = 0;               //所持金
	public bool isMute = false;          //消音
	public bool isTutorial = true;       //チュートリアル表示

	//強化Lv
	public int powerUpTypeLv1 = 1;       //猫の餌
	public int powerUpTypeLv2 = 1;       //言語力
	public int powerUpTypeLv3 = 1;       //道具屋
	public int powerUpTypeLv4 = 1;       //口撃力
	public int powerUpTypeLv5 = 1;       //ストレス
	public int powerUpTypeLv6 = 1;       //金運
	public int powerUpTypeLv7 = 1;       //村人交流

	//ListSerializeの文字列
	public string myItemList = "";       //所持アイテム
	public string heroCollection = "";   //勇者図鑑
	public string heroDownCollection = ""; //勇者撃退一覧

	public int itemSetNowNo = 0;         //装備アイテムNo
	public int setGoldNum = 0;           //猫のコイン枚数
	public string goldTime = "";         //コイン保存時刻
}
