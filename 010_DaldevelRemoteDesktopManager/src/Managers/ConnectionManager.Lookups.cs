/*
 * Provides lookup and formatting helpers for connections. It extracts a URL or user name,
 * optionally after resolving inherited credentials, and builds copy names that are unique within
 * the engine's connection cache. It also supplies descriptor lists per item type, entry counts and
 * distinct group tabs, and shows comment prompts when a session opens or a password is revealed.
 * Helpers that take an optional engine fall back to EngineCurrencyManager.CurrentUIEngine. The
 * prompt methods return null when no prompt is configured and throw UserCancelConnectionException
 * on cancel; the browser-extension variant turns that exception into an out flag.
 */
namespace Daldevel.RemoteDesktopManager.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Business.Options;
    using static Daldevel.RemoteDesktopManager.Kernel;
    using Daldevel.RemoteDesktopManager.Services;
    using Daldevel.Utils;

    public static partial class ConnectionManager
    {
        public static string ExtractUrl(Connection connection, bool applyCredentials)
        {
            if (connection != null)
            {
                if (applyCredentials)
                {
                    // The connection is replaced by the credential-resolved copy before the URL is
                    // read, and a null resolution yields no URL.
                    connection = UpdateCredentialsHierarchicalInheritance(connection, false, false);
                    if (connection == null)
                    {
                        return null;
                    }
                }
                return ConnectionTypeManager.GetUrl(connection);
            }
            return null;
        }

        public static string ExtractUserName(Connection connection, bool applyCredentials)
        {
            if (connection != null)
            {
                if (applyCredentials)
                {
                    connection = UpdateCredentialsHierarchicalInheritance(connection, false, true);
                    // Unlike ExtractUrl, resolution is called with a true third argument, and a
                    // user name is only returned when the resolved credentials allow insecure use.
                    if (connection == null || !connection.Credentials.CanUseInsecure)
                    {
                        return null;
                    }
                }
                return ConnectionTypeManager.GetHostUserName(connection, applyCredentials);
            }
            return null;
        }

        public static void FocusConnection(Connection currentConnection)
        {
            if (currentConnection == null)
                return;

            // Focus is looked up by ID, connection type and main group together; a null connection
            // is silently ignored.
            OpenedConnectionManager.Focus(currentConnection.ID, currentConnection.ConnectionType, currentConnection.GroupMain);
        }

        public static string FormatCopyName(string connectionName, ConnectionType connectionType, string destinationGroup, ConnectionEngine engine = null)
        {
            // The counter picks the suffix form: the first collision gets the unnumbered suffix,
            // and later collisions get numbers starting at 2.
            int nameTemplateCounter = 1;

            if (engine == null)
            {
                engine = EngineCurrencyManager.CurrentUIEngine;
            }

            var copyName = connectionName;
            // Only entries of the same type in the destination group count as name clashes; the
            // array is a snapshot taken once before the loop.
            var source = engine.ConnectionsCache.Where(x => x.ConnectionType == connectionType && x.Group == destinationGroup).ToArray();

            // Worked example with a suffix that expands to S and existing names "Srv" and "Srv S":
            // the first pass yields "Srv S" with the counter at 2, and the second yields "Srv S
            // 2". Numbered names are always rebuilt from connectionName, so suffixes never stack.
            // The option is reread on each pass.
            while (source.Count(x => x.Name == copyName) != 0)
            {
                if (OptionManager.Options.DuplicateEntrySuffixMethod == DuplicateEntrySuffixMethod.AlwaysSuffixStart)
                {
                    // In this mode PrependDuplicate is applied to the previous candidate, so each
                    // further collision builds on the last result.
                    copyName = PrependDuplicate(copyName);
                }
                else if (nameTemplateCounter == 1)
                {
                    copyName = $"{connectionName} {VariableManager.ExpandEnvironmentVariables(OptionManager.Options.DuplicateEntrySuffix)}";
                    nameTemplateCounter++;
                }
                else
                {
                    // The postfix increment puts the current counter value in the name before
                    // advancing it for the next collision.
                    copyName = $"{connectionName} {VariableManager.ExpandEnvironmentVariables(OptionManager.Options.DuplicateEntrySuffix)} {nameTemplateCounter++}";
                }
            }

            return copyName;
        }

        public static string FormatCopyName(Connection connection, string destinationGroup, ConnectionEngine engine = null)
        {
            return FormatCopyName(connection.Name, connection.ConnectionType, destinationGroup, engine);
        }

        public static string FormatDuplicateConnectionLabel(string connectionName)
        {
            // Produces the same unnumbered suffix form as the first copy name, but with no
            // uniqueness check against existing entries.
            return $"{connectionName} {VariableManager.ExpandEnvironmentVariables(OptionManager.Options.DuplicateEntrySuffix)}";
        }

        public static IConnectionTypeDescriptor[] GetDescriptors(ItemTypeEnum itemTypeEnum)
        {
            // Each item type returns a fresh array copied from its own type manager, so callers
            // can modify the result.
            switch (itemTypeEnum)
            {
                case ItemTypeEnum.Session:
                    return ConnectionTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.Contact:
                    return ContactTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.Credential:
                    return CredentialTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.Document:
                    return DocumentTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.Group:
                    return GroupConnectionTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.DataEntry:
                    return DataEntryConnectionTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.SessionTool:
                    return SessionToolTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.Sync:
                    return SyncTypeManager.Descriptors.ToArray();
                case ItemTypeEnum.VPN:
                    return VPNManager.Descriptors.ToArray();
            }

            // Any item type not listed in the switch yields an empty array rather than null.
            return new IConnectionTypeDescriptor[0];
        }

        public static int GetEntryCount(Connection[] connectionItems)
        {
            if (connectionItems.IsNullOrEmpty())
            {
                return 0;
            }

            // Container types such as groups, DS folders and Pwm groups or shares are excluded, so
            // only leaf entries are counted.
            return connectionItems.Count(x => x.ConnectionType != ConnectionType.Group && x.ConnectionType != ConnectionType.DSFolder && x.ConnectionType != ConnectionType.PwmGroup && x.ConnectionType != ConnectionType.PwmShared);
        }

        public static string GetGroupName(object selectedItem)
        {
            var currentConnection = selectedItem as Connection;
            // Returns null for a null selection or for any object that is not a Connection.
            return currentConnection?.GroupMain;
        }

        public static string[] GetGroupTabs(ConnectionEngine engine)
        {
            if (engine == null)
            {
                engine = EngineCurrencyManager.CurrentUIEngine;
            }

            var groupTabList = new List<string>();
            var engineConnectionsCache = engine.ConnectionsCache;
            var connectionsCacheIndex = 0;

            // Collects distinct non-empty tab names in order of first appearance; for example,
            // tabs "A", "", "B", "A" give ["A", "B"].
            while (connectionsCacheIndex < engineConnectionsCache.Length)
            {
                var engineConnection = engineConnectionsCache[connectionsCacheIndex];
                if (!string.IsNullOrEmpty(engineConnection.GroupTab))
                {
                    if (groupTabList.IndexOf(engineConnection.GroupTab) < 0)
                    {
                        groupTabList.Add(engineConnection.GroupTab);
                    }
                }
                connectionsCacheIndex++;
            }

            return groupTabList.ToArray();
        }

        public static string GetId(object selectedItem)
        {
            var currentConnection = selectedItem as Connection;

            // A selection that is null or not a Connection yields null instead of an ID.
            if (currentConnection == null)
                return null;

            return currentConnection.ID.ToString();
        }

        /// <summary>
        /// Return the comment specified in the prompt and the ticket number
        /// </summary>
        public static OpenSessionComment GetMessageOpenSession(Connection connection)
        {
            if (connection == null)
                return null;

            if (connection.Events.OpenCommentPrompt)
            {
                // The dialog's required-comment and required-ticket flags come from the
                // connection's open-session event settings; the final false separates this call
                // from the password-revealed prompt.
                var result = UIService.ShowConnectionLogOpenConnectionCommentView(connection.NameFormatted, connection.Events.OpenCommentIsRequired, connection.Events.TicketNumberIsRequiredOnOpen, false);

                if (!result.Canceled)
                    return new OpenSessionComment(result.Message, result.TicketNumber);

                // Cancel is thrown rather than returned because null already means that no prompt
                // is configured.
                throw new UserCancelConnectionException();
            }

            return null;
        }

        public static OpenSessionComment GetMessageOpenSessionFormBrowserExtension(Connection connection, out bool cancel)
        {
            var isCanceled = false;
            OpenSessionComment openSessionComment = null;
            // The prompt runs through ThreadManager.Invoke, and the cancel exception is caught
            // inside the delegate; the captured locals carry the outcome back and are read after
            // Invoke returns.
            ThreadManager.Invoke(() =>
            {
                try
                {
                    openSessionComment = GetMessageOpenSession(connection);
                }
                catch (UserCancelConnectionException)
                {
                    isCanceled = true;
                }
            }, false);

            cancel = isCanceled;
            return openSessionComment;
        }

        public static OpenSessionComment GetMessagePasswordRevealed(Connection connection)
        {
            if (connection == null)
                return null;

            if (connection.Events.CredentialViewedPrompt)
            {
                // Uses the same dialog as the open-session prompt, but with the credential-viewed
                // flags and a final argument of true.
                var result = UIService.ShowConnectionLogOpenConnectionCommentView(connection.NameFormatted, connection.Events.CredentialViewedCommentIsRequired, connection.Events.TicketNumberIsRequiredOnCredentialViewed, true);

                if (!result.Canceled)
                    return new OpenSessionComment(result.Message, result.TicketNumber);

                throw new UserCancelConnectionException();
            }

            return null;
        }
    }
}
