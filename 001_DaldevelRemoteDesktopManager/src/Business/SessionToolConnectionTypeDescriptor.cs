/*
 * Serves as the abstract base for session tool type descriptors. It maps the stored type value to
 * SessionToolConnectionType and sorts types into script, macro or tool categories. It also matches
 * a descriptor against a type and subtype, and derives the name and type ids. Subclasses supply
 * CreateRunner, which gives the object that executes the tool. They may override the quick-script
 * members, which by default report no support. ParseCommandLine is a helper for subclasses that
 * splits a command line at a "#extension" marker into a script part and an arguments part.
 */
using Daldevel.Patterns;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class SessionToolConnectionTypeDescriptor : BaseConnectionTypeDescriptor
    {
        bool _canExecuteStandalone;
        MacroScriptToolVisibility _defaultVisibility;

        public abstract BaseSessionToolRunner CreateRunner();

        /// <summary>
        /// New descriptors can run standalone and use default visibility until a subclass changes
        /// them.
        /// </summary>
        protected SessionToolConnectionTypeDescriptor(string name, SessionToolConnectionType connectionType, string svgName)
            : base(name, connectionType, null, null, svgName)
        {
            this.CanExecuteStandalone = true;
            this.DefaultVisibility = MacroScriptToolVisibility.Default;
        }

        public bool CanExecuteStandalone
        {
            get { return this._canExecuteStandalone; }
            set { this._canExecuteStandalone = value; }
        }

        /// <summary>
        /// Six script types map to Script and Macro maps to Macro. Any other type, including ones
        /// added later, falls to Tool.
        /// </summary>
        public MacroScriptToolCategory Category
        {
            get
            {
                switch (this.ConnectionType)
                {
                    case SessionToolConnectionType.PowerShell:
                    case SessionToolConnectionType.CommandLine:
                    case SessionToolConnectionType.WASPPowerShell:
                    case SessionToolConnectionType.SSHCommandLine:
                    case SessionToolConnectionType.VBScript:
                    case SessionToolConnectionType.AppleScript:
                        return MacroScriptToolCategory.Script;
                    case SessionToolConnectionType.Macro:
                        return MacroScriptToolCategory.Macro;
                    default:
                        return MacroScriptToolCategory.Tool;
                }
            }
        }

        public SessionToolConnectionType ConnectionType
        {
            // The base class stores the type as an object, so this unboxing cast throws if
            // TypeValue holds anything but this enum or its underlying type.
            get { return (SessionToolConnectionType)this.TypeValue; }
            protected set { this.TypeValue = value; }
        }

        public MacroScriptToolVisibility DefaultVisibility
        {
            get { return this._defaultVisibility; }
            protected set { this._defaultVisibility = value; }
        }

        public virtual string HelpDescription
        {
            get
            {
                string question = Properties.UIResources.lblQuestion;
                string str = this.Name + " command > ";
                char ch = '?';
                // With a Name of "PowerShell", this gives the question label followed by
                // "PowerShell command > ?".
                return question + str + ch;
            }
        }

        public override ImagePaletteType ImagePaletteType
        {
            get
            {
                return ImagePaletteType.ApplicationsColor;
            }
        }

        public virtual bool IsQuickScriptSupported
        {
            get { return false; }
        }

        public override string NameID
        {
            get
            {
                // GetType returns the runtime type, so
                // AppleScriptSessionToolConnectionTypeDescriptor yields "AppleScriptSessionTool".
                return base.GetType().Name.Replace("ConnectionTypeDescriptor", string.Empty);
            }
        }

        public static SessionToolConnectionType ToSessionToolConnectionType(object connectionTypeValue)
        {
            // A null value is treated as CommandLine. Any other value must be a boxed
            // SessionToolConnectionType or its underlying type, or the cast throws.
            return connectionTypeValue == null ? SessionToolConnectionType.CommandLine : (SessionToolConnectionType)connectionTypeValue;
        }

        public override string TypeID
        {
            get
            {
                return Kernel.SessionToolTypeService.GetTypeID(this.ConnectionType, base.SubType);
            }
        }

        public virtual QuickScriptMessage GetQuickScriptMessage(Connection connection)
        {
            return null;
        }

        public bool IsOfType(SessionToolConnectionType connectionType, string connectionSubType)
        {
            if (this.ConnectionType == connectionType)
            {
                // Subtypes match without regard to case, and null counts as empty, so null and ""
                // are equal.
                return string.Equals(StringUtils.NullToEmpty(this.SubType), StringUtils.NullToEmpty(connectionSubType), StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            // Works like the typed overload, but first converts the object, so a null type matches
            // only a CommandLine descriptor.
            if (this.ConnectionType == ToSessionToolConnectionType(connectionType))
            {
                return string.Equals(StringUtils.NullToEmpty(this.SubType), StringUtils.NullToEmpty(connectionSubType), StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Returns false and leaves both refs unchanged when the extension or command line is empty
        /// or the marker is not found. Otherwise args gets the text after the first marker and
        /// commandLine keeps the text up to and including it.
        /// </summary>
        protected bool ParseCommandLine(string extension, ref string commandLine, ref string args)
        {
            if (!string.IsNullOrEmpty(extension))
            {
                if (!string.IsNullOrEmpty(commandLine))
                {
                    if (!extension.StartsWith("#"))
                    {
                        // Lets callers pass "ps1" or "#ps1" alike.
                        extension = "#" + extension;
                    }
                    int markerIndex = commandLine.IndexOf(extension, StringComparison.Ordinal);
                    if (markerIndex == -1)
                    {
                        return false;
                    }
                    int length = extension.Length;
                    // For "\"run#ps1\" -v" with extension "ps1", the marker is at 4, so args takes
                    // "\" -v" and trims it.
                    args = commandLine.Substring(markerIndex + length, (commandLine.Length - markerIndex) - length).Trim();
                    if (args.StartsWith("\""))
                    {
                        // Removes only one leading quote, so "\" -v" becomes "-v".
                        args = args.Substring(1, args.Length - 1).Trim();
                    }
                    // Skips a leading quote and ends just after the marker, so the example gives
                    // "run#ps1".
                    commandLine = commandLine.Substring(commandLine.StartsWith("\"") ? 1 : 0, (markerIndex + length) - (commandLine.StartsWith("\"") ? 1 : 0));
                    return true;
                }
            }
            return false;
        }
    }
}
