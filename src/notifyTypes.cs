namespace WPFWindows
{
    /// <summary>
    /// The kind of an alert; information is the default that a new record holds.
    /// </summary>
    public enum notifyTypes
    {
        information,
        warning,
        error
    }
}
