/// <summary>
/// OnlyBackground is set to 1, so BackgroundAndForeground implicitly takes 2.
/// </summary>
public enum Dof34QualitySetting {OnlyBackground = 1, BackgroundAndForeground}
