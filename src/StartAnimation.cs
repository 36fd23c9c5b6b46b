/// <summary>
/// Dummy public start animation class for the start animation after a gui window turns true/visible
/// </summary>

public enum StartAnimation
{
    /// <summary>
    /// Default, meaning the window shows without a start animation.
    /// </summary>
    none=0,
    move_from_right,
    move_from_left,
    move_from_top,
    move_from_bottom
}
