/*
 * Awake loads the save through an added FileController; when load returns null, it keeps and saves
 * new defaults.
 */
using UnityEngine;

public class SaveManager : SingletonMonoBehaviour<SaveManager> {

	public SaveData saveData;

	void Awake(){
		FileController fileController = gameObject.AddComponent<FileController>();
		saveData = fileController.load();
		//セーブが無ければ新規作成
		if(saveData == null){
			saveData = new SaveData();
			fileController.save(saveData);
		}
	}
}
