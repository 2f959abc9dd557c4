/// <summary>
/// Four options pinned to 0 through 3, so None, at 0, is the default.
/// </summary>
public enum MovementTransferOnJump { None = 0, InitTransfer = 1, PermaTransfer = 2, PermaLocked = 3 }
