/// <summary>
/// Two-state open or closed value, where Open is the default zero value.
/// </summary>
public enum ToggleState
{
    Open,
    Close
}
