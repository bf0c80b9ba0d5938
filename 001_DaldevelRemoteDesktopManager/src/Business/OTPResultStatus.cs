namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// How resolving or generating a one-time code ended.
    /// </summary>
    public enum OTPResultStatus
    {
        Success,
        Cancelled,
        ClientExecutionFailed,
        CodeCouldNotBeGenerated,
        Denied,
        ExecutionFailed,
        KeyInvalid,
        SourceNotFound
    }
}
