/// <summary>
/// Values 1 and 2 are single targets, and 3 equals 1 plus 2 and names both.
/// </summary>
public enum BokehDestination {Background = 1,Foreground = 2,BackgroundAndForeground = 3,}
