// Stands in for the Base32 library (RFC 4648 Base32 text to bytes), which no registry serves. It
// hands the work on to the Base32 decoder of the served Otp.NET package.
namespace Base32
{
    public static class Base32Encoder
    {
        public static byte[] Decode(string base32String)
        {
            return OtpNet.Base32Encoding.ToBytes(base32String);
        }
    }
}
