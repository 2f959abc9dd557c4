/// <summary>
/// Three axis values numbered implicitly, so X is 0, Y is 1 and Z is 2.
/// </summary>
public enum ConstraintAxis {X,Y,Z}
