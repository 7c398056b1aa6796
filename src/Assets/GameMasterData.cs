/*
 * Holds the game's fixed data as static lookup tables on a Unity component: items, characters,
 * attack words, down texts, upgrade costs, cat lines and gossip lines. Every method apart from
 * Start and Update is a static switch on a small 1-based number. Any number a switch does not list
 * falls through to a default: an empty string, 0, 1 or false, depending on the method. Several
 * tables share one numbering, so getBattleChara's character number feeds getCharaName,
 * getCharaLife, getCharaHintNo, getCharaWordPoint and getCharaDownText, and getGossipValue's
 * result feeds getGossipTalk. The random methods draw from UnityEngine.Random, so the same
 * arguments can give different results on each call.
 */
using UnityEngine;

/// <summary>
/// Component whose only per-class state is static: maxDownListNum, maxCoin and adflg are shared
/// across all instances and scenes. maxDownListNum is 150, the same as the highest downLv that
/// getCharaDownText answers (hero 50, levels 148 to 150). None of the lookups read any instance
/// field, so they can be called through the class name without a GameMasterData in the scene.
/// </summary>
public class GameMasterData : MonoBehaviour {

#region フィールド、プロパティ

	///------ 共通 ---------///

	// ダウンリストの最大数
	public static int maxDownListNum = 150;

	// コインの最大値
	public static int maxCoin = 999999;

	/// <summary>
	/// A static bool, so it starts false and is shared program-wide; no method in this class reads
	/// or writes it.
	/// </summary>
	public static bool adflg;

    #endregion

	/// <summary>
	/// Unity lifecycle hooks with empty bodies. Every table below is static and needs no setup
	/// here, so the order in which Unity starts this component does not affect any lookup.
	/// </summary>
	void Start () {

	}
	
	void Update () {
	}
	
	#region その他Get
	
	/// <summary>
	/// アイテム名を返す
	/// </summary>
	public static string getItemName(int itemNo)
	{
		// 空文字を確認しながら使用する
		string rtnValue = string.Empty;

		// Maps item numbers 1 to 30 to display names. This uses the same numbering as getItemCost,
		// getItemLv and getItemText, so adding an item means adding a case in all four switches.
		switch(itemNo)
		{
			case 1:
				// The names carry trailing spaces of differing lengths. Any layout or comparison
				// that uses these strings sees the padded value, so trim before comparing if exact
				// names matter.
				rtnValue = "药草  ";
				break;
			case 2:
				rtnValue = "肉  ";
				break;
			case 3:
				rtnValue = "圣水  ";
				break;
			case 4:
				rtnValue = "火把  ";
				break;
			case 5:
				rtnValue = "迷之种子 ";
				break;
			case 6:
				rtnValue = "皮靴    ";
				break;
			case 7:
				rtnValue = "戒指    ";
				break;
			case 8:
				rtnValue = "披风     ";
				break;
			case 9:
				rtnValue = "盾牌     ";
				break;
			case 10:
				rtnValue = "竖琴     ";
				break;
			case 11:
				rtnValue = "眼镜     ";
				break;
			case 12:
				rtnValue = "魔法帽   ";
				break;
			case 13:
				rtnValue = "辣椒    ";
				break;
			case 14:
				rtnValue = "女神像   ";
				break;
			case 15:
				rtnValue = "巨剑     ";
				break;
			case 16:
				rtnValue = "祭祀斗篷   ";
				break;
			case 17:
				rtnValue = "金币 ";
				break;
			case 18:
				rtnValue = "禁忌之书 ";
				break;
			case 19:
				rtnValue = "魔法钥匙  ";
				break;
			case 20:
				rtnValue = "红宝石";
				break;
			case 21:
				rtnValue = "万能药    ";
				break;
			case 22:
				rtnValue = "高级剑  ";
				break;
			case 23:
				rtnValue = "高级盾   ";
				break;
			case 24:
				rtnValue = "高级衣  ";
				break;
			case 25:
				rtnValue = "高级靴  ";
				break;
			case 26:
				rtnValue = "回复卷轴  ";
				break;
			case 27:
				rtnValue = "魔法翎羽  ";
				break;
			case 28:
				rtnValue = "未来装备   ";
				break;
			case 29:
				rtnValue = "最高级的剑 ";
				break;
			case 30:
				rtnValue = "星石     ";
				break;
		}

		// For itemNo 0, a negative number or anything above 30, no case matches and the empty
		// string from the start of the method comes back unchanged.
		return rtnValue;
	}

	/// <summary>
	/// キャラクター体力を返す
	/// </summary>
	public static int getCharaLife(int charaNo)
	{
		// Starts at 0, so an unlisted charaNo (0, 51 and up, negatives) reports no life at all
		// rather than a minimum of 1.
		int rtnValue = 0;

		// Gives each of characters 1 to 50 a life value between 1 and 4. The values roughly rise
		// with the character number: 1 to 12 all get 1, and the later cases reach 3 or 4.
		switch(charaNo)
		{
			case 1:
				rtnValue = 1;
				break;
			case 2:
				rtnValue = 1;
				break;
			case 3:
				rtnValue = 1;
				break;
			case 4:
				rtnValue = 1;
				break;
			case 5:
				rtnValue = 1;
				break;
			case 6:
				rtnValue = 1;
				break;
			case 7:
				rtnValue = 1;
				break;
			case 8:
				rtnValue = 1;
				break;
			case 9:
				rtnValue = 1;
				break;
			case 10:
				rtnValue = 1;
				break;
			case 11:
				rtnValue = 1;
				break;
			case 12:
				rtnValue = 1;
				break;
			case 13:
				rtnValue = 2;
				break;
			case 14:
				rtnValue = 1;
				break;
			case 15:
				rtnValue = 1;
				break;
			case 16:
				rtnValue = 2;
				break;
			case 17:
				rtnValue = 1;
				break;
			case 18:
				rtnValue = 1;
				break;
			case 19:
				rtnValue = 1;
				break;
			case 20:
				rtnValue = 2;
				break;
			case 21:
				rtnValue = 1;
				break;
			case 22:
				rtnValue = 1;
				break;
			case 23:
				rtnValue = 2;
				break;
			case 24:
				rtnValue = 1;
				break;
			case 25:
				rtnValue = 2;
				break;
			case 26:
				rtnValue = 1;
				break;
			case 27:
				rtnValue = 2;
				break;
			case 28:
				rtnValue = 1;
				break;
			case 29:
				rtnValue = 1;
				break;
			case 30:
				rtnValue = 2;
				break;
			case 31:
				rtnValue = 2;
				break;
			case 32:
				rtnValue = 1;
				break;
			case 33:
				rtnValue = 2;
				break;
			case 34:
				rtnValue = 2;
				break;
			case 35:
				// Character 35 is the first to reach 3. Characters 42, 44, 46 and 47 also have 3.
				rtnValue = 3;
				break;
			case 36:
				rtnValue = 2;
				break;
			case 37:
				rtnValue = 2;
				break;
			case 38:
				rtnValue = 2;
				break;
			case 39:
				rtnValue = 2;
				break;
			case 40:
				// Character 40 is the first to reach the top value 4. Characters 45, 48, 49 and 50
				// share it.
				rtnValue = 4;
				break;
			case 41:
				rtnValue = 2;
				break;
			case 42:
				rtnValue = 3;
				break;
			case 43:
				rtnValue = 2;
				break;
			case 44:
				rtnValue = 3;
				break;
			case 45:
				rtnValue = 4;
				break;
			case 46:
				rtnValue = 3;
				break;
			case 47:
				rtnValue = 3;
				break;
			case 48:
				rtnValue = 4;
				break;
			case 49:
				rtnValue = 4;
				break;
			case 50:
				rtnValue = 4;
				break;
		}

		// Returns the value from the matched case, or 0 when charaNo is outside 1 to 50.
		return rtnValue;
	}

