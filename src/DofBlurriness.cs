/// <summary>
/// Three levels with values 1, 2 and 4, each double the one before.
/// </summary>
public enum DofBlurriness {Low = 1, High = 2, VeryHigh = 4}
