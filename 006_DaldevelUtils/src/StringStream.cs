using System.IO;
using System.Text;

namespace Daldevel.Utils
{
    /// <summary>
    /// A readable stream over the UTF-8 bytes of a text.
    /// </summary>
    public class StringStream : MemoryStream
    {
        public StringStream(string value)
            : base(Encoding.UTF8.GetBytes(value ?? string.Empty), false)
        {
        }
    }
}