	/// <summary>
	/// キャラクターのヒント番号を返す
	/// </summary>
	public static int getCharaHintNo(int charaNo)
	{
		// Stays 1 only when charaNo is outside 1 to 50. For every listed character, the draw
		// always hits one of that case's branches, because each case's bound is one more than its
		// number of branches. So the default is never left in place for a known character.
		int rtnValue = 1;
		
        // These are exclusive upper bounds for UnityEngine.Random.Range(int, int), which never
        // returns its second argument. hint3 = 4 gives 1 to 3, hint4 gives 1 to 4, hint5 gives 1
        // to 5 and hint6 gives 1 to 6, each with equal odds. If a branch is added to a case, that
        // case must move to the next larger bound, or the new branch can never be drawn.
        int hint3 = 4;
        int hint4 = 5;
        int hint5 = 6;
        int hint6 = 7;
		// Picks one of several numbers at random for the given character. The results fall in 1 to
		// 63, the same range attackWord names. Characters with more life tend to have more
		// choices: most of 1 to 12 use hint3, while 40, 45, 48, 49 and 50 use hint6.
		switch(charaNo)
		{
			case 1:

                // Character 1 draws 1 to 3. A draw of 2 returns 30. The three possible results (1,
                // 30, 44) are exactly the words getCharaWordPoint scores for character 1: 1 gives
                // 1 point, 30 gives 2 and 44 gives 3.
                int no1 = UnityEngine.Random.Range(1,hint3);

                // No01
                if(no1 == 1) rtnValue = 1;
                else if(no1 == 2)rtnValue = 30;
                else if(no1 == 3)rtnValue = 44;

				break;
			case 2:

                // Character 2 draws among 5, 40 and 52. In getCharaWordPoint these score 1, 2 and
                // 3 for character 2, so each hint names one of its scoring words.
                int no2 = UnityEngine.Random.Range(1,hint3);
                
                if(no2 == 1)rtnValue = 5;
                else if(no2 == 2)rtnValue = 40;
                else if(no2 == 3)rtnValue = 52;

				break;
			case 3:

                // Character 3 draws among 9, 26 and 41. The order of the branches here matches the
                // order of the point tiers in getCharaWordPoint for the same character.
                int no3 = UnityEngine.Random.Range(1,hint3);
                if(no3 == 1)rtnValue = 9;
                else if(no3 == 2)rtnValue = 26;
                else if(no3 == 3)rtnValue = 41;

				break;
			case 4:

                int no4 = UnityEngine.Random.Range(1,hint3);
                if(no4 == 1)rtnValue = 4;
                else if(no4 == 2)rtnValue = 47;
                else if(no4 == 3)rtnValue = 29;

				break;
			case 5:

                int no5 = UnityEngine.Random.Range(1,hint3);
                if(no5 == 1)rtnValue = 3;
                else if(no5 == 2)rtnValue = 51;
                else if(no5 == 3)rtnValue = 10;

				break;
			case 6:

                int no6 = UnityEngine.Random.Range(1,hint3);
                // Character 6 draws among 8, 20 and 46, each with a one-in-three chance. Number 8
                // also appears for characters 9, 22, 36 and 46, so one result can serve several
                // characters.
                if(no6 == 1)rtnValue = 8;
                else if(no6 == 2)rtnValue = 20;
                else if(no6 == 3)rtnValue = 46;
				break;
			case 7:

                int no7 = UnityEngine.Random.Range(1,hint3);
                // Character 7 can return 30, which character 1 and character 35 can also return.
                // The hint number alone does not identify a character.
                if(no7 == 1)rtnValue = 13;
                else if(no7 == 2)rtnValue = 33;
                else if(no7 == 3)rtnValue = 30;

				break;
			case 8:

                int no8 = UnityEngine.Random.Range(1,hint3);
                if(no8 == 1)rtnValue = 12;
                else if(no8 == 2)rtnValue = 53;
                else if(no8 == 3)rtnValue = 42;

				break;
			case 9:

                int no9 = UnityEngine.Random.Range(1,hint3);
                if(no9 == 1)rtnValue = 2;
                else if(no9 == 2)rtnValue = 34;
                else if(no9 == 3)rtnValue = 8;
				break;
			case 10:

                int no10 = UnityEngine.Random.Range(1,hint3);
                if(no10 == 1)rtnValue = 10;
                else if(no10 == 2)rtnValue = 41;
                else if(no10 == 3)rtnValue = 51;

				break;
			case 11:

                int no11 = UnityEngine.Random.Range(1,hint3);
                if(no11 == 1)rtnValue = 20;
                else if(no11 == 2)rtnValue = 24;
                else if(no11 == 3)rtnValue = 26;
				break;
			case 12:

                int no12 = UnityEngine.Random.Range(1,hint3);
                if(no12 == 1)rtnValue = 23;
                else if(no12 == 2)rtnValue = 42;
                else if(no12 == 3)rtnValue = 44;
				break;
			case 13:

                // Character 13 uses hint4, so it has four outcomes at 25% each. 19 and 44 both sit
                // in getCharaWordPoint's 1-point tier for character 13, which is why it has four
                // choices for three tiers.
                int no13 = UnityEngine.Random.Range(1,hint4);
                if(no13 == 1)rtnValue = 19;
                else if(no13 == 2)rtnValue = 44;
                else if(no13 == 3)rtnValue = 29;
                else if(no13 == 4)rtnValue = 13;
                
				break;
			case 14:

                int no14 = UnityEngine.Random.Range(1,hint3);
                if(no14 == 1)rtnValue = 18;
                else if(no14 == 2)rtnValue = 36;
                else if(no14 == 3)rtnValue = 47;
				break;
			case 15:

                int no15 = UnityEngine.Random.Range(1,hint3);
                if(no15 == 1)rtnValue = 6;
                else if(no15 == 2)rtnValue = 22;
                else if(no15 == 3)rtnValue = 50;
				break;
			case 16:

                // Character 16 has four equally likely results. 14 and 25 share the first point
                // tier in getCharaWordPoint, so half of the draws name a 1-point word.
                int no16 = UnityEngine.Random.Range(1,hint4);
                if(no16 == 1)rtnValue = 14;
                else if(no16 == 2)rtnValue = 25;
                else if(no16 == 3)rtnValue = 18;
                else if(no16 == 4)rtnValue = 16;
				break;
			case 17:

                int no17 = UnityEngine.Random.Range(1,hint3);
                if(no17 == 1)rtnValue = 15;
                else if(no17 == 2)rtnValue = 17;
                else if(no17 == 3)rtnValue = 34;
				break;
			case 18:

                int no18 = UnityEngine.Random.Range(1,hint3);
                if(no18 == 1)rtnValue = 21;
                else if(no18 == 2)rtnValue = 33;
                else if(no18 == 3)rtnValue = 45;
				break;
			case 19:

                int no19 = UnityEngine.Random.Range(1,hint3);
                if(no19 == 1)rtnValue = 25;
                else if(no19 == 2)rtnValue = 38;
                else if(no19 == 3)rtnValue = 52;
				break;
			case 20:

                // Character 20 has four choices. 28 and 11 both score 1 point for character 20,
                // and 54 and 37 score 2 and 3.
                int no20 = UnityEngine.Random.Range(1,hint4);
                if(no20 == 1)rtnValue = 28;
                else if(no20 == 2)rtnValue = 11;
                else if(no20 == 3)rtnValue = 54;
                else if(no20 == 4)rtnValue = 37;
                
				break;
			case 21:

                int no21 = UnityEngine.Random.Range(1,hint3);
                if(no21 == 1)rtnValue = 1;
                else if(no21 == 2)rtnValue = 19;
                else if(no21 == 3)rtnValue = 2;
                
				break;
			case 22:

                int no22 = UnityEngine.Random.Range(1,hint3);
                if(no22 == 1)rtnValue = 22;
                else if(no22 == 2)rtnValue = 8;
                else if(no22 == 3)rtnValue = 53;
                
				break;
			case 23:

                int no23 = UnityEngine.Random.Range(1,hint4);
                if(no23 == 1)rtnValue = 12;
                else if(no23 == 2)rtnValue = 47;
                else if(no23 == 3)rtnValue = 5;
                else if(no23 == 4)rtnValue = 3;
                
				break;
			case 24:

                int no24 = UnityEngine.Random.Range(1,hint3);
                if(no24 == 1)rtnValue = 11;
                else if(no24 == 2)rtnValue = 53;
                else if(no24 == 3)rtnValue = 33;
                
				break;
			case 25:

                int no25 = UnityEngine.Random.Range(1,hint4);
                if(no25 == 1)rtnValue = 17;
                else if(no25 == 2)rtnValue = 12;
                else if(no25 == 3)rtnValue = 34;
                else if(no25 == 4)rtnValue = 42;
                
				break;
			case 26:

                int no26 = UnityEngine.Random.Range(1,hint3);
                if(no26 == 1)rtnValue = 26;
                else if(no26 == 2)rtnValue = 54;
                else if(no26 == 3)rtnValue = 40;
                
				break;
			case 27:

                int no27 = UnityEngine.Random.Range(1,hint4);
                if(no27 == 1)rtnValue = 27;
                else if(no27 == 2)rtnValue = 56;
                else if(no27 == 3)rtnValue = 24;
                else if(no27 == 4)rtnValue = 32;
                
				break;
			case 28:

                int no28 = UnityEngine.Random.Range(1,hint3);
                if(no28 == 1)rtnValue = 19;
                else if(no28 == 2)rtnValue = 39;
                else if(no28 == 3)rtnValue = 46;
				break;
			case 29:

                int no29 = UnityEngine.Random.Range(1,hint3);
                if(no29 == 1)rtnValue = 38;
                else if(no29 == 2)rtnValue = 14;
                else if(no29 == 3)rtnValue = 54;
                
				break;
			case 30:

                int no30 = UnityEngine.Random.Range(1,hint4);
                // Character 30 can return 62, one of the highest numbers attackWord names. 32 and
                // 52 both score 1 for this character in getCharaWordPoint.
                if(no30 == 1)rtnValue = 32;
                else if(no30 == 2)rtnValue = 52;
                else if(no30 == 3)rtnValue = 49;
                else if(no30 == 4)rtnValue = 62;
				break;
			case 31:

                int no31 = UnityEngine.Random.Range(1,hint4);
                if(no31 == 1)rtnValue = 31;
                else if(no31 == 2)rtnValue = 36;
                else if(no31 == 3)rtnValue = 35;
                else if(no31 == 4)rtnValue = 11;
                
				break;
			case 32:

                int no32 = UnityEngine.Random.Range(1,hint3);
                if(no32 == 1)rtnValue = 29;
                else if(no32 == 2)rtnValue = 57;
                else if(no32 == 3)rtnValue = 55;
                
				break;
			case 33:

                int no33 = UnityEngine.Random.Range(1,hint4);
                if(no33 == 1)rtnValue = 16;
                else if(no33 == 2)rtnValue = 18;
                else if(no33 == 3)rtnValue = 51;
                else if(no33 == 4)rtnValue = 61;

				break;
			case 34:

                int no34 = UnityEngine.Random.Range(1,hint4);
                if(no34 == 1)rtnValue = 9;
                else if(no34 == 2)rtnValue = 21;
                else if(no34 == 3)rtnValue = 15;
                else if(no34 == 4)rtnValue = 47;
				break;
			case 35:

                // Character 35 uses hint5, so it has five results at 20% each. 33 and 37 score 1
                // point and 30 and 51 score 2, so 40% of its hints point at each of those two
                // tiers.
                int no35 = UnityEngine.Random.Range(1,hint5);
                if(no35 == 1)rtnValue = 33;
                else if(no35 == 2)rtnValue = 37;
                else if(no35 == 3)rtnValue = 30;
                else if(no35 == 4)rtnValue = 51;
                else if(no35 == 5)rtnValue = 50;

				break;
			case 36:

                int no36 = UnityEngine.Random.Range(1,hint4);
                if(no36 == 1)rtnValue = 6;
                else if(no36 == 2)rtnValue = 8;
                else if(no36 == 3)rtnValue = 60;
                else if(no36 == 4)rtnValue = 16;
                
				break;
			case 37:

                int no37 = UnityEngine.Random.Range(1,hint4);
                if(no37 == 1)rtnValue = 34;
                else if(no37 == 2)rtnValue = 36;
                else if(no37 == 3)rtnValue = 48;
                else if(no37 == 4)rtnValue = 57;
                
				break;
			case 38:

                int no38 = UnityEngine.Random.Range(1,hint4);
                if(no38 == 1)rtnValue = 16;
                else if(no38 == 2)rtnValue = 58;
                else if(no38 == 3)rtnValue = 54;
                else if(no38 == 4)rtnValue = 13;

				break;
			case 39:

                int no39 = UnityEngine.Random.Range(1,hint4);
                if(no39 == 1)rtnValue = 21;
                else if(no39 == 2)rtnValue = 48;
                else if(no39 == 3)rtnValue = 35;
                else if(no39 == 4)rtnValue = 28;
				break;
			case 40:

                // Character 40 uses hint6, so each of its six numbers comes up about one time in
                // six. Its point table pairs them two per tier: 35 and 5 score 1, 4 and 9 score 2,
                // 37 and 14 score 3.
                int no40 = UnityEngine.Random.Range(1,hint6);
                if(no40 == 1)rtnValue = 35;
                else if(no40 == 2)rtnValue = 5;
                else if(no40 == 3)rtnValue = 4;
                else if(no40 == 4)rtnValue = 9;
                else if(no40 == 5)rtnValue = 37;
                else if(no40 == 6)rtnValue = 14;
                
				break;
			case 41:

                int no41 = UnityEngine.Random.Range(1,hint4);
                if(no41 == 1)rtnValue = 23;
                else if(no41 == 2)rtnValue = 46;
                else if(no41 == 3)rtnValue = 28;
                else if(no41 == 4)rtnValue = 19;
                
				break;
			case 42:

                int no42 = UnityEngine.Random.Range(1,hint5);
                if(no42 == 1)rtnValue = 44;
                else if(no42 == 2)rtnValue = 3;
                else if(no42 == 3)rtnValue = 42;
                else if(no42 == 4)rtnValue = 33;
                else if(no42 == 5)rtnValue = 51;

				break;
			case 43:

                int no43 = UnityEngine.Random.Range(1,hint4);
                if(no43 == 1)rtnValue = 43;
                else if(no43 == 2)rtnValue = 59;
                else if(no43 == 3)rtnValue = 12;
                else if(no43 == 4)rtnValue = 54;
                
				break;
			case 44:

                int no44 = UnityEngine.Random.Range(1,hint5);
                if(no44 == 1)rtnValue = 39;
                else if(no44 == 2)rtnValue = 41;
                else if(no44 == 3)rtnValue = 10;
                else if(no44 == 4)rtnValue = 51;
                else if(no44 == 5)rtnValue = 28;
				break;
			case 45:

                int no45 = UnityEngine.Random.Range(1,hint6);
                // Character 45 has six results. Its point table again pairs two words per tier (42
                // and 32, 4 and 56, 31 and 36).
                if(no45 == 1)rtnValue = 42;
                else if(no45 == 2)rtnValue = 32;
                else if(no45 == 3)rtnValue = 4;
                else if(no45 == 4)rtnValue = 56;
                else if(no45 == 5)rtnValue = 31;
                else if(no45 == 6)rtnValue = 36;
				break;
			case 46:

                int no46 = UnityEngine.Random.Range(1,hint5);
                if(no46 == 1)rtnValue = 47;
                else if(no46 == 2)rtnValue = 8;
                else if(no46 == 3)rtnValue = 14;
                else if(no46 == 4)rtnValue = 25;
                else if(no46 == 5)rtnValue = 7;
                
				break;
			case 47:

                int no47 = UnityEngine.Random.Range(1,hint5);
                if(no47 == 1)rtnValue = 28;
                else if(no47 == 2)rtnValue = 60;
                else if(no47 == 3)rtnValue = 27;
                else if(no47 == 4)rtnValue = 13;
                else if(no47 == 5)rtnValue = 29;
                
				break;
			case 48:

                int no48 = UnityEngine.Random.Range(1,hint6);
                // Character 48 can return 1, the lowest word number. In getCharaWordPoint, 1
                // scores 3 points for character 48 but only 1 point for character 1.
                if(no48 == 1)rtnValue = 48;
                else if(no48 == 2)rtnValue = 2;
                else if(no48 == 3)rtnValue = 44;
                else if(no48 == 4)rtnValue = 62;
                else if(no48 == 5)rtnValue = 7;
                else if(no48 == 6)rtnValue = 1;
                
				break;
			case 49:

                int no49 = UnityEngine.Random.Range(1,hint6);
                if(no49 == 1)rtnValue = 46;
                else if(no49 == 2)rtnValue = 45;
                else if(no49 == 3)rtnValue = 12;
                else if(no49 == 4)rtnValue = 55;
                else if(no49 == 5)rtnValue = 9;
                else if(no49 == 6)rtnValue = 63;
                
				break;
			case 50:

                int no50 = UnityEngine.Random.Range(1,hint6);
                // Character 50 draws among six numbers, including 63, the highest word attackWord
                // names. In getCharaWordPoint, 63 scores 2 points for character 50.
                if(no50 == 1)rtnValue = 50;
                else if(no50 == 2)rtnValue = 54;
                else if(no50 == 3)rtnValue = 63;
                else if(no50 == 4)rtnValue = 15;
                else if(no50 == 5)rtnValue = 40;
                else if(no50 == 6)rtnValue = 61;
				break;
		}
		
		// Returns the drawn number, or 1 for an unlisted character.
		return rtnValue;
	}

