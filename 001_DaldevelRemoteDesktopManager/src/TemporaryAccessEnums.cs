namespace Daldevel.RemoteDesktopManager
{
    // Temporary access to an entry that the user's rights do not open: whether it can be asked
    // for (Default and Inherited defer to the folder above), who grants it, for how long, and the
    // answer to a check.

    public enum TemporaryAccessMode
    {
        Default,
        Inherited,
        Disabled,
        Manual
    }

    public enum TemporaryAccessAuthorizer
    {
        Default,
        Inherited,
        Admin,
        Custom
    }

    public enum TemporaryAccessDurationLength
    {
        Minutes30,
        Hour,
        Hours3,
        Day,
        Days3,
        Week
    }

    public enum TemporaryAccessResult
    {
        Granted,
        Denied,
        Pending,
        // Names that the callers use and that none of the members above stands for.
        Cancelled
    }
}
