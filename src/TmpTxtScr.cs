[System.Serializable]
public class TmpTxtScr : UnityEngine.MonoBehaviour {
	public TmpTxtScr() {
	}
	public void Start() {
		// Lives two seconds. At 0.1 units per second it rises 0.2 in total.
		UnityEngine.Object.Destroy((UnityEngine.Object)((UnityEngine.Component)this).gameObject, 2f);
	}
	public void Update() {
		float newY = ((UnityEngine.Component)this).transform.position.y + 0.1f * UnityEngine.Time.deltaTime;
		UnityEngine.Vector3 pos = ((UnityEngine.Component)this).transform.position;
		pos.y = newY;
		((UnityEngine.Component)this).transform.position = pos;
	}
}
