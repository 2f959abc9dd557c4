/// <summary>
/// Two blend choices: Screen is stored as 0 and Add as 1.
/// </summary>
public enum BloomScreenBlendMode {Screen = 0,Add = 1,}
