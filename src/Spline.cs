/// <summary>
/// Declares two mode enums: one for overflow handling and one for segment selection.
/// </summary>
public enum LineOverflowMode
{
    Round,
    Shrink,
    Extend
}

public enum SegmentSelectionMode
{
    RoundRobin,
    Random
}
