/// <summary>
/// Three styles numbered 0 to 2, with Combined last at 2.
/// </summary>
public enum LensflareStyle34 {Ghosting = 0,Anamorphic = 1,Combined = 2,}
