/// <summary>
/// Each frame eases this object's x and y toward the target's with SmoothDamp, leaving z untouched.
/// velocity keeps each axis's damping state between frames, and smoothTime, 0.3 by default, sets
/// roughly how long catching up takes.
/// </summary>
[System.Serializable]
public class SmoothFollow2D : UnityEngine.MonoBehaviour {
	public UnityEngine.Transform target;
	public float smoothTime;
	private UnityEngine.Transform thisTransform;
	private UnityEngine.Vector2 velocity;
	public SmoothFollow2D() {
		this.smoothTime = 0.3f;
	}
	public void Start() {
		this.thisTransform = this.transform;
	}
	public void Update() {
		float newX = UnityEngine.Mathf.SmoothDamp(this.thisTransform.position.x, this.target.position.x, ref this.velocity.x, this.smoothTime);
		UnityEngine.Vector3 posX = this.thisTransform.position;
		posX.x = newX;
		this.thisTransform.position = posX;
		// Position is read again so the x just written is kept when y is set.
		float newY = UnityEngine.Mathf.SmoothDamp(this.thisTransform.position.y, this.target.position.y, ref this.velocity.y, this.smoothTime);
		UnityEngine.Vector3 posY = this.thisTransform.position;
		posY.y = newY;
		this.thisTransform.position = posY;
	}
}
