/*
 * Plays music and effects through two AudioSources added in Awake: a looping BGM source whose clip
 * is replaced on each PlayBGM, and an effects source for overlapping one-shots; clips load by name
 * from Resources.
 */
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager> {

	private AudioSource bgmSource;
	private AudioSource seSource;

	void Awake(){
		bgmSource = gameObject.AddComponent<AudioSource>();
		bgmSource.loop = true;
		seSource = gameObject.AddComponent<AudioSource>();
	}

	//BGM再生
	public void PlayBGM(string name){
		bgmSource.clip = Resources.Load("bgm/" + name, typeof(AudioClip)) as AudioClip;
		bgmSource.Play();
	}

	//SE再生
	public void PlaySE(string name){
		seSource.PlayOneShot(Resources.Load("se/" + name, typeof(AudioClip)) as AudioClip);
	}

	//BGM停止
	public void StopBGM(){
		bgmSource.Stop();
	}

	//消音
	public void MuteSound(bool isMute){
		bgmSource.mute = isMute;
		seSource.mute = isMute;
	}
}
