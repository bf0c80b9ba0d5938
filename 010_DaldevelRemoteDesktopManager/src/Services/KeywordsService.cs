using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// Registered at start as IKeywordsService.
    /// </summary>
    public class KeywordsService : IKeywordsService
    {
        public string ServiceName => "KeywordsService";

        /// <summary>
        /// The words of the given text and of the entries' keywords (separated by blanks), each
        /// once and enabled.
        /// </summary>
        public Keyword[] GetKeywords(string keywords, Connection[] connections = null)
        {
            var texts = new[] { keywords }.Concat((connections ?? Array.Empty<Connection>()).Select(c => c?.MetaInformation?.Keywords));
            return texts.SelectMany(t => (t ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Distinct().Select(k => new Keyword(k, true)).ToArray();
        }
    }
}
