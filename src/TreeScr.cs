/// <summary>
/// Each frame turns this object to face opposite the main camera's view, sharing its up, as a
/// billboard.
/// </summary>
[System.Serializable]
public class TreeScr : UnityEngine.MonoBehaviour {
	public void Update() {
		this.transform.LookAt(this.transform.position + UnityEngine.Camera.main.transform.rotation * UnityEngine.Vector3.back, UnityEngine.Camera.main.transform.rotation * UnityEngine.Vector3.up);
	}
}
