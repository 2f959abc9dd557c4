/// <summary>
/// Two correction modes: Simple is 0 and Advanced is 1.
/// </summary>
public enum ColorCorrectionMode {Simple = 0, Advanced = 1}
