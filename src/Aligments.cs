/// <summary>
/// Dummy public aligments class used for gui objects paning
/// </summary>

public enum Aligments
{
    /// <summary>
    /// Default, meaning no alignment.
    /// </summary>
    none = 0,
    center_center,
    center_up,
    center_down,

    left_center,
    left_up,
    left_down,

    right_center,
    right_up,
    right_down,

    center_x,
    center_y,

    left,
    right,
    up,
    down
}
