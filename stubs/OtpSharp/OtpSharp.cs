// Stands in for the OtpSharp library (TOTP/HOTP codes), which no registry serves. It hands the
// work on to the served Otp.NET package (OtpNet), its successor with the same algorithms.
namespace OtpSharp
{
    public enum OtpHashMode
    {
        Sha1,
        Sha256,
        Sha512
    }

    /// <summary>Clock correction for a time-based code; null means this machine's clock.</summary>
    public class TimeCorrection
    {
        internal OtpNet.TimeCorrection Inner { get; set; }
    }

    /// <summary>Time-based one-time code (RFC 6238) over a shared key.</summary>
    public class Totp
    {
        private readonly OtpNet.Totp totp;

        public Totp(byte[] secretKey, int step, OtpHashMode mode, int totpSize, TimeCorrection timeCorrection)
        {
            totp = new OtpNet.Totp(secretKey, step, (OtpNet.OtpHashMode)mode, totpSize, timeCorrection?.Inner);
        }

        public string ComputeTotp()
        {
            return totp.ComputeTotp();
        }

        public int RemainingSeconds()
        {
            return totp.RemainingSeconds();
        }
    }

    /// <summary>Counter-based one-time code (RFC 4226); the callers only name its type.</summary>
    public class Hotp
    {
    }
}