	/// <summary>
	/// キャラクター名を返す。
	/// </summary>
	public static string getCharaName(int charaNo,bool bJob)
	{
		// Stays empty for a charaNo outside 1 to 50, whichever way bJob is set.
		string rtnValue = string.Empty;

		// Each character has two strings: a personal name when bJob is false and a role label when
		// it is true. Role labels repeat across characters (character 2, 5, 15 and 40 share one),
		// so a role string does not identify a character on its own.
		switch(charaNo)
		{
			case 1:
				// Every case tests bJob the same way. Passing true always returns the role label,
				// and false returns the name.
				if(bJob == false)
				{
					rtnValue = "爱德华  ";
				}
				else
				{
					// These strings carry trailing spaces of differing lengths, like the other
					// tables.
					rtnValue = "冒险者 ";
				}
				break;
			case 2:
				if(bJob == false)
				{
					rtnValue = "伍德 ";
				}
				else
				{
					rtnValue = "战士 ";
				}
				break;
			case 3:
				if(bJob == false)
				{
					rtnValue = "河洛 ";
				}
				else
				{
					rtnValue = "旅人  ";
				}
				break;
			case 4:
				if(bJob == false)
				{
					rtnValue = "罗伯";
				}
				else
				{
					rtnValue = "魔法使   ";
				}
				break;
			case 5:
				if(bJob == false)
				{
					rtnValue = "拉克 ";
				}
				else
				{
					rtnValue = "战士 ";
				}
				break;
			case 6:
				if(bJob == false)
				{
					rtnValue = "乌石";
				}
				else
				{
					rtnValue = "士兵 ";
				}
				break;
			case 7:
				if(bJob == false)
				{
					rtnValue = "埃利恩 ";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 8:
				if(bJob == false)
				{
					rtnValue = "赖兹 ";
				}
				else
				{
					rtnValue = "士兵 ";
				}
				break;
			case 9:
				if(bJob == false)
				{
					rtnValue = "喜助 ";
				}
				else
				{
					rtnValue = "武士  ";
				}
				break;
			case 10:
				if(bJob == false)
				{
					rtnValue = "伊莱  ";
				}
				else
				{
					rtnValue = "旅人  ";
				}
				break;
			case 11:
				if(bJob == false)
				{
					rtnValue = "杰斯特 ";
				}
				else
				{
					rtnValue = "山贼  ";
				}
				break;
			case 12:
				if(bJob == false)
				{
					rtnValue = "哔哔";
				}
				else
				{
					rtnValue = "魔法使   ";
				}
				break;
			case 13:
				if(bJob == false)
				{
					rtnValue = "约瑟夫 ";
				}
				else
				{
					rtnValue = "研究家    ";
				}
				break;
			case 14:
				if(bJob == false)
				{
					rtnValue = "拉莫";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 15:
				if(bJob == false)
				{
					rtnValue = "赖诺思 ";
				}
				else
				{
					rtnValue = "战士 ";
				}
				break;
			case 16:
				if(bJob == false)
				{
					rtnValue = "莱昂纳多 ";
				}
				else
				{
					rtnValue = "士兵 ";
				}
				break;
			case 17:
				if(bJob == false)
				{
					rtnValue = "卡茨 ";
				}
				else
				{
					rtnValue = "骑士";
				}
				break;
			case 18:
				if(bJob == false)
				{
					rtnValue = "艾尔克";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 19:
				if(bJob == false)
				{
					rtnValue = "雷音 ";
				}
				else
				{
					rtnValue = "僧侣  ";
				}
				break;
			case 20:
				if(bJob == false)
				{
					rtnValue = "罗宾 ";
				}
				else
				{
					rtnValue = "贵族 ";
				}
				break;
			case 21:
				if(bJob == false)
				{
					rtnValue = "五右卫门";
				}
				else
				{
					rtnValue = "武者 ";
				}
				break;
			case 22:
				if(bJob == false)
				{
					rtnValue = "雷慈 ";
				}
				else
				{
					rtnValue = "海盗  ";
				}
				break;
			case 23:
				if(bJob == false)
				{
					rtnValue = "艾伦 ";
				}
				else
				{
					rtnValue = "魔法使   ";
				}
				break;
			case 24:
				if(bJob == false)
				{
					rtnValue = "阿尔";
				}
				else
				{
					rtnValue = "山贼  ";
				}
				break;
			case 25:
				if(bJob == false)
				{
					rtnValue = "罗莎 ";
				}
				else
				{
					rtnValue = "僧侣  ";
				}
				break;
			case 26:
				if(bJob == false)
				{
					rtnValue = "般 ";
				}
				else
				{
					rtnValue = "山贼  ";
				}
				break;
			case 27:
				if(bJob == false)
				{
					rtnValue = "拉蒙 ";
				}
				else
				{
					rtnValue = "士兵 ";
				}
				break;
			case 28:
				if(bJob == false)
				{
					rtnValue = "波尔";
				}
				else
				{
					rtnValue = "村民  ";
				}
				break;
			case 29:
				if(bJob == false)
				{
					rtnValue = "澳莱克斯";
				}
				else
				{
					rtnValue = "山贼  ";
				}
				break;
			case 30:
				if(bJob == false)
				{
					rtnValue = "比恩 ";
				}
				else
				{
					rtnValue = "厨师    ";
				}
				break;
			case 31:
				if(bJob == false)
				{
					rtnValue = "莱昂 ";
				}
				else
				{
					rtnValue = "龙人   ";
				}
				break;
			case 32:
				if(bJob == false)
				{
					rtnValue = "卡恩 ";
				}
				else
				{
					rtnValue = "厨师    ";
				}
				break;
			case 33:
				if(bJob == false)
				{
					rtnValue = "泽诺";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 34:
				if(bJob == false)
				{
					rtnValue = "小次郎 ";
				}
				else
				{
					rtnValue = "武士  ";
				}
				break;
			case 35:
				if(bJob == false)
				{
					rtnValue = "汤姆";
				}
				else
				{
					rtnValue = "村民  ";
				}
				break;
			case 36:
				if(bJob == false)
				{
					rtnValue = "杰姆  ";
				}
				else
				{
					rtnValue = "村民  ";
				}
				break;
			case 37:
				if(bJob == false)
				{
					rtnValue = "杰诺 ";
				}
				else
				{
					rtnValue = "杰特   ";
				}
				break;
			case 38:
				if(bJob == false)
				{
					rtnValue = "杰斯 ";
				}
				else
				{
					rtnValue = "山贼  ";
				}
				break;
			case 39:
				if(bJob == false)
				{
					rtnValue = "杰莱特 ";
				}
				else
				{
					rtnValue = "旅人  ";
				}
				break;
			case 40:
				if(bJob == false)
				{
					rtnValue = "诺拉 ";
				}
				else
				{
					rtnValue = "战士 ";
				}
				break;
			case 41:
				if(bJob == false)
				{
					rtnValue = "泽弗";
				}
				else
				{
					rtnValue = "镇长    ";
				}
				break;
			case 42:
				if(bJob == false)
				{
					rtnValue = "罗格";
				}
				else
				{
					rtnValue = "魔法使   ";
				}
				break;
			case 43:
				if(bJob == false)
				{
					rtnValue = "颇平 ";
				}
				else
				{
					rtnValue = "盗贼  ";
				}
				break;
			case 44:
				if(bJob == false)
				{
					rtnValue = "马莱昂 ";
				}
				else
				{
					rtnValue = "旅人  ";
				}
				break;
			case 45:
				if(bJob == false)
				{
					rtnValue = "埃尔洛泽 ";
				}
				else
				{
					rtnValue = "贤者  ";
				}
				break;
			case 46:
				if(bJob == false)
				{
					rtnValue = "雷洛斯";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 47:
				if(bJob == false)
				{
					rtnValue = "里顿  ";
				}
				else
				{
					rtnValue = "贵族 ";
				}
				break;
			case 48:
				if(bJob == false)
				{
					rtnValue = "尼亚斯";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
			case 49:
				if(bJob == false)
				{
					rtnValue = "德雷班 ";
				}
				else
				{
					rtnValue = "大魔导师  ";
				}
				break;
			case 50:
				if(bJob == false)
				{
					rtnValue = "阿磊   ";
				}
				else
				{
					rtnValue = "冒险者 ";
				}
				break;
		}
		
		
		// Returns the chosen string, or the empty string for an unlisted number.
		return rtnValue;
	}
	
	/// <summary>
	/// アイテムセットNoから対戦キャラクターNoを返す
	/// </summary>
	public static int getBattleChara(int itemSetNo)
	{
		// Stays 1 for an itemSetNo outside 1 to 30, so an unknown set falls back to battling
		// character 1 rather than to a number no character table knows.
		int rtnValue = 1;
		
		// Range(1, 3) returns 1 or 2 with equal chance. It is drawn on every call, even for sets
		// whose case ignores it.
		int r = UnityEngine.Random.Range(1,3);

		// Maps item sets 1 to 30 to opponents. Ten sets always give one fixed character, and
		// twenty pick between two characters on the coin flip r. Across all thirty sets, each
		// character from 1 to 50 is reachable from exactly one set, so no character is missing and
		// none is shared.
		switch(itemSetNo)
		{
				// 1
			case 1:
				// Set 1 always gives character 1; the random r is not used here.
				rtnValue = 1;
				break;

				// 2
			case 2:
				// For set 2, r = 1 gives character 6 and r = 2 gives character 9, so each is faced
				// about half the time.
				if(r == 1)
				{
					rtnValue = 6;
				}
				else
				{
					rtnValue = 9;
				}
				break;

				// 3
			case 3:
				if(r == 1)
				{
					rtnValue = 2;
				}
				else
				{
					rtnValue = 3;
				}
				break;

				// 4
			case 4:
				if(r == 1)
				{
					rtnValue = 4;
				}
				else
				{
					rtnValue = 5;
				}
				break;
				
				// 5
			case 5:
				if(r == 1)
				{
					rtnValue = 7;
				}
				else
				{
					rtnValue = 8;
				}
				break;

				// 6
			case 6:
				if(r == 1)
				{
					rtnValue = 12;
				}
				else
				{
					rtnValue = 14;
				}
				break;

				// 7
			case 7:
				// Set 7 has a single fixed opponent, character 10, so repeated battles on this set
				// are always the same.
				rtnValue = 10;
				break;

				// 8
			case 8:
				rtnValue = 11;
				break;

				// 9
			case 9:
				rtnValue = 15;
				break;

				// 10
			case 10:
				if(r == 1)
				{
					rtnValue = 16;
				}
				else
				{
					rtnValue = 17;
				}
				break;

				// 11
			case 11:
				rtnValue = 13;
				break;

				// 12
			case 12:
				rtnValue = 23;
				break;
				
				// 13
			case 13:
				// Set 13 always gives character 30, although the sets around it give characters in
				// the teens and twenties. The mapping is not monotonic, so it cannot be replaced
				// by arithmetic on itemSetNo.
				rtnValue = 30;
				break;

				// 14
			case 14:
				if(r == 1)
				{
					rtnValue = 19;
				}
				else
				{
					rtnValue = 24;
				}
				break;

				// 15
			case 15:
				if(r == 1)
				{
					rtnValue = 18;
				}
				else
				{
					rtnValue = 21;
				}
				break;

				// 16
			case 16:
				if(r == 1)
				{
					rtnValue = 22;
				}
				else
				{
					rtnValue = 26;
				}
				break;

				// 17
			case 17:
				if(r == 1)
				{
					rtnValue = 20;
				}
				else
				{
					rtnValue = 28;
				}
				break;

				// 18
			case 18:
				if(r == 1)
				{
					rtnValue = 25;
				}
				else
				{
					rtnValue = 27;
				}
				break;

				// 19
			case 19:
				rtnValue = 29;
				break;

				// 20
			case 20:
				if(r == 1)
				{
					rtnValue = 31;
				}
				else
				{
					rtnValue = 35;
				}
				break;

				// 21
			case 21:
				if(r == 1)
				{
					rtnValue = 32;
				}
				else
				{
					rtnValue = 36;
				}
				break;

				// 22
			case 22:
				if(r == 1)
				{
					rtnValue = 33;
				}
				else
				{
					rtnValue = 34;
				}
				break;
				
				// 23
			case 23:
				if(r == 1)
				{
					rtnValue = 38;
				}
				else
				{
					rtnValue = 40;
				}
				break;

				// 24
			case 24:
				if(r == 1)
				{
					rtnValue = 39;
				}
				else
				{
					rtnValue = 46;
				}
				break;

				// 25
			case 25:
				if(r == 1)
				{
					rtnValue = 37;
				}
				else
				{
					rtnValue = 44;
				}
				break;

				// 26
			case 26:
				if(r == 1)
				{
					rtnValue = 41;
				}
				else
				{
					rtnValue = 42;
				}
				break;

				// 27
			case 27:
				if(r == 1)
				{
					rtnValue = 43;
				}
				else
				{
					rtnValue = 45;
				}
				break;

				// 28
			case 28:
				rtnValue = 49;
				break;
				
				// 29
			case 29:
				if(r == 1)
				{
					rtnValue = 47;
				}
				else
				{
					rtnValue = 48;
				}
				break;
				
				// 30
			case 30:
				// The last set, 30, always gives character 50, the last character in the other
				// tables.
				rtnValue = 50;
				break;
		}		
		
		// Returns the chosen character number, or 1 for an unknown set.
		return rtnValue;
	}

	/// <summary>
	/// 攻撃魔法名を返す
	/// </summary>
	public static string attackWord(int wordNo)
	{
		// Stays empty for a word number outside 1 to 63.
		string rtnValue = string.Empty;
		
		// Names the 63 attack words. The numbers here are the ones getCharaHintNo returns and
		// getCharaWordPoint and getWordLevel take, so renumbering a word means changing all four
		// methods.
		switch(wordNo)
		{
			case 1:
				// Some names have no trailing spaces and others have several. Callers that lay
				// these out side by side get the padding as written.
				rtnValue = "小火球";
				break;
			case 2:
				rtnValue = "小水球";
				break;
			case 3:
				rtnValue = "雷击   ";
				break;
			case 4:
				rtnValue = "风刃  ";
				break;
			case 5:
				rtnValue = "魔法弹";
				break;
			case 6:
				rtnValue = "小光球  ";
				break;
			case 7:
				rtnValue = "黑暗球";
				break;
			case 8:
				rtnValue = "火球   ";
				break;
			case 9:
				rtnValue = "水球 ";
				break;
			case 10:
				rtnValue = "雷堡  ";
				break;
			case 11:
				rtnValue = "风刀 ";
				break;
			case 12:
				rtnValue = "魔球 ";
				break;
			case 13:
				rtnValue = "光球 ";
				break;
			case 14:
				rtnValue = "暗球  ";
				break;
			case 15:
				rtnValue = "大火球 ";
				break;
			case 16:
				rtnValue = "大水球 ";
				break;
			case 17:
				rtnValue = "轰天雷  ";
				break;
			case 18:
				rtnValue = "暴风  ";
				break;
			case 19:
				rtnValue = "元气弹";
				break;
			case 20:
				rtnValue = "耀光   ";
				break;
			case 21:
				rtnValue = "暗炎  ";
				break;
			case 22:
				rtnValue = "地狱火 ";
				break;
			case 23:
				rtnValue = "巨浪  ";
				break;
			case 24:
				rtnValue = "冰晶  ";
				break;
			case 25:
				rtnValue = "速冻 ";
				break;
			case 26:
				rtnValue = "暴风雪 ";
				break;
			case 27:
				rtnValue = "极寒   ";
				break;
			case 28:
				rtnValue = "闪耀 ";
				break;
			case 29:
				rtnValue = "圣光  ";
				break;
			case 30:
				rtnValue = "黯灭  ";
				break;
			case 31:
				rtnValue = "冲击波";
				break;
				
			case 32:
				rtnValue = "暴雪 ";
				break;
			case 33:
				rtnValue = "暗言术";
				break;
			case 34:
				rtnValue = "暗杀  ";
				break;
			case 35:
				rtnValue = "偷袭 ";
				break;
			case 36:
				rtnValue = "闷棍 ";
				break;
			case 37:
				rtnValue = "凿击 ";
				break;
			case 38:
				rtnValue = "反击 ";
				break;
			case 39:
				rtnValue = "嘲讽";
				break;
			case 40:
				rtnValue = "不屈  ";
				break;
			case 41:
				rtnValue = "肾击";
				break;
			case 42:
				rtnValue = "淬毒 ";
				break;
			case 43:
				rtnValue = "绞杀 ";
				break;
			case 44:
				rtnValue = "搏命 ";
				break;
			case 45:
				rtnValue = "沙暴   ";
				break;
			case 46:
				rtnValue = "魅惑  ";
				break;
			case 47:
				rtnValue = "重击 ";
				break;
			case 48:
				rtnValue = "强击  ";
				break;
			case 49:
				rtnValue = "狙击  ";
				break;
			case 50:
				rtnValue = "沉默  ";
				break;
			case 51:
				rtnValue = "缓速  ";
				break;
			case 52:
				rtnValue = "致盲";
				break;
			case 53:
				rtnValue = "击晕 ";
				break;
			case 54:
				rtnValue = "混乱  ";
				break;
			case 55:
				rtnValue = "互搏 ";
				break;
			case 56:
				rtnValue = "闪避  ";
				break;
			case 57:
				rtnValue = "格挡   ";
				break;
			case 58:
				rtnValue = "劝诫";
				break;
			case 59:
				rtnValue = "奋力  ";
				break;
			case 60:
				rtnValue = "召唤 ";
				break;
			case 61:
				rtnValue = "祭祀 ";
				break;
			case 62:
				rtnValue = "牺牲 ";
				break;
			case 63:
				rtnValue = "强袭 ";
				break;
		}
		
		// Returns the word's name, or the empty string for an unlisted number.
		return rtnValue;
	}

	/// <summary>
	/// キャラクター,DOWN№からDOWNテキストを返す
	/// </summary>
	public static string getCharaDownText(int heroNo,int downLv)
	{
		// Stays empty unless heroNo and downLv form one of the pairs listed below.
		string rtnValue = string.Empty;

		// Each hero owns three consecutive downLv values: hero n answers 3n − 2, 3n − 1 and 3n.
		// For example, hero 2 answers only 4, 5 and 6, so getCharaDownText(2, 1) returns the empty
		// string even though hero 1 has text for level 1. Callers must pass the global down
		// number, not a per-hero 1 to 3.
		switch(heroNo)
		{
			// 1
			case 1:
				// Hero 1 covers down numbers 1 to 3. Any other downLv with heroNo 1 matches no
				// branch and leaves the result empty.
				if(downLv == 1)
				{
					rtnValue = "「实力不足・・・」  ";
				}
				else if(downLv == 2)
				{
					rtnValue = "「知识不足」   ";
				}
				else if(downLv == 3)
				{
					rtnValue = "「别惹勇者・・・」  ";
				}
				break;
				
				// 2
			case 2:
				// Hero 2 starts at 4, directly after hero 1's block, continuing the three-per-hero
				// numbering.
				if(downLv == 4)
				{
					rtnValue = "「战斗好可怕・・」";
				}
				else if(downLv == 5)
				{
					rtnValue = "「已经习惯逃跑了」     ";
				}
				else if(downLv == 6)
				{
					rtnValue = "「为什么我不是战士?」   ";
				}
				break;
				
				// 3
			case 3:
				if(downLv == 7)
				{
					rtnValue = "「很怕黑暗的地方啊」 ";
				}
				else if(downLv == 8)
				{
					rtnValue = "「其实我不想出门・・」  ";
				}
				else if(downLv == 9)
				{
					rtnValue = "「还是呆家里最好了」 ";
				}
				break;
				
				// 4
			case 4:
				if(downLv == 10)
				{
					rtnValue = "「我有50多个朋友帮忙」  ";
				}
				else if(downLv == 11)
				{
					rtnValue = "「这绝对是梦吧」   ";
				}
				else if(downLv == 12)
				{
					rtnValue = "「・・要先创造一个朋友吗」 ";
				}
				break;

				// 5
			case 5:
				if(downLv == 13)
				{
					rtnValue = "「加紧训练。」      ";
				}
				else if(downLv == 14)
				{
					rtnValue = "「体感游戏好棒」  ";
				}
				else if(downLv == 15)
				{
					rtnValue = "「我是脑补战士」     ";
				}
				break;

				// 6
			case 6:
				if(downLv == 16)
				{
					rtnValue = "「啊，老妈・・」    ";
				}
				else if(downLv == 17)
				{
					rtnValue = "「我不适合做士兵」     ";
				}
				else if(downLv == 18)
				{
					rtnValue = "「啊・・・」  ";
				}
				break;

				// 7
			case 7:
				if(downLv == 19)
				{
					rtnValue = "「打倒了100只史莱姆」  ";
				}
				else if(downLv == 20)
				{
					rtnValue = "「诶?很强吗?」    ";
				}
				else if(downLv == 21)
				{
					rtnValue = "「肚子不舒服・・」  ";
				}
				break;

				// 8
			case 8:
				if(downLv == 22)
				{
					rtnValue = "「你瞅啥」     ";
				}
				else if(downLv == 23)
				{
					rtnValue = "「想被载入史册了」  ";
				}
				else if(downLv == 24)
				{
					rtnValue = "「这书是干嘛的・・」   ";
				}
				break;

				// 9
			case 9:
				if(downLv == 25)
				{
					rtnValue = "「大家都穿着奇怪的服装」 ";
				}
				else if(downLv == 26)
				{
					rtnValue = "「武士会不会太显眼了」 ";
				}
				else if(downLv == 27)
				{
					rtnValue = "「根本看不上眼!」    ";
				}
				break;

				// 10
			case 10:
				if(downLv == 28)
				{
					rtnValue = "「外面好恐怖」 ";
				}
				else if(downLv == 29)
				{
					rtnValue = "「已经不想再冒险了」";
				}
				else if(downLv == 30)
				{
					rtnValue = "「人类好可怕・・」  ";
				}
				break;
				
				// 11
			case 11:
				if(downLv == 31)
				{
					rtnValue = "「今晚又要露宿了吗・・?」";
				}
				else if(downLv == 32)
				{
					rtnValue = "「记得熄灯啊!」      ";
				}
				else if(downLv == 33)
				{
					rtnValue = "「终于可以安心睡觉了」  ";
				}
				break;
				
				// 12
			case 12:
				if(downLv == 34)
				{
					rtnValue = "「新刊出来了」    ";
				}
				else if(downLv == 35)
				{
					rtnValue = "「魔法的知识增加了」    ";
				}
				else if(downLv == 36)
				{
					rtnValue = "「诶?这本书我之前买过」   ";
				}
				break;
				
				// 13
			case 13:
				if(downLv == 37)
				{
					rtnValue = "「在梦中研究」 ";
				}
				else if(downLv == 38)
				{
					rtnValue = "「结果不错」     ";
				}
				else if(downLv == 39)
				{
					rtnValue = "「我现在已经可以看见梦了」  ";
				}
				break;
				
				// 14
			case 14:
				if(downLv == 40)
				{
					rtnValue = "「啊啊・・」  ";
				}
				else if(downLv == 41)
				{
					rtnValue = "「呃・・・」 ";
				}
				else if(downLv == 42)
				{
					rtnValue = "「・・・」";
				}
				break;
				
				// 15
			case 15:
				if(downLv == 43)
				{
					rtnValue = "「在船上喝醉了・・」";
				}
				else if(downLv == 44)
				{
					rtnValue = "「勇者就是这么强大」     ";
				}
				else if(downLv == 45)
				{
					rtnValue = "「・・啊啊啊」";
				}
				break;
				
				// 16
			case 16:
				if(downLv == 46)
				{
					rtnValue = "「啊・・大家都散了」   ";
				}
				else if(downLv == 47)
				{
					rtnValue = "「我本来是领导的」  ";
				}
				else if(downLv == 48)
				{
					rtnValue = "「为了部落!」  ";
				}
				break;
				
				// 17
			case 17:
				if(downLv == 49)
				{
					rtnValue = "「好沉重」   ";
				}
				else if(downLv == 50)
				{
					rtnValue = "「好冷」  ";
				}
				else if(downLv == 51)
				{
					rtnValue = "「完全不明白公主在想什么」  ";
				}
				break;
				
				// 18
			case 18:
				if(downLv == 52)
				{
					rtnValue = "「非常的期待呢」   ";
				}
				else if(downLv == 53)
				{
					rtnValue = "「带回了长生不老药」   ";
				}
				else if(downLv == 54)
				{
					rtnValue = "「还好没说出去・・」   ";
				}
				break;
				
				// 19
			case 19:
				if(downLv == 55)
				{
					rtnValue = "「想起了从前的事」";
				}
				else if(downLv == 56)
				{
					rtnValue = "「现在也改不掉的坏习惯」 ";
				}
				else if(downLv == 57)
				{
					rtnValue = "「习惯使用盗贼的隐匿」 ";
				}
				break;
				
				// 20
			case 20:
				if(downLv == 58)
				{
					rtnValue = "「大家都是怎么看待我的呢」  ";
				}
				else if(downLv == 59)
				{
					rtnValue = "「有什么传言吗?」 ";
				}
				else if(downLv == 60)
				{
					rtnValue = "「其实我不是贵族・・」     ";
				}
				break;
				
				// 21
			case 21:
				if(downLv == 61)
				{
					rtnValue = "「挣到钱了」     ";
				}
				else if(downLv == 62)
				{
					rtnValue = "「那个武器好帅」       ";
				}
				else if(downLv == 63)
				{
					rtnValue = "「我已经不当武士了!」   ";
				}
				break;
				
				// 22
			case 22:
				if(downLv == 64)
				{
					rtnValue = "「不想当海盗啊・・」 ";
				}
				else if(downLv == 65)
				{
					rtnValue = "「我的父亲是海盗・・」  ";
				}
				else if(downLv == 66)
				{
					rtnValue = "「没有一个朋友・・」   ";
				}
				break;
				
				// 23
			case 23:
				if(downLv == 67)
				{
					rtnValue = "「或者说・・力量」  ";
				}
				else if(downLv == 68)
				{
					rtnValue = "「体力・・」";
				}
				else if(downLv == 69)
				{
					rtnValue = "「MP为什么那么多!」 ";
				}
				break;

				// 24
			case 24:
				if(downLv == 70)
				{
					rtnValue = "「爸爸・・」  ";
				}
				else if(downLv == 71)
				{
					rtnValue = "「很想回应他的期待」 ";
				}
				else if(downLv == 72)
				{
					rtnValue = "「看见奇怪的头饰」    ";
				}
				break;
				
				// 25
			case 25:
				if(downLv == 73)
				{
					rtnValue = "「还给我了奇怪的服装」";
				}
				else if(downLv == 74)
				{
					rtnValue = "「在书里也看到了」  ";
				}
				else if(downLv == 75)
				{
					rtnValue = "「好贵!不如卖了吧。」    ";
				}
				break;
				
				// 26
			case 26:
				if(downLv == 76)
				{
					rtnValue = "「对部下的信赖崩溃了・・」 ";
				}
				else if(downLv == 77)
				{
					rtnValue = "「输了战斗，下跪谢罪」 ";
				}
				else if(downLv == 78)
				{
					rtnValue = "「跟老婆吵架输了・・」   ";
				}
				break;
				
				// 27
			case 27:
				if(downLv == 79)
				{
					rtnValue = "「又要露宿了」      ";
				}
				else if(downLv == 80)
				{
					rtnValue = "「我的味觉坏了吗?」    ";
				}
				else if(downLv == 81)
				{
					rtnValue = "「真是悲剧啊!」   ";
				}
				break;
				
				// 28
			case 28:
				if(downLv == 82)
				{
					rtnValue = "「说谎・・」        ";
				}
				else if(downLv == 83)
				{
					rtnValue = "「大家都相信我的人品」    ";
				}
				else if(downLv == 84)
				{
					rtnValue = "「把我当做小镇的名人・・」  ";
				}
				break;
				
				// 29
			case 29:
				if(downLv == 85)
				{
					rtnValue = "「好好，行行」   ";
				}
				else if(downLv == 86)
				{
					rtnValue = "「我相信皇帝陛下」   ";
				}
				else if(downLv == 87)
				{
					rtnValue = "「好想做山贼啊!」      ";
				}
				break;
				
				// 30
			case 30:
				if(downLv == 88)
				{
					// This string has an embedded newline before its trailing spaces. Wherever the
					// text component honours line breaks, the level 88 line renders over two
					// lines, unlike its neighbours.
					rtnValue = "「有米就能制作料理」\n  ";
				}
				else if(downLv == 89)
				{
					rtnValue = "「没有做饭的才能啊」 ";
				}
				else if(downLv == 90)
				{
					rtnValue = "「我的菜做的不错吧」     ";
				}
				break;
				
				// 31
			case 31:
				if(downLv == 91)
				{
					rtnValue = "「大家说句话呀」    ";
				}
				else if(downLv == 92)
				{
					rtnValue = "「良心呢!」  ";
				}
				else if(downLv == 93)
				{
					rtnValue = "「啊!史莱姆真好吃啊」   ";
				}
				break;
				
				// 32
			case 32:
				if(downLv == 94)
				{
					rtnValue = "「才做的料理」      ";
				}
				else if(downLv == 95)
				{
					rtnValue = "「野菜料理!」  ";
				}
				else if(downLv == 96)
				{
					rtnValue = "「野菜料理做不好啊!」    ";
				}
				break;
				
				// 33
			case 33:
				if(downLv == 97)
				{
					rtnValue = "「冒险中感觉很不安・・」 ";
				}
				else if(downLv == 98)
				{
					rtnValue = "「好想打败魔王」    ";
				}
				else if(downLv == 99)
				{
					rtnValue = "「悄悄的开个检讨会」   ";
				}
				break;
				
				// 34
			case 34:
				if(downLv == 100)
				{
					rtnValue = "「啊，是公主」  ";
				}
				else if(downLv == 101)
				{
					rtnValue = "「听殿下说过了!」     ";
				}
				else if(downLv == 102)
				{
					rtnValue = "「又做梦了吗」   ";
				}
				break;
				
				// 35
			case 35:
				if(downLv == 103)
				{
					rtnValue = "「要有自信」       ";
				}
				else if(downLv == 104)
				{
					rtnValue = "「村长变成了勇者・・」   ";
				}
				else if(downLv == 105)
				{
					rtnValue = "「村民们・・」   ";
				}
				break;
				
				// 36
			case 36:
				if(downLv == 106)
				{
					rtnValue = "「住城堡里」 ";
				}
				else if(downLv == 107)
				{
					rtnValue = "「成为这里的主人」";
				}
				else if(downLv == 108)
				{
					rtnValue = "「这可是村民的梦想」";
				}
				break;
				
				// 37
			case 37:
				if(downLv == 109)
				{
					rtnValue = "「我胆小」       ";
				}
				else if(downLv == 110)
				{
					rtnValue = "「现在很流行这样吗」  ";
				}
				else if(downLv == 111)
				{
					rtnValue = "「・・流行有弱点的绅士」  ";
				}
				break;
				
				// 38
			case 38:
				if(downLv == 112)
				{
					rtnValue = "「获得了信赖・・」  ";
				}
				else if(downLv == 113)
				{
					rtnValue = "「结果结果!」 ";
				}
				else if(downLv == 114)
				{
					rtnValue = "「战果报告?・・失败了!」 ";
				}
				break;
				
				// 39
			case 39:
				if(downLv == 115)
				{
					rtnValue = "「真以为魔物很好欺负」    ";
				}
				else if(downLv == 116)
				{
					rtnValue = "「希望得到信赖的证据吗」  ";
				}
				else if(downLv == 117)
				{
					rtnValue = "「什么!我要宝物!」  ";
				}
				break;
				
				// 40
			case 40:
				if(downLv == 118)
				{
					rtnValue = "「这是哪里?」    ";
				}
				else if(downLv == 119)
				{
					rtnValue = "「我要求你找出那样东西」   ";
				}
				else if(downLv == 120)
				{
					rtnValue = "「那个大叔好讨厌啊」     ";
				}
				break;
				
				// 41
			case 41:
				if(downLv == 121)
				{
					rtnValue = "「重要的东西被偷了」  ";
				}
				else if(downLv == 122)
				{
					rtnValue = "「最重要的金子啊・・」 ";
				}
				else if(downLv == 123)
				{
					rtnValue = "「快点!集合所有居民!」    ";
				}
				break;
				
				// 42
			case 42:
				if(downLv == 124)
				{
					rtnValue = "「所有人都支持」  ";
				}
				else if(downLv == 125)
				{
					rtnValue = "「冒险继续」      ";
				}
				else if(downLv == 126)
				{
					rtnValue = "「为什么要去冒险呢」    ";
				}
				break;
				
				// 43
			case 43:
				if(downLv == 127)
				{
					rtnValue = "「魔法很便利吗?」 ";
				}
				else if(downLv == 128)
				{
					rtnValue = "「盗贼的评价骤然降低」  ";
				}
				else if(downLv == 129)
				{
					rtnValue = "「还有心情吹口哨?」    ";
				}
				break;
				
				// 44
			case 44:
				if(downLv == 130)
				{
					rtnValue = "「真像游戏之旅啊」    ";
				}
				else if(downLv == 131)
				{
					rtnValue = "「去取得宝物」   ";
				}
				else if(downLv == 132)
				{
					rtnValue = "「有什么可抱怨的!」  ";
				}
				break;
				
				// 45
			case 45:
				if(downLv == 133)
				{
					rtnValue = "「这个样子・・」 ";
				}
				else if(downLv == 134)
				{
					rtnValue = "「谁会和你说话」   ";
				}
				else if(downLv == 135)
				{
					rtnValue = "「孩子看见了会伤心的」  ";
				}
				break;
				
				// 46
			case 46:
				if(downLv == 136)
				{
					rtnValue = "「并没有偷懒」    ";
				}
				else if(downLv == 137)
				{
					rtnValue = "「确实被同伴算计了!」  ";
				}
				else if(downLv == 138)
				{
					rtnValue = "「击倒了魔王!」     ";
				}
				break;
				
				// 47
			case 47:
				if(downLv == 139)
				{
					rtnValue = "「大富豪排行榜的结果」  ";
				}
				else if(downLv == 140)
				{
					rtnValue = "「最下位・・做梦一样・・」 ";
				}
				else if(downLv == 141)
				{
					rtnValue = "「是与之相反的第一位!」  ";
				}
				break;
				
				// 48
			case 48:
				if(downLv == 142)
				{
					rtnValue = "「完全没有感觉到啊」    ";
				}
				else if(downLv == 143)
				{
					rtnValue = "「装备变得破破烂烂的」   ";
				}
				else if(downLv == 144)
				{
					rtnValue = "「现在感觉好不安啊・・」   ";
				}
				break;
				
				// 49
			case 49:
				if(downLv == 145)
				{
					rtnValue = "「探索新魔法的旅途」 ";
				}
				else if(downLv == 146)
				{
					rtnValue = "「啊，迷路了」       ";
				}
				else if(downLv == 147)
				{
					rtnValue = "「我的勇者PT在哪?」";
				}
				break;
				
				// 50
			case 50:
				// Hero 50's block, 148 to 150, ends the numbering. That top value matches
				// maxDownListNum.
				if(downLv == 148)
				{
					rtnValue = "「和公主约定好了」   ";
				}
				else if(downLv == 149)
				{
					rtnValue = "「和魔王战斗之后」 ";
				}
				else if(downLv == 150)
				{
					rtnValue = "「就和我约会吧!」    ";
				}
				break;
		}
		
		// Returns the matched text, or the empty string for any pair outside the table.
		return rtnValue;
	}
	
	/// <summary>
	/// 見習い猫のテキストを返す
	/// </summary>
	public static string getCatText()
	{
		// Stays empty only if the draw falls outside 1 to 10, which the bound below rules out.
		string rtnValue = string.Empty;
		
		// Range(1, 11) excludes 11, so r is 1 to 10 and each of the ten lines has a 10% chance per
		// call. Two calls in a row can return the same line.
		int r = UnityEngine.Random.Range(1,11);

		// The ten cases exactly cover the draw's range. Adding an eleventh line means raising the
		// bound to 12, or the new case can never be picked.
		switch(r)
		{
			case 1:
				rtnValue = "「经过一定时间就可以收集金币喵」      ";
				break;
			case 2:
				rtnValue = "「交流No和人物No有关系」        ";
				break;
			case 3:
				rtnValue = "「一定要注意村民都在说些什么」 ";
				break;
			case 4:
				rtnValue = "「其实我的存在感很稀薄的喵」         ";
				break;
			case 5:
				rtnValue = "「硬币是从哪里来的・・?秘密喵」        ";
				break;
			case 6:
				rtnValue = "「和冒险者的战斗、就是语言的战斗」       ";
				break;
			case 7:
				rtnValue = "「什么你想讲英语?见鬼去吧喵」        ";
				break;
			case 8:
				rtnValue = "「只有语言魔法、以及斗嘴了」   ";
				break;
			case 9:
				rtnValue = "点击有感叹号的那个村民!    ";
				break;
			case 10:
				rtnValue = "好好看看图鉴啊喵          ";
				break;
		}

		// Returns the randomly chosen line.
		return rtnValue;
	}

	/// <summary>
	/// 猫ランクから1硬币計算への置き換え
	/// </summary>
	public static int getOneCoinValue(int catLv)
	{
		// Stays 1 for any level outside 1 to 5, including 0. An unset level therefore still gives
		// a nonzero multiplier instead of 0.
		int rtnValue = 1;

		// Maps a level to a per-coin amount that grows steeply: 10, 100, 300, 500, 1000. Moving
		// from level 1 to level 2 multiplies it by ten.
		switch(catLv)
		{
			case 1:
				// Level 1 gives 10. This is ten times what an out-of-range level gets from the
				// default.
				rtnValue = 10;
				break;
			case 2:
				rtnValue = 100;
				break;
			case 3:
				rtnValue = 300;
				break;
			case 4:
				rtnValue = 500;
				break;
			case 5:
				rtnValue = 1000;
				break;
		}
		
		// Returns the level's amount, or 1 for an unlisted level.
		return rtnValue;
	}

	/// <summary>
	/// キャラクターと攻撃魔法Noからポイントを返す
	/// </summary>
	public static int getCharaWordPoint(int charaNo,int attackWordNo)
	{
		// Starts at 0, so any pairing not listed, including every word for an unknown character,
		// scores nothing.
		int rtnValue = 0;

		// Scores a word against a character in three tiers: 1, 2 or 3 points, or 0 when the word
		// is not in that character's table. The branches are tested in order and the first match
		// wins, so a word listed in two tiers would take the lower one.
		switch(charaNo)
		{
			case 1:
				// Character 1 scores word 1 at 1 point, word 30 at 2 and word 44 at 3. Any other
				// word gives 0.
				if(attackWordNo == 1)
				{
					rtnValue = 1;
				}
				// No30
				else if(attackWordNo == 30)
				{
					rtnValue = 2;
				}
				// No44
				else if(attackWordNo == 44)
				{
					rtnValue = 3;
				}
				break;
			case 2:
				// No05
				if(attackWordNo == 5)
				{
					rtnValue = 1;
				}
				// No40
				else if(attackWordNo == 40)
				{
					rtnValue = 2;
				}
				// No52
				else if(attackWordNo == 52)
				{
					rtnValue = 3;
				}
				break;
			case 3:
				// No09
				if(attackWordNo == 9)
				{
					rtnValue = 1;
				}
				// No26
				else if(attackWordNo == 26)
				{
					rtnValue = 2;
				}
				// No41
				else if(attackWordNo == 41)
				{
					rtnValue = 3;
				}
				break;
			case 4:
				// No04
				if(attackWordNo == 4)
				{
					rtnValue = 1;
				}
				// No47
				else if(attackWordNo == 47)
				{
					rtnValue = 2;
				}
				// No29
				else if(attackWordNo == 29)
				{
					rtnValue = 3;
				}
				break;
			case 5:
				// No03
				if(attackWordNo == 3)
				{
					rtnValue = 1;
				}
				// No51
				else if(attackWordNo == 51)
				{
					rtnValue = 2;
				}
				// No10
				else if(attackWordNo == 10)
				{
					rtnValue = 3;
				}
				break;
			case 6:
				// No08
				if(attackWordNo == 8)
				{
					rtnValue = 1;
				}
				// No20
				else if(attackWordNo == 20)
				{
					rtnValue = 2;
				}
				// No46
				else if(attackWordNo == 46)
				{
					rtnValue = 3;
				}
				break;
			case 7:
				// No13
				if(attackWordNo == 13)
				{
					rtnValue = 1;
				}
				// No33
				else if(attackWordNo == 33)
				{
					rtnValue = 2;
				}
				// No30
				else if(attackWordNo == 30)
				{
					// Word 30 scores 3 for character 7 but 2 for character 1. The same word can be
					// worth different points against different characters.
					rtnValue = 3;
				}
				break;
			case 8:
				// No12
				if(attackWordNo == 12)
				{
					rtnValue = 1;
				}
				// No53
				else if(attackWordNo == 53)
				{
					rtnValue = 2;
				}
				// No42
				else if(attackWordNo == 42)
				{
					rtnValue = 3;
				}
				break;
			case 9:
				// No02
				if(attackWordNo == 2)
				{
					rtnValue = 1;
				}
				// No34
				else if(attackWordNo == 34)
				{
					rtnValue = 2;
				}
				// No08
				else if(attackWordNo == 8)
				{
					rtnValue = 3;
				}
				break;
			case 10:
				// No10
				if(attackWordNo == 10)
				{
					rtnValue = 1;
				}
				// No41
				else if(attackWordNo == 41)
				{
					rtnValue = 2;
				}
				// No51
				else if(attackWordNo == 51)
				{
					rtnValue = 3;
				}
				break;
			case 11:
				// No20
				if(attackWordNo == 20)
				{
					rtnValue = 1;
				}
				// No24
				else if(attackWordNo == 24)
				{
					rtnValue = 2;
				}
				// No26
				else if(attackWordNo == 26)
				{
					rtnValue = 3;
				}
				break;
			case 12:
				// No23
				if(attackWordNo == 23)
				{
					rtnValue = 1;
				}
				// No42
				else if(attackWordNo == 42)
				{
					rtnValue = 2;
				}
				// No44
				else if(attackWordNo == 44)
				{
					rtnValue = 3;
				}
				break;
			// From character 13 on, some tiers accept two words through an OR. Here 19 and 44 both
			// give 1 point, matching the four results getCharaHintNo can draw for this character.
			case 13:
				// No19
				if(attackWordNo == 19 || attackWordNo == 44)
				{
					rtnValue = 1;
				}
				// No29
				else if(attackWordNo == 29)
				{
					rtnValue = 2;
				}
				// No13
				else if(attackWordNo == 13)
				{
					rtnValue = 3;
				}
				break;
			case 14:
				// No18
				if(attackWordNo == 18)
				{
					rtnValue = 1;
				}
				// No36
				else if(attackWordNo == 36)
				{
					rtnValue = 2;
				}
				// No47
				else if(attackWordNo == 47)
				{
					rtnValue = 3;
				}
				break;
			case 15:
				// No06
				if(attackWordNo == 6)
				{
					rtnValue = 1;
				}
				// No22
				else if(attackWordNo == 22)
				{
					rtnValue = 2;
				}
				// No50
				else if(attackWordNo == 50)
				{
					rtnValue = 3;
				}
				break;
			case 16:
				// No14
				if(attackWordNo == 14 || attackWordNo == 25)
				{
					rtnValue = 1;
				}
				// No18
				else if(attackWordNo == 18)
				{
					rtnValue = 2;
				}
				// No16
				else if(attackWordNo == 16)
				{
					rtnValue = 3;
				}
				break;
			case 17:
				// No15
				if(attackWordNo == 15)
				{
					rtnValue = 1;
				}
				// No17
				else if(attackWordNo == 17)
				{
					rtnValue = 2;
				}
				// No34
				else if(attackWordNo == 34)
				{
					rtnValue = 3;
				}
				break;
			case 18:
				// No21
				if(attackWordNo == 21)
				{
					rtnValue = 1;
				}
				// No33
				else if(attackWordNo == 33)
				{
					rtnValue = 2;
				}
				// No45
				else if(attackWordNo == 45)
				{
					rtnValue = 3;
				}
				break;
			case 19:
				// No25
				if(attackWordNo == 25)
				{
					rtnValue = 1;
				}
				// No38
				else if(attackWordNo == 38)
				{
					rtnValue = 2;
				}
				// No52
				else if(attackWordNo == 52)
				{
					rtnValue = 3;
				}
				break;
			case 20:
				// No28
				if(attackWordNo == 28 || attackWordNo == 11)
				{
					rtnValue = 1;
				}
				// No54
				else if(attackWordNo == 54)
				{
					rtnValue = 2;
				}
				// No37
				else if(attackWordNo == 37)
				{
					rtnValue = 3;
				}
				break;
			case 21:
				// No01
				if(attackWordNo == 1)
				{
					rtnValue = 1;
				}
				// No19
				else if(attackWordNo == 19)
				{
					rtnValue = 2;
				}
				// No02
				else if(attackWordNo == 2)
				{
					rtnValue = 3;
				}
				break;
			case 22:
				// No22
				if(attackWordNo == 22)
				{
					rtnValue = 1;
				}
				// No08
				else if(attackWordNo == 8)
				{
					rtnValue = 2;
				}
				// No53
				else if(attackWordNo == 53)
				{
					rtnValue = 3;
				}
				break;
			case 23:
				// No12
				if(attackWordNo == 12 || attackWordNo == 47)
				{
					rtnValue = 1;
				}
				// No05
				else if(attackWordNo == 5)
				{
					rtnValue = 2;
				}
				// No03
				else if(attackWordNo == 3)
				{
					rtnValue = 3;
				}
				break;
			case 24:
				// No11
				if(attackWordNo == 11)
				{
					rtnValue = 1;
				}
				// No53
				else if(attackWordNo == 53)
				{
					rtnValue = 2;
				}
				// No33
				else if(attackWordNo == 33)
				{
					rtnValue = 3;
				}
				break;
			case 25:
				// No17
				if(attackWordNo == 17 || attackWordNo == 12)
				{
					rtnValue = 1;
				}
				// No34
				else if(attackWordNo == 34)
				{
					rtnValue = 2;
				}
				// No42
				else if(attackWordNo == 42)
				{
					rtnValue = 3;
				}
				break;
			case 26:
				// No26
				if(attackWordNo == 26)
				{
					rtnValue = 1;
				}
				// No54
				else if(attackWordNo == 54)
				{
					rtnValue = 2;
				}
				// No40
				else if(attackWordNo == 40)
				{
					rtnValue = 3;
				}
				break;
			case 27:
				// No27
				if(attackWordNo == 27 || attackWordNo == 56)
				{
					rtnValue = 1;
				}
				// No24
				else if(attackWordNo == 24)
				{
					rtnValue = 2;
				}
				// No32
				else if(attackWordNo == 32)
				{
					rtnValue = 3;
				}
				break;
			case 28:
				// No19
				if(attackWordNo == 19)
				{
					rtnValue = 1;
				}
				// No39
				else if(attackWordNo == 39)
				{
					rtnValue = 2;
				}
				// No46
				else if(attackWordNo == 46)
				{
					rtnValue = 3;
				}
				break;
			case 29:
				// No38
				if(attackWordNo == 38)
				{
					rtnValue = 1;
				}
				// No14
				else if(attackWordNo == 14)
				{
					rtnValue = 2;
				}
				// No54
				else if(attackWordNo == 54)
				{
					rtnValue = 3;
				}
				break;
			case 30:
				// No32
				if(attackWordNo == 32 || attackWordNo == 52)
				{
					rtnValue = 1;
				}
				// No49
				else if(attackWordNo == 49)
				{
					rtnValue = 2;
				}
				// No62
				else if(attackWordNo == 62)
				{
					rtnValue = 3;
				}
				break;
			case 31:
				// No31
				if(attackWordNo == 31 || attackWordNo == 36)
				{
					rtnValue = 1;
				}
				// No35
				else if(attackWordNo == 35)
				{
					rtnValue = 2;
				}
				// No11
				else if(attackWordNo == 11)
				{
					rtnValue = 3;
				}
				break;
			case 32:
				// No29
				if(attackWordNo == 29)
				{
					rtnValue = 1;
				}
				// No57
				else if(attackWordNo == 57)
				{
					rtnValue = 2;
				}
				// No55
				else if(attackWordNo == 55)
				{
					rtnValue = 3;
				}
				break;
			case 33:
				// No16
				if(attackWordNo == 16 || attackWordNo == 18)
				{
					rtnValue = 1;
				}
				// No51
				else if(attackWordNo == 51)
				{
					rtnValue = 2;
				}
				// No61
				else if(attackWordNo == 61)
				{
					rtnValue = 3;
				}
				break;
			case 34:
				// No09
				if(attackWordNo == 9 || attackWordNo == 21)
				{
					rtnValue = 1;
				}
				// No15
				else if(attackWordNo == 15)
				{
					rtnValue = 2;
				}
				// No47
				else if(attackWordNo == 47)
				{
					rtnValue = 3;
				}
				break;
			// Character 35 is the first with two words in both of its first two tiers: 33 and 37
			// give 1, and 30 and 51 give 2.
			case 35:
				// No33
				if(attackWordNo == 33 || attackWordNo == 37)
				{
					rtnValue = 1;
				}
				// No30
				else if(attackWordNo == 30 || attackWordNo == 51)
				{
					rtnValue = 2;
				}
				// No50
				else if(attackWordNo == 50)
				{
					rtnValue = 3;
				}
				break;
			case 36:
				// No06
				if(attackWordNo == 6 || attackWordNo == 8)
				{
					rtnValue = 1;
				}
				// No60
				else if(attackWordNo == 60)
				{
					rtnValue = 2;
				}
				// No16
				else if(attackWordNo == 16)
				{
					rtnValue = 3;
				}
				break;
			case 37:
				// No34
				if(attackWordNo == 34 || attackWordNo == 36)
				{
					rtnValue = 1;
				}
				// No48
				else if(attackWordNo == 48)
				{
					rtnValue = 2;
				}
				// No57
				else if(attackWordNo == 57)
				{
					rtnValue = 3;
				}
				break;
			case 38:
				// No16
				if(attackWordNo == 16 || attackWordNo == 58)
				{
					rtnValue = 1;
				}
				// No54
				else if(attackWordNo == 54)
				{
					rtnValue = 2;
				}
				// No13
				else if(attackWordNo == 13)
				{
					rtnValue = 3;
				}
				break;
			case 39:
				// No21
				if(attackWordNo == 21 || attackWordNo == 48)
				{
					rtnValue = 1;
				}
				// No35
				else if(attackWordNo == 35)
				{
					rtnValue = 2;
				}
				// No28
				else if(attackWordNo == 28)
				{
					rtnValue = 3;
				}
				break;
			// Literals such as 05 here, or 03, 04, 08, 02 and 01 further down, are plain decimal
			// in C#; a leading zero does not make them octal. So 05 equals 5, and character 40
			// scores word 5 at 1 point.
			case 40:
				// No35
				if(attackWordNo == 35 || attackWordNo == 05)
				{
					rtnValue = 1;
				}
				// No04
				else if(attackWordNo == 4 || attackWordNo == 9)
				{
					rtnValue = 2;
				}
				// No37
				else if(attackWordNo == 37 || attackWordNo == 14)
				{
					rtnValue = 3;
				}
				break;
			case 41:
				// No23
				if(attackWordNo == 23 || attackWordNo == 46)
				{
					rtnValue = 1;
				}
				// No28
				else if(attackWordNo == 28)
				{
					rtnValue = 2;
				}
				// No19
				else if(attackWordNo == 19)
				{
					rtnValue = 3;
				}
				break;
			case 42:
				// No44
				if(attackWordNo == 44 || attackWordNo == 03)
				{
					rtnValue = 1;
				}
				// No42
				else if(attackWordNo == 42 || attackWordNo == 33)
				{
					rtnValue = 2;
				}
				// No51
				else if(attackWordNo == 51)
				{
					rtnValue = 3;
				}
				break;
			case 43:
				// No43
				if(attackWordNo == 43 || attackWordNo == 59)
				{
					rtnValue = 1;
				}
				// No12
				else if(attackWordNo == 12)
				{
					rtnValue = 2;
				}
				// No54
				else if(attackWordNo == 54)
				{
					rtnValue = 3;
				}
				break;
			case 44:
				// No39
				if(attackWordNo == 39 || attackWordNo == 41)
				{
					rtnValue = 1;
				}
				// No10
				else if(attackWordNo == 10 || attackWordNo == 51)
				{
					rtnValue = 2;
				}
				// No28
				else if(attackWordNo == 28)
				{
					rtnValue = 3;
				}
				break;
			case 45:
				// No42
				if(attackWordNo == 42 || attackWordNo == 32)
				{
					rtnValue = 1;
				}
				// No04
				else if(attackWordNo == 04 || attackWordNo == 56)
				{
					rtnValue = 2;
				}
				// No31
				else if(attackWordNo == 31 || attackWordNo == 36)
				{
					rtnValue = 3;
				}
				break;
			case 46:
				// No47
				if(attackWordNo == 47 || attackWordNo == 08)
				{
					rtnValue = 1;
				}
				// No14
				else if(attackWordNo == 14 || attackWordNo == 25)
				{
					rtnValue = 2;
				}
				// No07
				else if(attackWordNo == 7)
				{
					rtnValue = 3;
				}
				break;
			case 47:
				// No28
				if(attackWordNo == 28 || attackWordNo == 60)
				{
					rtnValue = 1;
				}
				// No27
				else if(attackWordNo == 27 || attackWordNo == 13)
				{
					rtnValue = 2;
				}
				// No29
				else if(attackWordNo == 29)
				{
					rtnValue = 3;
				}
				break;
			case 48:
				// No48
				if(attackWordNo == 48 || attackWordNo == 02)
				{
					rtnValue = 1;
				}
				// No44
				else if(attackWordNo == 44 || attackWordNo == 62)
				{
					rtnValue = 2;
				}
				// No07
				else if(attackWordNo == 7 || attackWordNo == 01)
				{
					// Character 48's top tier takes 7 or 01, so word 1 scores 3 points here.
					rtnValue = 3;
				}
				break;
			case 49:
				// No46
				if(attackWordNo == 46 || attackWordNo == 45)
				{
					rtnValue = 1;
				}
				// No12
				else if(attackWordNo == 12 || attackWordNo == 55)
				{
					rtnValue = 2;
				}
				// No09
				else if(attackWordNo == 9 || attackWordNo == 63)
				{
					rtnValue = 3;
				}
				break;
			case 50:
				// No50
				if(attackWordNo == 50 || attackWordNo == 54)
				{
					rtnValue = 1;
				}
				// No63
				else if(attackWordNo == 63 || attackWordNo == 15)
				{
					rtnValue = 2;
				}
				// No40
				else if(attackWordNo == 40 || attackWordNo == 61)
				{
					rtnValue = 3;
				}
				break;
		}
		
		// Returns the tier from 0 to 3.
		return rtnValue;
	}

	/// <summary>
	///魔法Noから魔法Lvを返す
	/// </summary>
	public static int getWordLevel(int wordNo)
	{
		// Starts at 1, unlike most tables here, so a word number outside 1 to 63 reports the
		// lowest level rather than 0.
		int rtnValue = 1;
		
		// Word levels rise with the word number: 1 to 20 are all level 1, 21 to 47 go up one level
		// every three words, and 48 to 63 go up one level every four words, ending at level 14.
		switch(wordNo)
		{
			case 1:
				// Words 1 to 20 share level 1, twenty words on one level before the steps begin.
				rtnValue = 1;
				break;
			case 2:
				rtnValue = 1;
				break;
			case 3:
				rtnValue = 1;
				break;
			case 4:
				rtnValue = 1;
				break;
			case 5:
				rtnValue = 1;
				break;
			case 6:
				rtnValue = 1;
				break;
			case 7:
				rtnValue = 1;
				break;
			case 8:
				rtnValue = 1;
				break;
			case 9:
				rtnValue = 1;
				break;
			case 10:
				rtnValue = 1;
				break;
			case 11:
				rtnValue = 1;
				break;
			case 12:
				rtnValue = 1;
				break;
			case 13:
				rtnValue = 1;
				break;
			case 14:
				rtnValue = 1;
				break;
			case 15:
				rtnValue = 1;
				break;
			case 16:
				rtnValue = 1;
				break;
			case 17:
				rtnValue = 1;
				break;
			case 18:
				rtnValue = 1;
				break;
			case 19:
				rtnValue = 1;
				break;
			case 20:
				rtnValue = 1;
				break;
			case 21:
				// Word 21 is the first at level 2. For example, word 30 falls in 30 to 32 and gets
				// level 5.
				rtnValue = 2;
				break;
			case 22:
				rtnValue = 2;
				break;
			case 23:
				rtnValue = 2;
				break;
			case 24:
				rtnValue = 3;
				break;
			case 25:
				rtnValue = 3;
				break;
			case 26:
				rtnValue = 3;
				break;
			case 27:
				rtnValue = 4;
				break;
			case 28:
				rtnValue = 4;
				break;
			case 29:
				rtnValue = 4;
				break;
			case 30:
				rtnValue = 5;
				break;
			case 31:
				rtnValue = 5;
				break;
			case 32:
				rtnValue = 5;
				break;
			case 33:
				rtnValue = 6;
				break;
			case 34:
				rtnValue = 6;
				break;
			case 35:
				rtnValue = 6;
				break;

			case 36:
				rtnValue = 7;
				break;
			case 37:
				rtnValue = 7;
				break;
			case 38:
				rtnValue = 7;
				break;
			case 39:
				rtnValue = 8;
				break;
			case 40:
				rtnValue = 8;
				break;
			case 41:
				rtnValue = 8;
				break;
			case 42:
				rtnValue = 9;
				break;
			case 43:
				rtnValue = 9;
				break;
			case 44:
				rtnValue = 9;
				break;
			case 45:
				rtnValue = 10;
				break;
			case 46:
				rtnValue = 10;
				break;
			case 47:
				rtnValue = 10;
				break;
			case 48:
				// From here the groups widen to four words. Words 48 to 51 are level 11, and 52 to
				// 55 are level 12.
				rtnValue = 11;
				break;
			case 49:
				rtnValue = 11;
				break;
			case 50:
				rtnValue = 11;
				break;
			case 51:
				rtnValue = 11;
				break;
			case 52:
				rtnValue = 12;
				break;
			case 53:
				rtnValue = 12;
				break;
			case 54:
				rtnValue = 12;
				break;
			case 55:
				rtnValue = 12;
				break;
			case 56:
				rtnValue = 13;
				break;
			case 57:
				rtnValue = 13;
				break;
			case 58:
				rtnValue = 13;
				break;
			case 59:
				rtnValue = 13;
				break;
			case 60:
				// Words 60 to 63, the last group, share level 14, the highest in the table.
				rtnValue = 14;
				break;
			case 61:
				rtnValue = 14;
				break;
			case 62:
				rtnValue = 14;
				break;
			case 63:
				rtnValue = 14;
				break;
		}

		// Returns the word's level, or 1 for an unlisted number.
		return rtnValue;
	}
	
	#endregion
	
	#region 道具屋Get
	
	/// <summary>
	/// アイテムNoから値段を返す
	/// </summary>
	public static int getItemCost(int itemNo)
	{
		// Stays 0 for an item outside 1 to 30, so an unknown item is priced at nothing.
		int rtnValue = 0;
		
		// Item prices rise strictly with the item number, from 50 for item 1 to 15000 for item 30.
		// Items later in the list always cost more than earlier ones.
		switch(itemNo)
		{
			case 1:
				// Item 1 is 50. Item 2 jumps to 200, four times as much, after which prices grow
				// in steps of a few hundred to a few thousand.
				rtnValue = 50;
				break;
			case 2:
				rtnValue = 200;
				break;
			case 3:
				rtnValue = 400;
				break;
			case 4:
				rtnValue = 600;
				break;
			case 5:
				rtnValue = 800;
				break;
			case 6:
				rtnValue = 1000;
				break;
			case 7:
				rtnValue = 1200;
				break;
			case 8:
				rtnValue = 1500;
				break;
			case 9:
				rtnValue = 1800;
				break;
			case 10:
				rtnValue = 2000;
				break;
			case 11:
				rtnValue = 2500;
				break;
			case 12:
				rtnValue = 3000;
				break;
			case 13:
				rtnValue = 3200;
				break;
			case 14:
				rtnValue = 3400;
				break;
			case 15:
				rtnValue = 3600;
				break;
			case 16:
				rtnValue = 4000;
				break;
			case 17:
				rtnValue = 4500;
				break;
			case 18:
				rtnValue = 5000;
				break;
			case 19:
				rtnValue = 5200;
				break;
			case 20:
				rtnValue = 5500;
				break;
			case 21:
				rtnValue = 5800;
				break;
			case 22:
				rtnValue = 6200;
				break;
			case 23:
				rtnValue = 6500;
				break;
			case 24:
				rtnValue = 8000;
				break;
			case 25:
				rtnValue = 9000;
				break;
			case 26:
				rtnValue = 10000;
				break;
			case 27:
				rtnValue = 12000;
				break;
			case 28:
				rtnValue = 13000;
				break;
			case 29:
				rtnValue = 14000;
				break;
			case 30:
				rtnValue = 15000;
				break;
		}
		
		// Returns the price, or 0 for an unlisted item.
		return rtnValue;
	}

	/// <summary>
	/// アイテムNoからLvを返す。
	/// </summary>
	public static int getItemLv(int itemNo)
	{
		// Starts at 1, so an unknown item reports level 1 rather than 0.
		int rtnValue = 1;
		
		// Item levels rise in groups. Items 1 and 2 are level 1, then three items per level up to
		// level 7 (items 18 to 20), then two items per level from level 8 to level 12. For
		// example, item 22 is level 8 and item 30 is level 12.
		switch(itemNo)
		{
			case 1:
				rtnValue = 1;
				break;
			case 2:
				rtnValue = 1;
				break;
			case 3:
				rtnValue = 2;
				break;
			case 4:
				rtnValue = 2;
				break;
			case 5:
				rtnValue = 2;
				break;
			case 6:
				rtnValue = 3;
				break;
			case 7:
				rtnValue = 3;
				break;
			case 8:
				rtnValue = 3;
				break;
			case 9:
				rtnValue = 4;
				break;
			case 10:
				rtnValue = 4;
				break;
			case 11:
				rtnValue = 4;
				break;
			case 12:
				rtnValue = 5;
				break;
			case 13:
				rtnValue = 5;
				break;
			case 14:
				rtnValue = 5;
				break;
			case 15:
				rtnValue = 6;
				break;
			case 16:
				rtnValue = 6;
				break;
			case 17:
				rtnValue = 6;
				break;
			case 18:
				rtnValue = 7;
				break;
			case 19:
				rtnValue = 7;
				break;
			case 20:
				rtnValue = 7;
				break;
			case 21:
				rtnValue = 8;
				break;
			case 22:
				rtnValue = 8;
				break;
			case 23:
				rtnValue = 9;
				break;
			case 24:
				rtnValue = 9;
				break;
			case 25:
				rtnValue = 10;
				break;
			case 26:
				rtnValue = 10;
				break;
			case 27:
				rtnValue = 11;
				break;
			case 28:
				rtnValue = 11;
				break;
			case 29:
				rtnValue = 12;
				break;
			case 30:
				rtnValue = 12;
				break;
		}

		// Returns the level, or 1 for an unlisted item.
		return rtnValue;
	}
	
	/// <summary>
	/// アイテムNoからテキストを返す
	/// </summary>
	public static string getItemText(int itemNo)
	{
		// Stays empty for an item outside 1 to 30.
		string rtnValue = string.Empty;
		
		// Item descriptions use the same 1 to 30 numbering as getItemName and getItemCost. Each is
		// a quoted line padded with trailing spaces.
		switch(itemNo)
		{
			case 1:
				rtnValue = "「清苦」   ";
				break;
			case 2:
				rtnValue = "「很好吃」    ";
				break;
			case 3:
				rtnValue = "「可以击退魔物的道具」 ";
				break;
			case 4:
				rtnValue = "「旅人的必需品」";
				break;
			case 5:
				rtnValue = "「传闻是贵重植物的种子」   ";
				break;
			case 6:
				rtnValue = "「旅人套装1」   ";
				break;
			case 7:
				rtnValue = "「可以恢复MP」  ";
				break;
			case 8:
				rtnValue = "「旅人套装2」   ";
				break;
			case 9:
				rtnValue = "「旅人套装3」   ";
				break;
			case 10:
				rtnValue = "「能弹出美丽的音色」  ";
				break;
			case 11:
				rtnValue = "「迷之技术做出的产品」  ";
				break;
			case 12:
				rtnValue = "「装备后可以提升魔力」  ";
				break;
			case 13:
				rtnValue = "「受部分人欢迎的香料」 ";
				break;
			case 14:
				rtnValue = "「祈求旅人平安的雕像」 ";
				break;
			case 15:
				rtnValue = "「拿着武器就安心」 ";
				break;
			case 16:
				rtnValue = "「村里活动的时候要用」 ";
				break;
			case 17:
				rtnValue = "「谁都希望得到的高价物」 ";
				break;
			case 18:
				rtnValue = "「记载了很多魔法的书」    ";
				break;
			case 19:
				rtnValue = "「没有打不开的门」     ";
				break;
			case 20:
				rtnValue = "「美丽的高级品」";
				break;
			case 21:
				rtnValue = "「一年只有几次机会看到的贵重品」";
				break;
			case 22:
				rtnValue = "「熟练冒险者套装1」   ";
				break;
			case 23:
				rtnValue = "「熟练冒险者套装2」   ";
				break;
			case 24:
				rtnValue = "「熟练冒险者套装3」   ";
				break;
			case 25:
				rtnValue = "「熟练冒险者套装4」   ";
				break;
			case 26:
				rtnValue = "「可以治愈重伤」     ";
				break;
			case 27:
				rtnValue = "「別名不死鸟的羽毛」";
				break;
			case 28:
				rtnValue = "「可以给人传话」  ";
				break;
			case 29:
				rtnValue = "「冒险者都想要的东西」   ";
				break;
			case 30:
				rtnValue = "「保存魔力的贵重物品」    ";
				break;
		}
		
		// Returns the description, or the empty string for an unlisted item.
		return rtnValue;
	}
	
	#endregion
	
	#region 育成屋Get
	
	/// <summary>
	/// 強化タイトル名を返す
	/// </summary>
	public static string getPowerUpTitle(int titleNo)
	{
		// Stays empty for a title number outside 1 to 7.
		string rtnValue = string.Empty;
		
		// Seven upgrade titles, the same count as getPowerUpDetailText's entries and the
		// getPowerUpCostType1 to 7 methods. Adding an upgrade means touching each of these.
		switch(titleNo)
		{
			case 1:
				rtnValue = "猫粮   ";
				break;
			case 2:
				rtnValue = "语言力量  ";
				break;
			case 3:
				rtnValue = "道具屋";
				break;
			case 4:
				rtnValue = "口击力";
				break;
			case 5:
				rtnValue = "压力    ";
				break;
			case 6:
				rtnValue = "金运";
				break;
			case 7:
				rtnValue = "村人交流 ";
				break;
		}
		
		// Returns the title, or the empty string for an unlisted number.
		return rtnValue;
	}
	
	/// <summary>
	/// アップNoから詳細テキストを返す
	/// </summary>
	public static string getPowerUpDetailText(int upNo)
	{
		// Stays empty for an upgrade number outside 1 to 7.
		string rtnValue = string.Empty;
		
		// Each of the seven cases holds a one-line description. The numbering is the same as
		// getPowerUpTitle's.
		switch(upNo)
		{
			case 1:
				rtnValue = "收获的金币增加       ";
				break;
			case 2:
				rtnValue = "语言魔法增加   ";
				break;
			case 3:
				rtnValue = "道具屋的物品增加   ";
				break;
			case 4:
				rtnValue = "口击回数增加  ";
				break;
			case 5:
				rtnValue = "战斗后奖励金币发生率UP         ";
				break;
			case 6:
				rtnValue = "奖励金币的金币量UP       ";
				break;
			case 7:
				rtnValue = "和村民交谈的内容增加    ";
				break;
		}
		
		// Returns the description, or the empty string for an unlisted number.
		return rtnValue;
	}
	
	/// <summary>
	/// 猫の餌のlvから値段を返す
	/// </summary>
	public static int getPowerUpCostType1(int powerUpLv)
	{
		// Stays 0 for level 0, negative levels and anything above 5. This is distinct from the −1
		// returned at level 5, so a caller can tell the last listed level apart from an unlisted
		// one.
		int rtnValue = 0;
		
		// Four priced levels rising 200, 1000, 2500, 10000, then −1 at level 5. Every cost table
		// below follows this shape: ascending positive prices, then −1 at the level after the last
		// price.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 200;
				break;
			case 2:
				rtnValue = 1000;
				break;
			case 3:
				rtnValue = 2500;
				break;
			case 4:
				rtnValue = 10000;
				break;
			case 5:
				// −1 marks level 5 specially. Any caller comparing a coin total against this value
				// needs to handle the negative explicitly, because a plain "coins ≥ cost" check
				// would pass.
				rtnValue = -1;
				break;
		}
		
		// Returns the cost, −1 at level 5, or 0 outside 1 to 5.
		return rtnValue;
	}

	/// <summary>
	/// キャラの名前Lvから値段を返す
	/// </summary>
	public static int getPowerUpCostType2(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 14.
		int rtnValue = 0;
		
		// The longest cost table: 100, 500, then steps of 500 up to 4000 at level 9, then 5000,
		// 6000, 8000, 12000. Level 14 returns −1.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 100;
				break;
			case 2:
				rtnValue = 500;
				break;
			case 3:
				rtnValue = 1000;
				break;
			case 4:
				rtnValue = 1500;
				break;
			case 5:
				rtnValue = 2000;
				break;
			case 6:
				rtnValue = 2500;
				break;
			case 7:
				rtnValue = 3000;
				break;
			case 8:
				rtnValue = 3500;
				break;
			case 9:
				rtnValue = 4000;
				break;
			case 10:
				rtnValue = 5000;
				break;
			case 11:
				rtnValue = 6000;
				break;
			case 12:
				rtnValue = 8000;
				break;
			case 13:
				rtnValue = 12000;
				break;
			case 14:
				// Level 14 gives −1, the marker at the end of this thirteen-price table.
				rtnValue = -1;
				break;
		}
		
		return rtnValue;
	}

	/// <summary>
	/// 道具屋所持No2から値段を返す
	/// </summary>
	public static int getPowerUpCostType3(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 12.
		int rtnValue = 0;
		
		// Eleven prices from 100 up to 8000, with uneven steps (500 to 1200 is the first large
		// jump). Level 12 returns −1.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 100;
				break;
			case 2:
				rtnValue = 300;
				break;
			case 3:
				rtnValue = 500;
				break;
			case 4:
				rtnValue = 1200;
				break;
			case 5:
				rtnValue = 1800;
				break;
			case 6:
				rtnValue = 2500;
				break;
			case 7:
				rtnValue = 2800;
				break;
			case 8:
				rtnValue = 4000;
				break;
			case 9:
				rtnValue = 6000;
				break;
			case 10:
				rtnValue = 7000;
				break;
			case 11:
				rtnValue = 8000;
				break;
			case 12:
				rtnValue = -1;
				break;
		}
		
		return rtnValue;
	}

	/// <summary>
	/// ボタンれんだから値段を返す
	/// </summary>
	public static int getPowerUpCostType4(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 6.
		int rtnValue = 0;
		
		// Five prices that grow quickly: 100, then 3000, 5000, 10000, 20000. Level 6 returns −1.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 100;
				break;
			case 2:
				rtnValue = 3000;
				break;
			case 3:
				rtnValue = 5000;
				break;
			case 4:
				rtnValue = 10000;
				break;
			case 5:
				rtnValue = 20000;
				break;
			case 6:
				rtnValue = -1;
				break;
		}
		
		return rtnValue;
	}

	/// <summary>
	/// ストレス回数から値段を返す
	/// </summary>
	public static int getPowerUpCostType5(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 5.
		int rtnValue = 0;
		
		// Four prices, 500, 2000, 8000, 15000, with −1 at level 5.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 500;
				break;
			case 2:
				rtnValue = 2000;
				break;
			case 3:
				rtnValue = 8000;
				break;
			case 4:
				rtnValue = 15000;
				break;
			case 5:
				rtnValue = -1;
				break;
		}
		
		return rtnValue;
	}

	/// <summary>
	/// 金運Lvから値段を返す
	/// </summary>
	public static int getPowerUpCostType6(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 5.
		int rtnValue = 0;
		
		// Has exactly the same prices and −1 position as getPowerUpCostType5. Changing one does
		// not change the other.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 500;
				break;
			case 2:
				rtnValue = 2000;
				break;
			case 3:
				rtnValue = 8000;
				break;
			case 4:
				rtnValue = 15000;
				break;
			case 5:
				rtnValue = -1;
				break;
		}
		
		return rtnValue;
	}

