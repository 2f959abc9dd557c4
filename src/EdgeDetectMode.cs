/// <summary>
/// Five detection modes with explicit values 0 through 4, in declaration order.
/// </summary>
public enum EdgeDetectMode {TriangleDepthNormals = 0,RobertsCrossDepthNormals = 1,SobelDepth = 2,SobelDepthThin = 3,TriangleLuminance = 4,}
