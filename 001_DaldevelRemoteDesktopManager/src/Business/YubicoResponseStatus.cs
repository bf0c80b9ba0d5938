namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Status of a one-time password check: the validation server's own answers (its "status"
    /// field, read without underscores and case) and the client's own findings about the answer.
    /// </summary>
    public enum YubicoResponseStatus
    {
        Ok,
        BadOtp,
        ReplayedOtp,
        BadSignature,
        MissingParameter,
        NoSuchClient,
        OperationNotAllowed,
        BackendError,
        NotEnoughAnswers,
        ReplayedRequest,
        InvalidFormat,
        YubikeyServerSignatureDidNotMatchOurKey,
        YubikeyNonceInREquestAndResponseDoesNotMatchManInTheMiddle,
        YubikeyOtpInRequestAndResponseDoesNotMatchManInTheMiddle
    }
}
