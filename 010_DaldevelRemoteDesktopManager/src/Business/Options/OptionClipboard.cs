/*
 * Holds the clipboard options that are stored as XML: per-process delay rules and blacklist rules,
 * which share process-name and command-line matching from a common base class. Delays is the
 * working list, while DelaysRaw is what the serializer reads and writes. The DelaysRaw setter
 * marks loaded entries for saving and then adds built-in delay rules for process names not already
 * present; its getter returns only entries flagged for saving. Because the constructor assigns
 * DelaysRaw, a fresh instance already carries the built-in rules. Matches decides whether a
 * running process is covered by a rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class OptionClipboard
    {
        public OptionClipboard()
        {
            // Going through the DelaysRaw setter fills Delays with the built-in rules, so Delays
            // is not null after construction.
            DelaysRaw = new ClipboardDelayConfiguration[0];
            Blacklists = new ClipboardBlacklistConfiguration[0];
        }

        [XmlArray("Blacklists")]
        [XmlArrayItem("Blacklist", Type = typeof(ClipboardBlacklistConfiguration))]
        public ClipboardBlacklistConfiguration[] Blacklists { get; set; }

        [XmlIgnore]
        public ClipboardDelayConfiguration[] Delays { get; set; }


        [XmlArray("Delays")]
        [XmlArrayItem("Delay", Type = typeof(ClipboardDelayConfiguration))]
        public ClipboardDelayConfiguration[] DelaysRaw
        {
            // Built-in entries keep ShouldSerialize false, so only rules that came from stored
            // data, or were flagged elsewhere, are written back.
            get => this.Delays.Where(a => a.ShouldSerialize).ToArray();
            set
            {
                // Loaded values are added first, so a stored rule with the same process name stops
                // the matching built-in one from being added.
                List<ClipboardDelayConfiguration> vDelays = new List<ClipboardDelayConfiguration>();
                AddValues(vDelays, value);


                var vCopy = this.AddValueIfNotDefault(vDelays, "C:Windows.exe", "Copy/Paste with shortcuts");
                var vPaste = this.AddValueIfNotDefault(vDelays, "chrome", "Copy/Paste with shortcuts");
                var vPasteA = this.AddValueIfNotDefault(vDelays, "brave", "Copy/Paste with shortcuts");
                var vPasteB = this.AddValueIfNotDefault(vDelays, "thorium", "Copy/Paste with shortcuts");
                var v1Password = this.AddValueIfNotDefault(vDelays, "1Password", "1password");

                // Null means a rule with this process name already existed; that rule keeps its
                // own compare method and is not switched to Contains.
                if (v1Password != null)
                    v1Password.ProcessNameCompare = CompareMethod.Contains;
                Delays = vDelays.ToArray();
            }
        }


        public bool ShouldSerialize
        {
            get
            {
                // True when either list would produce XML content.
                return this.ShouldSerializeDelaysRaw() || this.ShouldSerializeBlacklists();
            }
        }

        /// <summary>
        /// Follows the ShouldSerialize{Property} naming pattern that XmlSerializer checks before
        /// writing a member; an empty or null array leaves the Blacklists element out.
        /// </summary>
        public bool ShouldSerializeBlacklists()
        {
            return this.Blacklists.IsNullOrEmpty() == false;
        }
        public bool ShouldSerializeDelaysRaw()
        {
            return this.DelaysRaw.IsNullOrEmpty() == false;
        }

        private static void AddValues(List<ClipboardDelayConfiguration> list, ClipboardDelayConfiguration[]? defaults)
        {
            if (defaults == null)
                return;
            

            list.AddRange(defaults);

            // The list is new and empty before AddRange, so this flags only the entries just
            // loaded, not the defaults added afterwards.
            list.ForEach(a => a.ShouldSerialize = true);
        }

        private ClipboardDelayConfiguration? AddValueIfNotDefault(ICollection<ClipboardDelayConfiguration> list, string processName, string description)
        {
            // Lookup is an exact, case-sensitive match on ProcessName; the compare method and
            // command line are not considered.
            var vDefault = list.Any(c => c.ProcessName == processName);

            if (vDefault)
                return null;

            var vValue = new ClipboardDelayConfiguration(processName, description);
            list.Add(vValue);

            return vValue;
        }
    }


    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class ClipboardDelayConfiguration : ClipboardConfigurationBase
    {
        public ClipboardDelayConfiguration() : base()
        {
            DelayInMilliseconds = 100;
            // Runtime-only flag; false keeps an entry out of DelaysRaw until something marks it
            // for saving.
            ShouldSerialize = false;
        }

        public ClipboardDelayConfiguration(string processName, string description) : this()
        {
            this.ProcessName = processName;
            this.Description = description;
        }

        [System.ComponentModel.DefaultValue(100)]
        public int DelayInMilliseconds { get; set; }

        
        [XmlIgnore]
        public bool ShouldSerialize { get; set; }
    }

    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class ClipboardConfigurationBase
    {
        public ClipboardConfigurationBase()
        {
            ProcessName = string.Empty;
            CommandLine = string.Empty;
            Description = string.Empty;

            ProcessNameCompare = CompareMethod.Equals;
            CommandLineCompare = CompareMethod.Equals;
            
            this.Enabled = true;
        }


        [System.ComponentModel.DefaultValue("")]
        public string CommandLine { get; set; }


        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.CompareMethod.Equals)]
        public CompareMethod CommandLineCompare { get; set; }


        public string CommandLineDisplay
        {
            get
            {
                // Builds the localized compare text in lower case, then the quoted command line
                // and a trailing space; empty when no command line is set.
                if (string.IsNullOrEmpty(this.CommandLine) == false)
                    return LocalizationManager.GetEnumText(this.CommandLineCompare).ToLower() + " '" + this.CommandLine + "' ";

                return string.Empty;
            }
        }

        [System.ComponentModel.DefaultValue("")]
        public string Description { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool Enabled { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string ProcessName { get; set; }

        [System.ComponentModel.DefaultValue(Daldevel.RemoteDesktopManager.CompareMethod.Equals)]
        public CompareMethod ProcessNameCompare { get; set; }

        public string ProcessNameDisplay
        {
            get
            {
                if (string.IsNullOrEmpty(this.ProcessName) == false)
                    return LocalizationManager.GetEnumText(this.ProcessNameCompare).ToLower() + " '" + this.ProcessName + "' ";

                return string.Empty;
            }
        }

        public bool Matches(System.Diagnostics.Process process, System.Threading.Tasks.Task<string> commandLine)
        {
            if (process == null) return false;

            // A disabled rule never matches, whatever the process.
            if (Enabled == false) return false;

            // Both sides are lowercased, so matching ignores case; e.g. a rule "1Password" using
            // Contains matches process "1Password" because "1password" contains "1password".
            if (this.Compare(this.ProcessNameCompare, process.ProcessName.ToLower(), this.ProcessName.ToLower()) == false) return false;

            // The command-line task is only waited on when the rule sets a command line; reading
            // Result blocks until the task completes.
            if (string.IsNullOrEmpty(this.CommandLine) == false)
            {
                return this.Compare(this.CommandLineCompare, commandLine.Result.ToLower(), this.CommandLine.ToLower());
            }

            return true;
        }

        private bool Compare(CompareMethod compareMethod, string value, string with)
        {
            switch (compareMethod)
            {
                case CompareMethod.Equals:
                    return value.Equals(with);
                case CompareMethod.Contains:
                    return value.Contains(with);
                case CompareMethod.StartsWith:
                    return value.StartsWith(with);
                case CompareMethod.EndsWith:
                    return value.EndsWith(with);
                // An unrecognized CompareMethod value never matches.
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Adds nothing to the base; the separate type gives the Blacklists array its own item type.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class ClipboardBlacklistConfiguration : ClipboardConfigurationBase
    {

    }
}
