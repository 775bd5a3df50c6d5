namespace DecodesHistory
{
    /// <summary>
    /// The session state of a decode. The first five are stored in the record; TempCleared is what
    /// a record shows while the temp-cleared filter's time stamp is at or after its time.
    /// </summary>
    public enum SessionState
    {
        Unjoined = 0,
        Joined = 1,
        Aborted = 2,
        Rejoined = 3,
        Hidden = 4,
        TempCleared = 5
    }
}
