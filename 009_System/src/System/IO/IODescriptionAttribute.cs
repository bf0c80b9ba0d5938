using System.ComponentModel;

namespace System.IO
{
    /// <summary>
    /// Description shown for the members of the file watcher shims.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class IODescriptionAttribute : DescriptionAttribute
    {
        public IODescriptionAttribute(string description) : base(description)
        {
        }
    }
}
