/// <summary>
/// Values 0 to 2 follow Vector3 index order x, y, z.
/// </summary>
[System.Serializable]
public enum ConstraintAxis : int {
	/// <summary>
	/// Constrain to X axis.
	/// </summary>
	X = 0,
	/// <summary>
	/// Constrain to Y axis.
	/// </summary>
	Y = 1,
	/// <summary>
	/// Constrain to Z axis.
	/// </summary>
	Z = 2,
}
