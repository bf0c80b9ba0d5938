/*
 * Moves strings between managed code and unmanaged memory as zero-terminated UTF-8. CString
 * allocates the unmanaged copy when constructed and frees it in Dispose, and FromCString reads
 * such memory back into a string.
 */
using System;
using System.Buffers;
using System.Runtime.InteropServices;
using System.Text;

namespace Daldevel.Rdp.Native
{
    public class CString: IDisposable
    {
        public CString(string str)
        {
            Handle = IntPtr.Zero;
            // A null string leaves Handle zero and Length 0, so Dispose then has nothing to free.
            if (str != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(str);
                Length = bytes.Length;
                // Length counts bytes, not characters, and one extra byte holds the terminator;
                // for example, "hé" encodes to 3 bytes, so 4 are allocated.
                Handle = Marshal.AllocHGlobal(Length + 1);
                Marshal.Copy(bytes, 0, Handle, Length);
                Marshal.WriteByte(Handle + Length, 0);
            }
        }

        public IntPtr Handle { get; private set; }
        public int Length { get; private set; }

        public static implicit operator IntPtr(CString container)
        {
            if (container == null) return IntPtr.Zero;
            return container.Handle;
        }

        /// <summary>
        /// Each conversion allocates unmanaged memory that stays allocated until Dispose is called
        /// on the result.
        /// </summary>
        public static implicit operator CString(string str)
        {
            return new CString(str);
        }

        public virtual void Dispose()
        {
            if (Handle != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(Handle);
                // Zeroing Handle makes a second Dispose call do nothing.
                Handle = IntPtr.Zero;
            }
        }
    }

    public static class CStringExtensions
    {
        public static unsafe string FromCString(this IntPtr ptr, int length = 0)
        {
            if (ptr == IntPtr.Zero) return null;
            // A length of 0 means the byte count is found by scanning to the first zero byte.
            if (length == 0)
            {
                byte* nativeMemory = (byte*)ptr.ToPointer();
                while (nativeMemory[length] != 0) length++;
            }
            if (length == 0)
            {
                return string.Empty;
            }

            var bytes = new byte[length];
            Marshal.Copy(ptr, bytes, 0, length);

            return Encoding.UTF8.GetString(bytes, 0, length);
        }

        public static unsafe void CopyTo(this IntPtr ptr, IntPtr dest, long destSize, long bytesToCopy)
        {
            Buffer.MemoryCopy(ptr.ToPointer(), dest.ToPointer(), destSize, bytesToCopy);
        }

    }
}
