/// <summary>
/// Seven touch-control states numbered implicitly from 0 in declaration order, starting with
/// WaitingForFirstTouch.
/// </summary>
public enum ControlState
{ WaitingForFirstTouch, WaitingForSecondTouch , MovingCharacter, WaitingForMovement, ZoomingCamera , RotatingCamera, WaitingForNoFingers }
