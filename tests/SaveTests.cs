/*
 * Tests that the save outlives a restart, and that ListSerialize gives back a list only as the
 * type it was written as.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using StandIn;
using UnityEngine;
using Xunit;

// saving and lists
public class SaveTests : SceneTest {
	[Fact]
	public void SaveDataOutlivesARestart() {
		// FileController.save writes the whole SaveData. After Restart, Save shows the values read
		// back from the prefs.
		new FileController().save(new SaveData { myCoin = 123, isTutorial = false, powerUpTypeLv3 = 4, myItemList = ListSerialize.Serialize(new List<int> { 2, 7 }) });
		Restart();

		Assert.Equal(123, Save.myCoin);
		Assert.False(Save.isTutorial);
		Assert.Equal(4, Save.powerUpTypeLv3);
		Assert.Equal(new List<int> { 2, 7 }, List(Save.myItemList));
	}

	[Fact]
	public void ListsComeBackOnlyAsTheTypeAskedFor() {
		// A round trip keeps the order, 3, 1, 2, and not a sorted one.
		Assert.Equal(new List<int> { 3, 1, 2 }, ListSerialize.Deserialize<List<int>>(ListSerialize.Serialize(new List<int> { 3, 1, 2 })));
		// the string holds the list and nothing past it, as FileController writes it
		FileController.Save("list", new List<int> { 3, 1, 2 });
		Assert.Equal(PlayerPrefs.GetString("list"), ListSerialize.Serialize(new List<int> { 3, 1, 2 }));
		// A list of strings, or a whole SaveData, read as List<int> must throw
		// SerializationException rather than yield a list.
		Assert.Throws<SerializationException>(() => ListSerialize.Deserialize<List<int>>(ListSerialize.Serialize(new List<string> { "a" })));
		Assert.Throws<SerializationException>(() => ListSerialize.Deserialize<List<int>>(ListSerialize.Serialize(new SaveData())));
	}
}
