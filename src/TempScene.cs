/// <summary>
/// Waits 0.1 seconds, then loads the scene at build index 1.
/// </summary>
[System.Serializable]
public class TempScene : UnityEngine.MonoBehaviour {
	public System.Collections.IEnumerator Start() {
		yield return new UnityEngine.WaitForSeconds(0.1f);
		UnityEngine.Application.LoadLevel(1);
	}
}
