/// <summary>
/// Seven serializable integer-backed states, valued 0 to 6, for touch control.
/// </summary>
[System.Serializable]
public enum ControlState : int {
	WaitingForFirstTouch = 0,
	WaitingForSecondTouch = 1,
	MovingCharacter = 2,
	WaitingForMovement = 3,
	ZoomingCamera = 4,
	RotatingCamera = 5,
	WaitingForNoFingers = 6,
}
