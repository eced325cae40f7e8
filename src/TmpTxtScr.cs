/// <summary>
/// Drifts upward 0.1 units per second and destroys its object two seconds after starting.
/// </summary>
[System.Serializable]
public class TmpTxtScr : UnityEngine.MonoBehaviour {
	public void Start() {
		UnityEngine.Object.Destroy(this.gameObject, 2f);
	}
	public void Update() {
		float newY = this.transform.position.y + 0.1f * UnityEngine.Time.deltaTime;
		UnityEngine.Vector3 pos = this.transform.position;
		pos.y = newY;
		this.transform.position = pos;
	}
}
