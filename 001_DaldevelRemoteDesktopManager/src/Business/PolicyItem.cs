/*
 * Pairs a policy name with any value and gives a display form of the name, either an explicitly
 * set label or one built by inserting spaces at word boundaries.
 */
using System;
using System.Text.RegularExpressions;

#nullable enable

namespace Daldevel.RemoteDesktopManager.Business
{
    public class PolicyItem
    {
        public PolicyItem(string name, object? value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public string NameFormatted
        {
            get
            {
                // An empty label counts as unset, so the derived form is returned instead.
                if (!String.IsNullOrEmpty(_nameFormatted))
                    return _nameFormatted;

                // Splits before a capital that starts a lowercase word after capitals, before any
                // capital after a non-capital, and between letters and non-letters; for example
                // "MaxRDPSessions2" becomes "Max RDP Sessions 2".
                return Regex.Replace(
                    Name,
                    "(?<=[A-Z])(?=[A-Z][a-z])|(?<=[^A-Z])(?=[A-Z])|(?<=[A-Za-z])(?=[^A-Za-z])",
                    " ");
            }
            set => _nameFormatted = value;
        }

        public object? Value { get; set; }

        private string? _nameFormatted = null;
    }
}
