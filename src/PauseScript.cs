using UnityEngine;

public class PauseScript : MonoBehaviour {

	/// <summary>
	/// GameStopped is read by the traffic and the resume button; BtnResume raises doresume.
	/// </summary>
	[System.NonSerialized]
 public static bool GameStopped;
	[System.NonSerialized]
 public static bool doresume;

	public GameObject pauseMenu;

	void Start () {
		// Statics outlive a reload, so a level never starts paused.
		GameStopped = false;
		doresume = false;
	}

	void Update () {
		if( Input.touchCount > 0 ){
			for(int i=0; i < Input.touchCount; i++){
				Touch touch = Input.GetTouch(i);
				if(touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)){
					// Time and sound stop; the exit and retry buttons set both back.
					GameStopped = true;
					Time.timeScale = 0;
					AudioListener.volume = 0;
					pauseMenu.SetActive(true);
				}
			}
		}

		if(doresume==true)
		{
			doresume = false;
			GameStopped = false;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			pauseMenu.SetActive(false);
		}
	}
}
