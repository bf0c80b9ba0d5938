/*
 * Helpers on the static ConnectionManager for connection records: picking a single serial port
 * from a text list, filling a new connection with default options, ordering connections for
 * display, resolving the OTP credential a connection refers to, replacing a connection's document
 * content, and removing connections or a group's descendants from lists. Most methods read shared
 * state, namely OptionManager.Options, the EngineCurrencyManager engines and
 * ConnectionManager.DataSource, rather than receiving it as parameters. UpdateDocument saves
 * through ConnectionManager.SaveConnection, and the OTP resolution may prompt the user through
 * DialogManager and UIService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.IdentityModel;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Properties;
using static Daldevel.RemoteDesktopManager.Kernel;
using System.IO;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class ConnectionManager
    {
        /// <summary>
        /// Returns a port only when exactly one non-blank line exists; no lines or several give
        /// null. For example, "COM1", blank, "COM2" yields two candidates and so null.
        /// connectionName is not read.
        /// </summary>
        public static string SelectSerial(string connectionName, string serials)
        {
            string[] ports = StringUtils.SplitLines(serials);
            List<string> candidates = new List<string>();
            for (int i = 0; i < ports.Length; i++)
            {
                string port = ports[i];
                // Only the blank test trims, so a kept line is added with its surrounding
                // whitespace intact.
                if (!string.IsNullOrEmpty(port.Trim()))
                {
                    candidates.Add(port);
                }
            }
            if (candidates.Count == 0)
            {
                return null;
            }
            if (candidates.Count == 1)
            {
                return candidates[0];
            }
            return null;
        }

        /// <summary>
        /// A null connection is left alone. Application defaults are copied from
        /// OptionManager.Options, then fixed RDP and VNC defaults are applied, then type-specific
        /// overrides.
        /// </summary>
        public static void SetDefaultOptions(global::Daldevel.RemoteDesktopManager.Business.Connection connection, global::Daldevel.RemoteDesktopManager.ConnectionType type)
        {
            if (connection == null)
            {
                return;
            }

            connection.Ftp.Application = OptionManager.Options.DefaultFtpApplication;
            connection.LogMeIn.WebBrowserApplication = OptionManager.Options.DefaultLogMeInApplication;
            connection.VNC.VNCType = OptionManager.Options.DefaultVNCApplication;
            connection.WebBrowserApplication = OptionManager.Options.DefaultWebBrowserApplication;
            connection.OpenEmbedded = OptionManager.Options.DefaultOpenEmbedded;
            connection.UsesSerialPorts = false;
            connection.RDP.RedirectDirectX = false;
            connection.RDP.NetworkLevelAuthentication = true;
            connection.RDP.VideoPlaybackMode = RDPVideoPlaybackMode.RDPVideoPlaybackModeHigh;
            connection.VNC.VNCEmbeddedType = VNCEmbeddedType.TightVNC;

            // These three types and Chat get AlwaysFullScreen; every other type keeps the
            // DisplayMode the connection already had.
            if (type == ConnectionType.RdpWeb365 || type == ConnectionType.RemoteDesktopWS || type == ConnectionType.RDPConfigured)
            {
                connection.DisplayMode = ConnectionDisplayMode.AlwaysFullScreen;
            }

            if (type == ConnectionType.Chat)
            {
                connection.SubMode = 4;
                connection.DisplayMode = ConnectionDisplayMode.AlwaysFullScreen;
            }

            //Common
            connection.DesktopComposition = false;

            // Only IntelAMT sets this flag; other types leave its current value untouched rather
            // than clearing it.
            if (type == global::Daldevel.RemoteDesktopManager.ConnectionType.IntelAMT)
            {
                connection.Tools.IntelAMTIsSupported = true;
            }
        }

        /// <summary>
        /// Comparison for sorting: null first, then entries with a GroupMain before ungrouped ones,
        /// then GroupMain case-insensitively, then higher SortPriority, then name, then
        /// ConnectionType.
        /// </summary>
        public static int SortConnection(global::Daldevel.RemoteDesktopManager.Business.Connection x, global::Daldevel.RemoteDesktopManager.Business.Connection y)
        {
            if (object.ReferenceEquals(x, y))
            {
                return 0;
            }
            if (x == null)
            {
                return -1;
            }
            if (y == null)
            {
                return 1;
            }
            // The same ID in the same group counts as equal even if other fields differ.
            if (x.ID == y.ID && x.GroupMain == y.GroupMain)
            {
                return 0;
            }
            // Grouped entries sort before ungrouped ones, so an empty GroupMain never reaches the
            // culture comparison below against a non-empty one.
            if (!string.IsNullOrEmpty(x.GroupMain) && string.IsNullOrEmpty(y.GroupMain))
            {
                return -1;
            }
            if (string.IsNullOrEmpty(x.GroupMain) && !string.IsNullOrEmpty(y.GroupMain))
            {
                return 1;
            }

            int comparison = string.Compare(StringUtils.NullToEmpty(x.GroupMain), StringUtils.NullToEmpty(y.GroupMain), StringComparison.CurrentCultureIgnoreCase);
            if (comparison != 0)
            {
                return comparison;
            }

            if (x.SortPriority != y.SortPriority)
            {
                // Operands are reversed so higher priority comes first: x with 5 and y with 2
                // gives a negative result, placing x ahead.
                return y.SortPriority.CompareTo(x.SortPriority);
            }
            // An empty formatted name falls back to TemplateName so unnamed entries still sort by
            // something.
            string xName = x.NameFormatted;
            if (string.IsNullOrEmpty(xName))
            {
                xName = x.TemplateName;
            }
            string yName = y.NameFormatted;
            if (string.IsNullOrEmpty(yName))
            {
                yName = y.TemplateName;
            }
            // This result is returned even when zero, so the ConnectionType tiebreak only applies
            // on the alphanumeric path.
            if (OptionManager.Options.UseDefaultSort)
            {
                return string.Compare(StringUtils.NullToEmpty(xName), StringUtils.NullToEmpty(yName), StringComparison.CurrentCultureIgnoreCase);
            }
            // With UseDefaultSort off, names compare with AlphaNumericComparator instead of the
            // plain case-insensitive comparison above.
            comparison = AlphaNumericComparator.Compare(StringUtils.NullToEmpty(xName), StringUtils.NullToEmpty(yName));
            if (comparison != 0)
            {
                return comparison;
            }
            // Last tiebreak for entries whose group, priority and name all compare equal.
            return x.ConnectionType.CompareTo(y.ConnectionType);
        }

        /// <summary>
        /// Returns true for the four known source modes, though DataSource and PrivateVault can
        /// still return true with a null credential when the ID is empty or nothing is found.
        /// canceled is set only in PrivateVaultSearch when the user declines or closes the picker.
        /// Other modes return false without cancel. connection must not be null, since its OTP
        /// settings are read first.
        /// </summary>
        public static bool TryResolveConnectionOTP(global::Daldevel.RemoteDesktopManager.Business.Connection connection, out global::Daldevel.RemoteDesktopManager.Business.Connection otpCredential, out bool canceled)
        {
            otpCredential = null;
            canceled = false;
            switch (connection.OTP.SourceMode)
            {
                case CredentialSourceMode.CurrentConfiguration:
                    // Builds an in-memory Credential entry from the connection's own OTP settings;
                    // this method does not store it.
                    otpCredential = new global::Daldevel.RemoteDesktopManager.Business.Connection();
                    otpCredential.ConnectionType = ConnectionType.Credential;
                    otpCredential.Credentials.CredentialType = CredentialResolverConnectionType.OTP;
                    otpCredential.Credentials.OTPKey = connection.OTP.Key;
                    otpCredential.Credentials.OTPTimeStep = connection.OTP.TimeStep;
                    otpCredential.Credentials.OTPHashAlgorithm = connection.OTP.HashAlgorithm;
                    otpCredential.Credentials.OTPCodeSize = connection.OTP.CodeSize;
                    otpCredential.Credentials.OTPQRCodeAccountName = connection.OTP.QRCodeAccountName;
                    otpCredential.Credentials.OTPQRCodeApplicationName = connection.OTP.QRCodeApplicationName;
                    break;
                case CredentialSourceMode.DataSource:
                    if (!string.IsNullOrEmpty(connection.OTP.ConnectionID))
                    {
                        otpCredential = EngineCurrencyManager.DataSourceEngine.FindConnection(connection.OTP.ConnectionID);
                    }
                    break;
                case CredentialSourceMode.PrivateVault:
                    if (!string.IsNullOrEmpty(connection.OTP.ConnectionID))
                    {
                        otpCredential = EngineCurrencyManager.PrivateVaultEngine.FindConnection(connection.OTP.ConnectionID);
                    }
                    break;
                case CredentialSourceMode.PrivateVaultSearch:
                    {
                        string searchString = connection.OTP.PrivateVaultSearchString;
                        if (!string.IsNullOrEmpty(searchString))
                        {
                            // Variables are expanded with this connection as context before the
                            // name search.
                            searchString = VariableManager.ReplaceVariables(searchString, connection, 0, true);
                            PrivateSearchStringResult privateSearchStringResult = PrivateConnectionManager.FindConnectionIDByName(searchString, ConnectionType.Credential, CredentialResolverConnectionType.Undefined);
                            // When the name search returns nothing, null is passed as the ID.
                            otpCredential = EngineCurrencyManager.PrivateVaultEngine.FindConnection((privateSearchStringResult != null) ? privateSearchStringResult.GetConnectionID(false) : null);
                        }
                        // Also reached when the search string is empty, in which case the message
                        // is formatted with that empty value.
                        if (otpCredential == null)
                        {
                            if (DialogManager.ShowQuestion(string.Format(MsgResources.UnableToFindThePrivateVaultOTPCredentialEntryXDoYouWantToSelectAnotherOTPCredentialEntry, searchString)) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The picker offers every Credential entry in the private vault,
                                // not only OTP ones.
                                global::Daldevel.RemoteDesktopManager.Business.Connection[] connections = PrivateConnectionManager.Connections.Where((global::Daldevel.RemoteDesktopManager.Business.Connection _connection) => _connection.ConnectionType == ConnectionType.Credential).ToArray();
                                otpCredential = UIService.SelectCredential(null, connections, null, true, true, true, true, true, false);
                                // Closing the picker without a choice counts as a cancel, like
                                // answering No.
                                if (otpCredential == null)
                                {
                                    canceled = true;
                                    return false;
                                }
                                break;
                            }
                            canceled = true;
                            return false;
                        }
                        break;
                    }
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// An empty path does nothing. Word documents read the file bytes straight into the
        /// connection; other types go through UpdateDocumentInternal, and only Document connections
        /// are then logged and saved, and only if that call succeeded.
        /// </summary>
        public static void UpdateDocument(global::Daldevel.RemoteDesktopManager.Business.Connection connection, string path)
        {
            if (!string.IsNullOrEmpty(path))
            {

                // Held in a const because a case label must be a constant expression.
                const DocumentConnectionType documentConnectionType = DocumentConnectionType.Word;


                switch (connection.Document.DocumentType)
                {
                    case documentConnectionType:
                        connection.Document.Data = FileUtils.ReadAllBytes(path);
                        connection.Document.Filename = Path.GetFileName(path);

                        LogManager.LogDocumentUpdated(connection);

                        ConnectionManager.SaveConnection(ConnectionManager.DataSource, connection, null, ConnectionDataSourceDestination.Default, true, false);
                        break;
                    default:
                        {
                            EmbeddedDataInfo info = new EmbeddedDataInfo(path, string.Empty);
                            if (UpdateDocumentInternal(connection, info, ConnectionManager.DataSource, false) && connection.ConnectionType == ConnectionType.Document)
                            {
                                // Url mode keeps the full path; otherwise only the name is kept,
                                // so a path ending in a.pdf stores "a.pdf".
                                connection.Document.Filename = ((connection.Document.DocumentDataMode == DocumentDataMode.Url) ? path : Path.GetFileName(path));

                                LogManager.LogDocumentUpdated(connection);

                                ConnectionManager.SaveConnection(ConnectionManager.DataSource, connection, null, ConnectionDataSourceDestination.Default, true, false);
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Defaults to the current UI engine. An empty Guid is ignored; otherwise every entry with
        /// that ID is removed, duplicates included.
        /// </summary>
        internal static void RemoveConnection(Guid connectionId, ConnectionEngine engine = null)
        {
            if (engine == null)
            {
                engine = EngineCurrencyManager.CurrentUIEngine;
            }
            if (connectionId == Guid.Empty)
            {
                return;
            }
            engine.InternalConnectionList.RemoveAll(matchesId);
            // Local predicate for RemoveAll, closing over connectionId.
            bool matchesId(global::Daldevel.RemoteDesktopManager.Business.Connection candidate)
            {
                return connectionId == candidate.ID;
            }
        }

        /// <summary>
        /// Removes from connections each non-group entry not marked for deletion whose group lies
        /// in or under the given group, disposing it when asked. Returns true if anything was
        /// removed; null or empty input returns false.
        /// </summary>
        internal static bool RemoveGroupChildren(global::Daldevel.RemoteDesktopManager.Business.Connection group, List<global::Daldevel.RemoteDesktopManager.Business.Connection> connections, bool dispose = false)
        {
            if (group == null || connections == null || connections.Count == 0)
            {
                return false;
            }
            string groupPrefix = StringUtils.EnsureTraillingSlash(group.GroupMain);
            bool result = false;
            // Walking backwards keeps RemoveAt from shifting entries that haven't been visited
            // yet.
            for (int index = connections.Count - 1; index > -1; index--)
            {
                global::Daldevel.RemoteDesktopManager.Business.Connection connection = connections[index];
                // Entries pending deletion, group entries themselves and ungrouped entries are
                // never removed.
                if (connection.IntelligentCacheAction == IntelligentCacheAction.Delete || connection.ConnectionType == ConnectionType.Group || string.IsNullOrEmpty(connection.GroupMain))
                {
                    continue;
                }
                // The first-character and StartsWith checks on Group are quick filters; the final
                // test adds a trailing slash to both paths so group A matches entries in A or
                // below it but not entries in AB.
                if (!string.IsNullOrEmpty(group.Group) && connection.GroupMain[0] == group.Group[0] && connection.GroupMain.StartsWith(group.Group) && StringUtils.EnsureTraillingSlash(connection.GroupMain).StartsWith(groupPrefix))
                {
                    connections.RemoveAt(index);
                    result = true;
                    if (dispose)
                    {
                        connection.Dispose();
                    }
                }
            }
            return result;
        }
    }
}