	/// <summary>
	/// ガセ率から値段を返す
	/// </summary>
	public static int getPowerUpCostType7(int powerUpLv)
	{
		// Stays 0 for levels outside 1 to 5.
		int rtnValue = 0;
		
		// The cheapest four-step table: 300, 600, 1000, 2000, then −1 at level 5.
		switch(powerUpLv)
		{
			case 1:
				rtnValue = 300;
				break;
			case 2:
				rtnValue = 600;
				break;
			case 3:
				rtnValue = 1000;
				break;
			case 4:
				rtnValue = 2000;
				break;
			case 5:
				rtnValue = -1;
				break;
		}
		
		// Returns the cost, −1 at level 5, or 0 outside 1 to 5.
		return rtnValue;
	}
	
	#endregion
	
	#region ストレス値Get

	/// <summary>
	/// 人物attackLvのボーナスフラグを確認する
	/// </summary>
	public static bool getBonusFlg(int bonusLv)
	{
		// Stays false for any bonusLv outside 1 to 5, so an unknown level never grants the bonus.
		bool rtnValue = false;
		
		// Exclusive bound for Range(int, int), so randam falls in 1 to 100. Each "randam <= n"
		// test below therefore succeeds with exactly n% probability.
		int max = 101;
		// Drawn once per call, before the level is checked. Each call is an independent roll.
		int randam = UnityEngine.Random.Range(1,max);
		
		// The chance rises five points per level: 40%, 45%, 50%, 55% and 60% for levels 1 to 5.
		// For example, at level 3 a draw of 50 passes and 51 fails.
		switch(bonusLv)
		{
			case 1:
				// At level 1, draws 1 to 40 pass: 40 of the 100 possible values.
				if(randam <= 40)
				{
					rtnValue = true;
				}
				break;
			case 2:
				if(randam <= 45)
				{
					rtnValue = true;
				}
				break;
			case 3:
				if(randam <= 50)
				{
					rtnValue = true;
				}
				break;
			case 4:
				if(randam <= 55)
				{
					rtnValue = true;
				}
				break;
			case 5:
				if(randam <= 60)
				{
					rtnValue = true;
				}
				break;
		}
		
		// Returns whether the roll landed at or below the level's threshold.
		return rtnValue;
	}

