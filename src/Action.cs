/// <summary>
/// Dummy public acton class used for MouseButton and gui button script
/// </summary>

public enum Action
{
    /// <summary>
    /// Default, meaning no action.
    /// </summary>
    none = 0,
    close,
    close_GoToNextWindow,
    close_GoToPreviousWindow,
    GoToNextWindow,
    GoToPreviousWindow,
    GoToWindow,
    close_GoToWindow,
    close_MenuManager

}
