/*
 * Fades the screen to black over interval seconds, loads the named scene, then fades back in.
 * While a fade runs, OnGUI draws a full-screen black texture at the current alpha. Callers reach
 * it through the singleton Instance.
 */
using UnityEngine;
using System.Collections;

public class FadeManager : SingletonMonoBehaviour<FadeManager> {
	
	private Texture2D blackTexture;
	private float fadeAlpha = 0f;
	private bool isFading;

	void Awake(){ blackTexture = Texture2D.blackTexture; }
	
	public void OnGUI(){
		if(isFading){
			GUI.color = new Color(0,0,0,fadeAlpha);
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),blackTexture);
		}
	}
	
	public void LoadLevel(string scene, float interval){
		StartCoroutine(TransScene (scene, interval));
	}
	
	private IEnumerator TransScene(string scene,float interval){

		isFading = true;
		
		float time = 0;
		while(time <= interval){
			// Alpha rises from 0 to 1 with elapsed time. For example, with an interval of 0.5,
			// alpha is 0.5 at 0.25 seconds.
			fadeAlpha = Mathf.Lerp(0f,1f,time/interval);
			time += Time.deltaTime;
			yield return 0;
		}

		Application.LoadLevel(scene);

		time = 0;
		while(time <= interval){
			// Mirror of the first loop: alpha falls from 1 to 0 after the new scene is requested.
			fadeAlpha = Mathf.Lerp(1f,0f,time/interval);
			time += Time.deltaTime;
			yield return 0;
		}
		
		isFading = false;
	}
}
