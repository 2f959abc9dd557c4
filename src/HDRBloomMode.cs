/// <summary>
/// Three settings: Auto is 0, On is 1 and Off is 2.
/// </summary>
public enum HDRBloomMode { Auto = 0, On = 1, Off = 2, }
