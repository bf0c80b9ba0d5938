/*
 * Provisions and checks time-based one-time passwords for an authenticator app. A secret from
 * GenerateSecret is used as its ASCII bytes both as the HMAC-SHA1 key in GetPassword and,
 * Base32-encoded, in the otpauth payload that GetQRCodeImage renders as an Android bitmap. IsValid
 * compares a user-entered code against codes for the current 30-second step and nearby steps, so
 * the phone and this code must share the same secret string.
 */
using OtpSharp;
using System;
using System.Security.Cryptography;
using System.Text;
using QRCoder;
using Daldevel.Utils;
using Daldevel.Utils.Android;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class GoogleAuthenticatorManager
    {
        const int SecretByteSize=0x8;
        const int SecretTruncatedSize = 5;

        public static Android.Graphics.Bitmap GetQRCodeImage(string applicationName, string identity, string secret)
        {
            var secretBase32 = GetBase32Secret(secret);
            identity = ScrubAccountName(identity);
            var qrGenerator = new QRCodeGenerator();

            var payloadGenerator = new PayloadGenerator.OneTimePassword()
            {
                Secret = secretBase32,
                Issuer = applicationName,
                Label = identity
            };

            // Each QR module is drawn 4 dp wide, converted to pixels for the device, and the
            // resulting bitmap-format bytes are decoded by BitmapFactory.
            byte[] qrCodeAsBitmapByteArr = new BitmapByteQRCode(qrGenerator.CreateQrCode(payloadGenerator)).GetGraphic(UIUtils.ConvertDPToPixels(4));
            return Android.Graphics.BitmapFactory.DecodeByteArray(qrCodeAsBitmapByteArr, 0, qrCodeAsBitmapByteArr.Length);


        }

        public static byte[] ConvertSecret(string secret)
        {
            return Encoding.ASCII.GetBytes(secret);
        }
        public static string GenerateSecret()
        {
            // 32 random bytes give 44 Base64 characters, of which only the first 40 are kept.
            byte[] b = new byte[SecretByteSize * 4];
            var rng = new RNGCryptoServiceProvider();
            rng.GetBytes(b);
            // Replacing '+' and '/' leaves a string of letters and digits, so its ASCII bytes are
            // the key and it can be embedded as text.
            return Convert.ToBase64String(b).Substring(0, 40).Replace('+', '0').Replace('/', 'Y');
        }

        public static string GetBase32Secret(string secret)
        {
            var encodedSecret = ConvertSecret(secret);
            return Base32Encode(encodedSecret);
        }

        public static string GetPassword(string secret, int interval)
        {
            return GetPassword(ConvertSecret(secret), interval);
        }
        public static string GetPassword(byte[] secret, int interval)
        {
            // The counter is the Unix time in seconds divided into 30-second steps, shifted by
            // interval steps (for example, -1 means the previous step).
            var date = BitConverter.GetBytes(Convert.ToInt64(DateUtils.GetUnixTimestampNow() / 30) + interval);
            // BitConverter emits the machine's byte order, so the array is reversed to get the
            // big-endian counter fed to the HMAC.
            date = date.Reverse().ToArray();

            byte[] mySignatureData = new HMACSHA1(secret).ComputeHash(date);

            // The low nibble of the last byte picks an offset from 0 to 15, so offset + 3 stays
            // inside the 20-byte SHA-1 hash.
            int offset = mySignatureData.Last() & 0xf;

            // Masking the top bit with 0x7f keeps the 31-bit value non-negative before the modulo
            // steps.
            int otpinput = ((mySignatureData[offset] & 0x7f) << 24 |
                              ((mySignatureData[offset + 1] & 0xff) << 16) |
                              ((mySignatureData[offset + 2] & 0xff) << 8) |
                              ((mySignatureData[offset + 3] & 0xff))) % (int)0xF4240 % (int)Math.Pow(10, 8);

            // The "000000" custom format left-pads with zeros, so a value of 42 becomes "000042".
            return otpinput.ToString(new string('0', 6));
        }

        public static bool IsValid(string secret, string password, int checkAdjacentIntervals = 1)
        {
            // Accepts the current step and checkAdjacentIntervals steps on either side of it.
            if (password == GetPassword(secret, 0))
            {
                return true;
            }
            else
            {
                for (int i = 1; i <= checkAdjacentIntervals; i += 1)
                {
                    if (password == GetPassword(secret, i) || password == GetPassword(secret, -i))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static string ScrubAccountName(string identity)
        {
            //https://github.com/google/google-authenticator/wiki/Key-Uri-Format
            int lastIndexOfSlash = identity.LastIndexOf("/", StringComparison.Ordinal);

            // Keeps only the text after the last slash, so "host/user" becomes "user", and a
            // trailing slash yields an empty label.
            if (lastIndexOfSlash >= 0 && lastIndexOfSlash < identity.Length)
            {
                identity = identity.Substring(lastIndexOfSlash + 1);
            }

            return identity;
        }

        static readonly char[] digits = "abcdefghijklmnopqrstuvwxyz234567".ToCharArray();


        /// <summary>
        /// Emits unpadded lowercase Base32, reading 5 bits at a time. For the single byte 0xFF, the
        /// first digit is 31 ('7'), then the remaining 3 bits are shifted left 2 and filled with
        /// zeros to give 28 ('4'), producing "74".
        /// </summary>
        private static string Base32Encode(byte[] data)
        {
            int i = 0, index = 0;
            StringBuilder result = new StringBuilder((data.Length + 7) * 8 / 5);

            while (i < data.Length)
            {
                int currByte = data[i];
                int digit;

                // When fewer than 5 bits remain in the current byte, the digit is made from the
                // low bits of this byte plus the high bits of the next one, with zero standing in
                // past the end.
                if (index > 3)
                {
                    int nextByte = i + 1 < data.Length ? data[i + 1] : 0;
                    digit = currByte & (0xFF >> index);
                    index = (index + 5) % 8;
                    digit <<= index;
                    digit |= nextByte >> (8 - index);
                    i++;
                }
                else
                {
                    digit = (currByte >> (8 - (index + 5))) & 0x1F;
                    index = (index + 5) % 8;
                    if (index == 0)
                        i++;
                }
                result.Append(digits[digit]);
            }
            return result.ToString();
        }       
    }
}
