/// <summary>
/// Spins at 100 degrees per second about y; when the player touches it while GameInit.hasDeadguy is
/// set, it grants 5 seconds and 100 money, plays its sound and spawns tmpText.
/// </summary>
[System.Serializable]
public class StarPickScr : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject tmpText;
	public void Update() {
		float angle = 100 * UnityEngine.Time.time;
		UnityEngine.Vector3 euler = this.transform.localEulerAngles;
		euler.y = angle;
		this.transform.localEulerAngles = euler;
	}
	public void OnTriggerEnter(UnityEngine.Collider other) {
		if (other.gameObject.tag == "Player" && GameInit.hasDeadguy) {
			// Moving the star away instead of destroying it at once keeps it, and its audio, alive
			// one more second.
			int hiddenY = -999;
			UnityEngine.Vector3 pos = this.transform.position;
			pos.y = hiddenY;
			this.transform.position = pos;
			DrawTime.GameTime += 5;
			SaveLoadScr.gmney += 100;
			DrawBestTm.updtxt = true;
			this.audio.Play();
			UnityEngine.Object.Instantiate(this.tmpText, new UnityEngine.Vector3(0.5f, 0.6f, 100), UnityEngine.Quaternion.identity);
			UnityEngine.Object.Destroy(this.gameObject, 1f);
		}
	}
}
