/*
 * Gives each subclass T one instance, created on first access on a new GameObject named after T
 * that survives scene loads.
 */
using UnityEngine;

public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	private static T instance;

	public static T Instance {
		get {
			//シーンに無いので初回に生成し、シーンを跨いで残す
			if(instance == null){
				instance = new GameObject(typeof(T).Name).AddComponent<T>();
				DontDestroyOnLoad(instance.gameObject);
			}
			return instance;
		}
	}
}
