/// <summary>
/// Spawns one of four car prefabs below this object's x and z while the shared GameInit.AICars
/// count is under 10. Start picks a first delay and car, then after two seconds finds the
/// Player-tagged object; until then LateUpdate does nothing. Spawns are tried only when the player
/// is more than 100 and less than 230 units away.
/// </summary>
[System.Serializable]
public class SpnAICarScr : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject CarPrefA;
	public UnityEngine.GameObject CarPrefB;
	public UnityEngine.GameObject CarPrefC;
	public UnityEngine.GameObject CarPrefD;
	private float spnTimer;
	private bool actv;
	private UnityEngine.GameObject player;
	private int spnCar;
	public SpnAICarScr() {
		this.spnCar = 1;
	}
	public System.Collections.IEnumerator Start() {
		// Integer Random.Range excludes its upper bound, so spnCar is 1 to 4 and the first timer
		// is 3 to 6.
		this.spnTimer = 2 + UnityEngine.Random.Range(1, 5);
		this.spnCar = UnityEngine.Random.Range(1, 5);
		yield return new UnityEngine.WaitForSeconds(2f);
		this.player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
	}
	public void LateUpdate() {
		if (this.player) {
			// The timer falls 2 per second, so a reset of 6 to 9 lasts 2.5 to 4 seconds before
			// dropping below 1.
			this.spnTimer -= 2 * UnityEngine.Time.deltaTime;
			float distance = UnityEngine.Vector3.Distance(this.player.transform.position, this.transform.position);
			if (!(distance <= 100) && !(distance >= 230) && !(this.spnTimer >= 1)) {
				// Timer and car are re-rolled even if the check below blocks the spawn, so a
				// blocked attempt waits a full cycle.
				this.spnTimer = 5 + UnityEngine.Random.Range(1, 5);
				this.spnCar = UnityEngine.Random.Range(1, 5);
				// Any collider within 6 units of the point at height 105 above the spawner blocks
				// the spawn.
				UnityEngine.Collider[] colliders = UnityEngine.Physics.OverlapSphere(new UnityEngine.Vector3(this.transform.position.x, 105, this.transform.position.z), 6f);
				if (colliders.Length == 0 && GameInit.AICars < 10) {
					GameInit.AICars += 1;
					UnityEngine.GameObject car = null;
					if (this.spnCar == 1) {
						car = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.CarPrefA, new UnityEngine.Vector3(this.transform.position.x, 98.7f, this.transform.position.z), UnityEngine.Quaternion.identity);
						car.transform.Rotate(0, this.transform.localEulerAngles.y + 90, 0f);
					}
					if (this.spnCar == 2) {
						car = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.CarPrefB, new UnityEngine.Vector3(this.transform.position.x, 101, this.transform.position.z), UnityEngine.Quaternion.identity);
						car.transform.Rotate(0, this.transform.localEulerAngles.y + 90, 0f);
					}
					if (this.spnCar == 3) {
						car = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.CarPrefC, new UnityEngine.Vector3(this.transform.position.x, 98.7f, this.transform.position.z), UnityEngine.Quaternion.identity);
						car.transform.Rotate(0, this.transform.localEulerAngles.y + 90, 0f);
					}
					if (this.spnCar == 4) {
						car = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.CarPrefD, new UnityEngine.Vector3(this.transform.position.x, 99.5f, this.transform.position.z), UnityEngine.Quaternion.identity);
						car.transform.Rotate(0, this.transform.localEulerAngles.y + 90, 0f);
					}
				}
			}
		}
	}
}
