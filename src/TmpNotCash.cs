/// <summary>
/// Shows the GUIText and its NotBG child while the static showme is above 1, counting it down 2 per
/// second; a showme of 3 shows them for one second.
/// </summary>
[System.Serializable]
public class TmpNotCash : UnityEngine.MonoBehaviour {
	[System.NonSerialized]
	public static float showme;
	public void Start() {
		TmpNotCash.showme = 0;
	}
	public void Update() {
		if (!(TmpNotCash.showme <= 1)) {
			TmpNotCash.showme -= 2 * UnityEngine.Time.deltaTime;
			this.guiText.enabled = true;
			this.transform.Find("NotBG").gameObject.SetActive(true);
		} else {
			this.guiText.enabled = false;
			this.transform.Find("NotBG").gameObject.SetActive(false);
		}
	}
}
