/*
 * Turns credential entries, or web browser entries not yet marked with an HTTP redirect, into web
 * browser entries that carry the credential's domain, user name and password. IsVisible requires
 * every selected connection to pass convertToWebEnabled, which includes an edit-permission check,
 * while IsEnabled looks only at the current connection. DoExecute calls Reset, then converts a
 * single connection through a dialog and several connections in one batch with no dialog. It
 * passes the changed connections to MarkAsEdited. Both conversion paths read credentials with
 * GetCredentials before RemoveCredentialEntry and RemoveDataEntry run.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConvertToWebRefactoring : RefactoringAction
    {
        public ConvertToWebRefactoring()
        {
            // Name is a fixed key string, and the labels and images come from the UI and image
            // resource classes.
            Name = "TextConvertToWebLogin";
            Category = BatchActionCategory.General;
            Text = UIResources.mnuConvertToWebEntry;
            TextRibbon = UIResources.pnlWebEntry;
            SmallImage = ImageResources.RibbonConvertWebSmall;
            LargeImage = ImageResources.RibbonConvertWebLarge;
        }
        
        public override bool IsEnabled(ConnectionControlStates states)
        {
            // A null CurrentConnections array passes this guard, and only a non-null empty array
            // disables the action here, whereas IsVisible rejects both.
            if (states == null || states.IsGroupSelected || (states.CurrentConnections != null && states.CurrentConnections.Length < 1))
            {
                return false;
            }
            // A credential entry qualifies only when its credential type is None and it does not
            // prompt for a password.
            if (states.Connection != null && states.Connection.ConnectionType == ConnectionType.Credential
                                          && states.Connection.Credentials.CredentialType == CredentialResolverConnectionType.None
                                          && !states.Connection.Credentials.PromptForPassword)
            {
                return true;
            }
            if (states.Connection != null && states.Connection.ConnectionType == ConnectionType.WebBrowser)
            {
                // The HttpRedirect scan runs first so it vetoes the entry even when a None type is
                // also listed: types [None, HttpRedirect] give false, while [None] alone gives
                // true. The conversion adds HttpRedirect, so an already converted entry is not
                // offered again.
                foreach (DataEntryConnectionTypeInfo datacon in states.Connection.DataEntry.ConnectionTypes)
                {
                    if (datacon.DataEntryConnectionType == DataEntryConnectionType.HttpRedirect)
                    {
                        return false;
                    }
                }

                foreach (DataEntryConnectionTypeInfo datacon in states.Connection.DataEntry.ConnectionTypes)
                {
                    if (datacon.DataEntryConnectionType == DataEntryConnectionType.None)
                    {
                        return true;
                    }
                }

                return false;
            }
            return false;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            // Both a null and an empty selection hide the action.
            if (states == null || states.IsGroupSelected || (states.CurrentConnections == null || states.CurrentConnections.Length < 1))
            {
                return false;
            }

            // All returns true only when every selected connection passes, so one non-editable or
            // unsuitable connection hides the action for the whole selection.
            return states.CurrentConnections.All(convertToWebEnabled);
        }

        /// <summary>
        /// Applies the same tests as IsEnabled does to the current connection, plus a null check
        /// and the SecurityManager edit permission, whose Result is read synchronously.
        /// </summary>
        private static bool convertToWebEnabled(Connection connection)
        {
            if (connection == null)
            {
                return false;
            }

            if (!SecurityManager.CanEdit(connection).Result)
            {
                return false;
            }
            
            // A credential entry that fails the type or prompt test falls through to the web
            // browser check, which it cannot match, so it ends at false.
            if (connection.ConnectionType == ConnectionType.Credential)
            {
                if (connection.Credentials.CredentialType == CredentialResolverConnectionType.None
                    && !connection.Credentials.PromptForPassword)
                {
                    return true;
                }
            }

            if (connection.ConnectionType == ConnectionType.WebBrowser)
            {
                foreach (DataEntryConnectionTypeInfo datacon in connection.DataEntry.ConnectionTypes)
                {
                    if (datacon.DataEntryConnectionType == DataEntryConnectionType.HttpRedirect)
                    {
                        return false;
                    }
                }

                foreach (DataEntryConnectionTypeInfo datacon in connection.DataEntry.ConnectionTypes)
                {
                    if (datacon.DataEntryConnectionType == DataEntryConnectionType.None)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        protected override bool DoExecute(Connection[] connections)
        {
            // Reset is called before the input checks, so it runs even when this call returns
            // false.
            Reset();
            if (connections == null || connections.Length < 1)
            {
                return false;
            }
            // One connection goes through the dialog, which can cancel or take it out of its
            // group, while several connections are converted with no dialog and keep their groups.
            if (connections.Length == 1)
            {
                Connection connection = convertToWebEntry(connections[0]);
                if (connection == null)
                {
                    return false;
                }
                MarkAsEdited(connection);
            }
            else
            {
                Connection[] convertedConnections = convertAllToWebEntry(connections);
                // convertAllToWebEntry builds its result from a list, so it returns an empty array
                // rather than null when no connection had credentials, and that empty array still
                // reaches MarkAsEdited.
                if (convertedConnections == null)
                {
                    return false;
                }
                MarkAsEdited(convertedConnections);
            }
            return true;
        }

        private static Connection[] convertAllToWebEntry(Connection[] connections)
        {
            List<Connection> list = new();
            foreach (Connection c in connections)
            {
                CredentialInfo credentials = GetCredentials(c);
                // Connections with empty credentials are skipped and left unchanged, so the
                // returned array can be shorter than the input.
                if (!credentials.IsEmpty)
                {
                    // Each kept connection is changed in place, and the added HttpRedirect type
                    // makes convertToWebEnabled reject it afterwards.
                    c.ConnectionType = ConnectionType.WebBrowser;
                    c.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.HttpRedirect, string.Empty));
                    c.DataEntry.WebDomain = credentials.Domain;
                    c.DataEntry.WebUserName = credentials.UserName;
                    c.DataEntry.WebPassword = credentials.Password;
                    c.OpenEmbedded = true;
                    // The domain, user name and password were already copied from the local
                    // CredentialInfo above, so these removals come after the copy.
                    RemoveCredentialEntry(c);
                    RemoveDataEntry(c);
                    list.Add(c);
                }
            }
            return list.ToArray();
        }

        private static Connection convertToWebEntry(Connection connection)
        {
            CredentialInfo credentials = GetCredentials(connection);
            if (credentials.IsEmpty)
            {
                return null;
            }

            // The dialog is shown only once credentials were found, and an empty credential set
            // returns null without asking the user.
            IRefactoringConvertToResult res = Kernel.UIService.ShowRefactoringConvertToWebEntry(connection.Name);
            if (!res.Canceled)
            {
                if (res.KeepInTheSameGroup == false)
                {
                    // When the user chooses not to keep the group, Group is cleared to the empty
                    // string.
                    connection.Group = string.Empty;
                }

                connection.ConnectionType = ConnectionType.WebBrowser;
                connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.HttpRedirect, string.Empty));
                connection.DataEntry.WebDomain = credentials.Domain;
                connection.DataEntry.WebUserName = credentials.UserName;
                connection.DataEntry.WebPassword = credentials.Password;
                connection.OpenEmbedded = true;
                RemoveCredentialEntry(connection);
                RemoveDataEntry(connection);
                return connection;
            }
            // A canceled dialog returns null, which DoExecute turns into false without marking
            // anything edited.
            return null;
        }
    }
}
