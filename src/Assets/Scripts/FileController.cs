/*
 * Stores serializable objects in PlayerPrefs by binary-serializing them and saving the bytes as a
 * Base64 string under a key, and reads them back the same way. The instance methods wrap this for
 * SaveData under the key AppSave, and save also flushes PlayerPrefs.
 */
using UnityEngine;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System;

public class FileController : MonoBehaviour {

	public static bool Save<T>(string prefKey, T serializableObject)
	{
		MemoryStream memoryStream = new MemoryStream();
		BinaryFormatter binaryFormatter = new BinaryFormatter();
		
		binaryFormatter.Serialize(memoryStream, serializableObject);
		string value = Convert.ToBase64String(memoryStream.ToArray());
		
		try
		{
			// If SetString throws PlayerPrefsException, the method returns false instead of
			// throwing.
			PlayerPrefs.SetString(prefKey, value);
		}
		catch (PlayerPrefsException)
		{
			return false;
		}
		
		return true;
	}
	
	public static T Load<T>(string prefKey)
	{
		if (!PlayerPrefs.HasKey(prefKey))
		{
			// A missing key yields default(T), which is null for SaveData, so callers must check
			// for it.
			return default(T);
		}
		
		BinaryFormatter binaryFormatter = new BinaryFormatter();
		string data = PlayerPrefs.GetString(prefKey);
		MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(data));
		T serializableObject = (T)binaryFormatter.Deserialize(memoryStream);
		
		return serializableObject;
	}

	public void save(SaveData data)
	{
		FileController.Save<SaveData>("AppSave",data);
		PlayerPrefs.Save ();
	}

	public SaveData load()
	{

		SaveData savedata = FileController.Load<SaveData>("AppSave");
		if (savedata != null)
		{
			return savedata;
		}
		return null;
	}


}