	/// <summary>
	/// 人物の会話情報を入手する。
	/// </summary>
	public static int getGossipValue(int gossipLv)
	{
		// Stays 1 for a gossipLv outside 1 to 5, so an unknown level always gives the first gossip
		// line.
		int rtnValue = 1;
		
		// Exclusive upper bounds for Range(int, int). Level n draws from 1 to 10n, so each level
		// opens ten more gossip lines than the one below.
		int max10 = 11;
		int max20 = 21;
		int max30 = 31;
		int max40 = 41;
		int max50 = 51;
		
		switch(gossipLv)
		{
			case 1:
				// Level 1 draws 1 to 10 with equal odds.
				rtnValue = UnityEngine.Random.Range(1,max10);
				break;
			case 2:
				rtnValue = UnityEngine.Random.Range(1,max20);
				break;
			case 3:
				rtnValue = UnityEngine.Random.Range(1,max30);
				break;
			case 4:
				rtnValue = UnityEngine.Random.Range(1,max40);
				break;
			case 5:
				// Level 5's bound of 51 yields at most 50, the last case getGossipTalk lists, so
				// every result has a line.
				rtnValue = UnityEngine.Random.Range(1,max50);
				break;
		}
		
		
		// The result is meant to be passed to getGossipTalk, whose cases 1 to 50 cover every value
		// this can return.
		return rtnValue;
	}
	
