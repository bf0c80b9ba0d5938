using System;
using System.Linq;
using System.Xml.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Reads the entries of a Password Safe database in its XML form (the passwordsafe document of
    /// entry elements, each with its uuid, user name and password), found by entry uuid.
    /// </summary>
    public class PasswordSafeReader : IDisposable
    {
        private XDocument document;

        public PasswordSafeReader(string path)
        {
            document = XDocument.Load(path);
        }

        public bool IsUiidExists(string uuid)
        {
            return FindEntry(uuid) != null;
        }

        public string GetUserName(string uuid)
        {
            return (string)FindEntry(uuid)?.Element("username") ?? string.Empty;
        }

        public string GetPassword(string uuid)
        {
            return (string)FindEntry(uuid)?.Element("password") ?? string.Empty;
        }

        /// <summary>The entry whose uuid matches, compared without braces, dashes or case.</summary>
        private XElement FindEntry(string uuid)
        {
            var wanted = Normalize(uuid);
            if (document == null || string.IsNullOrEmpty(wanted))
                return null;

            return document.Root?.Elements("entry").FirstOrDefault(e => Normalize((string)e.Element("uuid") ?? (string)e.Attribute("uuid")) == wanted);
        }

        private static string Normalize(string uuid)
        {
            return uuid?.Replace("{", string.Empty).Replace("}", string.Empty).Replace("-", string.Empty).Trim().ToLowerInvariant();
        }

        public void Dispose()
        {
            document = null;
        }
    }
}
