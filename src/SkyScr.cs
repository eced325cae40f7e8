/// <summary>
/// On start, levels 5 to 7 and 12 to 14 get the night sky texture and the DrawNightGfx child's GUI
/// texture, then this component removes itself after one second.
/// </summary>
[System.Serializable]
public class SkyScr : UnityEngine.MonoBehaviour {
	public UnityEngine.Texture2D SkyNight;
	public void Start() {
		if (SaveLoadScr.lvlsel > 4 && SaveLoadScr.lvlsel < 8) {
			this.renderer.material.mainTexture = SkyNight;
			this.transform.Find("DrawNightGfx").guiTexture.enabled = true;
		}
		if (SaveLoadScr.lvlsel > 11 && SaveLoadScr.lvlsel < 15) {
			this.renderer.material.mainTexture = SkyNight;
			this.transform.Find("DrawNightGfx").guiTexture.enabled = true;
		}
		UnityEngine.Object.Destroy(this, 1f);
	}
}