	/// <summary>
	/// 人物の会話を取得する
	/// </summary>
	public static string getGossipTalk(int gossipValue)
	{
		// Stays empty for a gossipValue outside 1 to 50.
		string rtnValue = string.Empty;
		
		// Fifty gossip lines keyed by the number from getGossipValue. Lower numbers are reachable
		// at every gossip level; higher ones only at higher levels.
		switch(gossipValue)
		{
			case 1:
				// Each line starts with an asterisk before its quoted text and carries trailing
				// spaces, unlike the cat lines and item texts.
				rtnValue = "*「果然要冒险的话装备最重要啊!」";
				break;
			case 2:
				rtnValue = "*「最近的冒险者都没什么本事，我很困扰啊」     ";
				break;
			case 3:
				rtnValue = "*「路痴是阻碍你出去冒险的致命障碍」  ";
				break;
			case 4:
				rtnValue = "*「MP少的要死居然还敢喋喋不休。」           ";
				break;
			case 5:
				rtnValue = "*「旅行指南？・・对冒险者来说体力很重要・・嗯嗯」 ";
				break;
			case 6:
				rtnValue = "*「那・・就告别村民踏上旅行吧」    ";
				break;
			case 7:
				rtnValue = "*「害怕不管做什么都没有结果」    ";
				break;
			case 8:
				rtnValue = "*「人总有擅长和不擅长的事嘛」      ";
				break;
			case 9:
				rtnValue = "*「异国人真是非常罕见吗？」      ";
				break;
			case 10:
				rtnValue = "*「完全没看到派人来啊，下次再来看看」        ";
				break;
			case 11:
				rtnValue = "*「完全没看到人嘛，这次就算了吧」         ";
				break;
			case 12:
				rtnValue = "*「最近因为健忘的事很困扰呢」      ";
				break;
			case 13:
				rtnValue = "*「有钱就好了」      ";
				break;
			case 14:
				rtnValue = "*「这之前的勇者，可是带着整整一个团队啊」    ";
				break;
			case 15:
				rtnValue = "*「无论做什么都不行!」      ";
				break;
			case 16:
				rtnValue = "*「上次和国王见面了，真是高贵的人呢」    ";
				break;
			case 17:
				rtnValue = "*「公主很调皮你知道吗？」  ";
				break;
			case 18:
				rtnValue = "*「啊・・・回到故乡了」  ";
				break;
			case 19:
				rtnValue = "*「今天旷课算了!」    ";
				break;
			case 20:
				rtnValue = "*「秘密宝藏到底隐藏在哪里・・」  ";
				break;
			case 21:
				rtnValue = "*「旅行指南？・・真是消除了我没有装备的不安啊」       ";
				break;
			case 22:
				rtnValue = "*「呜呜・・坐船就像喝醉了一样」      ";
				break;
			case 23:
				rtnValue = "*「我对会魔法和有特殊能力的人都很尊敬」     ";
				break;
			case 24:
				rtnValue = "*「关键时刻就退缩!我要锻炼胆量」       ";
				break;
			case 25:
				rtnValue = "*「不要看那个带着奇怪头饰的人!」         ";
				break;
			case 26:
				rtnValue = "*「终于把火扑灭了，好可怕」         ";
				break;
			case 27:
				rtnValue = "*「好在意伟人阶级是什么样啊」      ";
				break;
			case 28:
				rtnValue = "*「不管做什么都要钱・・好痛苦」    ";
				break;
			case 29:
				rtnValue = "*「没有以前那么好了啊・・・」    ";
				break;
			case 30:
				rtnValue = "*「什么鬼!吃起来感觉好奇怪」        ";
				break;
			case 31:
				rtnValue = "*「那个人・・看起来很可怕，其实很温柔」 ";
				break;
			case 32:
				rtnValue = "*「今早被噩梦吓醒了」      ";
				break;
			case 33:
				rtnValue = "*「好想成为人上人啊」      ";
				break;
			case 34:
				rtnValue = "*「咦？看来是隔壁村子搞错了什么吧・・」    ";
				break;
			case 35:
				rtnValue = "*「马的状况很好啊，看来今天可以出远门」    ";
				break;
			case 36:
				rtnValue = "*「想要卖衣服・・运气不好・・」      ";
				break;
			case 37:
				rtnValue = "*「还要为村民穿什么操心!」        ";
				break;
			case 38:
				rtnValue = "*「不愧是勇者真有领导的样子!」      ";
				break;
			case 39:
				rtnValue = "*「呜呜，我想家了・・」          ";
				break;
			case 40:
				rtnValue = "*「外面全是魔物好可怕・・・」    ";
				break;
			case 41:
				rtnValue = "*「喂，快点出去买啦!」        ";
				break;
			case 42:
				rtnValue = "*「有知识的反而不会慌乱吧。」        ";
				break;
			case 43:
				rtnValue = "*「既然降生到了这个世界上，就要起个好名字吧」      ";
				break;
			case 44:
				rtnValue = "*「什么？你刚刚说的都是骗人的!」 ";
				break;
			case 45:
				rtnValue = "*「空闲的时候看看书吧」    ";
				break;
			case 46:
				rtnValue = "*「这里这里那里那里・・(不是很擅长说话)」   ";
				break;
			case 47:
				rtnValue = "*「这是老妈给我的，属于我的宝物。」         ";
				break;
			case 48:
				rtnValue = "*「居然想要挑战勇者，很厉害嘛」      ";
				break;
			case 49:
				rtnValue = "*「人品原来真是看脸的啊。」     ";
				break;
			case 50:
				rtnValue = "*「感觉魔王不会轻易被打倒・・要去帮助勇者」   ";
				break;
		}
		
		// Returns the line, or the empty string for an unlisted number.
		return rtnValue;
	}
	#endregion

}
