/// <summary>
/// Two modes: Basic is 0 and the default, and Complex is 1.
/// </summary>
public enum TweakMode34 {Basic = 0,Complex = 1,}
