/*
 * Holds a fixed registry of session tool descriptors, built once in the static constructor, and
 * answers questions about session tool connections by looking them up in it. Nearly every public
 * method goes through Find, which matches a descriptor on connection type and subtype, then reads
 * a property of the match or delegates to it. When no descriptor matches, each method falls back
 * to a fixed value: null, false or Hidden. Prepare builds a per-use copy of a session tool with
 * variables resolved against a target connection, and Run creates a runner from the matching
 * descriptor and executes it.
 */
using Android.Media;
using Daldevel.Crypto;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Tools;
using Daldevel.Utils;
using RemoteDesktopManager.AddOn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class SessionToolTypeManager
    {
        /// <summary>
        /// Filled only in the static constructor; because Find returns the first match,
        /// registration order decides which descriptor wins when two share a type and subtype.
        /// </summary>
        private static readonly List<SessionToolConnectionTypeDescriptor> _descriptors;

        static SessionToolTypeManager()
        {
            _descriptors = new List<SessionToolConnectionTypeDescriptor>();

            //All static SessionToolConnectionTypeDescriptor need to be register here
            _descriptors.Add(new CommandLineSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new TemplateSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new PSExecSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new PowerShellSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new PowerShellLocalSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new VBScriptSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new MacroSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new JitbitMarcoRecorderSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new AutoITSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new AutoHotKeySessionToolConnectionTypeDescriptor());
            _descriptors.Add(new WaspSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new WMISessionToolConnectionTypeDescriptor());
            _descriptors.Add(new DatabaseQuerySessionToolConnectionTypeDescriptor());
            _descriptors.Add(new AppleScriptSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new SSHCommandLineSessionToolConnectionTypeDescriptor());
            _descriptors.Add(new ReportSessionToolConnectionTypeDescriptor());
        }

        /// <summary>
        /// Returns a fresh array on each call, so callers cannot add to or remove from the
        /// registry.
        /// </summary>
        public static SessionToolConnectionTypeDescriptor[] Descriptors => _descriptors.ToArray();

        public static SessionToolConnectionTypeDescriptor Find(SessionToolConnectionType sessionToolConnectionType, string connectionSubType)
        {
            foreach (var descriptor in _descriptors)
            {
                // Subtypes are passed through NullToEmpty and upper-cased before comparing, so a
                // subtype of "abc" matches "ABC" and case never affects the match.
                if (descriptor.ConnectionType == sessionToolConnectionType && StringUtils.NullToEmpty(descriptor.SubType).ToUpper() == StringUtils.NullToEmpty(connectionSubType).ToUpper())
                {
                    return descriptor;
                }
            }

            return null;
        }

        public static MacroScriptToolVisibility GetDefaultVisibility(Connection sessionToolConnection)
        {
            // A missing connection and a connection with no registered descriptor both default to
            // Hidden.
            if (sessionToolConnection == null)
            {
                return MacroScriptToolVisibility.Hidden;
            }

            var sessionToolInfo = SessionToolTypeManager.Find(sessionToolConnection.Tools.ConnectionType, sessionToolConnection.Tools.ConnectionSubType);

            if (sessionToolInfo == null)
            {
                return MacroScriptToolVisibility.Hidden;
            }

            return sessionToolInfo.DefaultVisibility;
        }

        public static string GetNameID(SessionToolConnectionType connectionType, string connectionSubType)
        {
            // The subtype is appended directly with no separator; for a type whose ToString is "T"
            // and subtype "S" this yields "VBScript.TS", and a null subtype adds nothing, giving
            // "VBScript.T".
            return $"VBScript.{connectionType.ToString()}{connectionSubType}";
        }

        public static QuickScriptMessage GetQuickScriptMessage(Connection connection)
        {
            if (connection == null)
                return null;
            // Only connections of the SessionTool type can carry a quick script message.
            if (connection.ConnectionType != ConnectionType.SessionTool)
                return null;

            var tool = SessionToolTypeManager.Find(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
            if (tool == null)
                return null;

            return tool.GetQuickScriptMessage(connection);
        }

        public static string GetTypeID(Connection connection)
        {
            if (connection == null)
                return null;

            return GetTypeID(connection.Tools.ConnectionType, connection.ConnectionSubType);
        }

        public static string GetTypeID(SessionToolConnectionType connectionType, string connectionSubType)
        {
            // With a null or empty subtype the ID is just the type name, "T"; with subtype "S" it
            // becomes "TS".
            if (string.IsNullOrEmpty(connectionSubType))
            {
                return connectionType.ToString();
            }

            return connectionType.ToString() + connectionSubType;
        }

        public static bool IsQuickScriptSupported(Connection connection)
        {
            if (connection == null)
                return false;
            if (connection.ConnectionType != ConnectionType.SessionTool)
                return false;

            var tool = SessionToolTypeManager.Find(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
            if (tool == null)
                return false;

            return tool.IsQuickScriptSupported;
        }

        /// <summary>
        /// A registered descriptor is needed first, and SupportManager then makes the final
        /// decision; an unregistered type or subtype gives false.
        /// </summary>
        public static bool IsSupported(ToolConnection connection)
        {
            var descriptor = SessionToolTypeManager.Find(connection.ConnectionType, connection.ConnectionSubType);

            if (descriptor != null)
            {
                return SupportManager.IsSupported(descriptor);
            }

            return false;
        }

        /// <summary>
        /// Checks registration only and does not consult SupportManager, unlike the ToolConnection
        /// overload.
        /// </summary>
        public static bool IsSupported(SessionToolConnectionType type, string subType)
        {
            return Find(type, subType) != null;
        }

        public static Connection Prepare(Connection sessionTool, Connection connection)
        {
            if (sessionTool == null)
            {
                return null;
            }

            // Captured from the original before the serialization round trip and restored onto the
            // copy afterwards.
            ConnectionSubData subData = new ConnectionSubData(sessionTool);

            // Serializing to a string lets ReplaceVariables work on every serialized field at
            // once, with values resolved from the target connection; deserializing the result
            // produces the copy that is returned.
            string serialized = SerializationManager.SaveObjectToString(sessionTool);
            serialized = Daldevel.RemoteDesktopManager.Managers.VariableManager.ReplaceVariables(serialized, connection);

            var newConnection = SerializationManager.LoadObjectFromString<Connection>(serialized);
            if (newConnection == null)
            {
                return null;
            }

            subData.Restore(newConnection);
            // The password always comes from the target connection; only a session tool with a
            // parent also takes the user name and domain, and it keeps the session tool's own ID.
            newConnection.Tools.Password = connection.Tools.Password;
            if (sessionTool.Parent != null)
            {
                newConnection.Tools.UserName = connection.Tools.UserName;
                newConnection.Tools.Domain = connection.Tools.Domain;
                newConnection.ID = sessionTool.ID;
            }

            return newConnection;
        }

        public static ToolExecuteResult Run(Connection sessionTool, Connection currentConnection)
        {
            // Returns null when the tool type is unregistered or the descriptor creates no runner;
            // otherwise execution is handed to the runner.
            var descriptor = SessionToolTypeManager.Find(sessionTool.Tools.ConnectionType, sessionTool.Tools.ConnectionSubType);
            if (descriptor == null)
            {
                return null;
            }

            var runner = descriptor.CreateRunner();
            if (runner == null)
            {
                return null;
            }
            return runner.Execute(sessionTool, currentConnection);
        }
    }
}
