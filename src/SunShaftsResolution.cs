/// <summary>
/// Three resolution levels valued 0 to 2, with Low as the default zero.
/// </summary>
public enum SunShaftsResolution {Low = 0, Normal = 1, High = 2}
