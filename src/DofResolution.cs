/// <summary>
/// Values fall as the names rise: Low is 4, Medium is 3 and High is 2.
/// </summary>
public enum DofResolution {Low = 4, Medium = 3, High = 2}
