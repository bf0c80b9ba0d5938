/*
 * Collects sync messages, one per line, and returns them joined as a single string rebuilt on each
 * read of Message.
 */
using System.Text;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SyncConnectionLog
    {
        public string Message
        {
            get { return _builder.ToString(); }
        }
        private readonly StringBuilder _builder = new StringBuilder();

        public void AddMessage(string message)
        {
            this._builder.AppendLine(message);
        }
    }
}
