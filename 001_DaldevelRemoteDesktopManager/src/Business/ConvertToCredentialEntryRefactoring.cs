/*
 * Turns one data entry holding either a database login or a web login with no linked credential
 * into a password-protected credential entry. IsVisible and IsEnabled gate the command on the
 * current selection, and both apply the same one-kind-only rule. DoExecute calls Reset first, then
 * Convert, which reads the entry's credentials, asks the user for a name and group placement, and
 * rewrites the same Connection object in place. The changed object is then handed to MarkAsEdited.
 */
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business.AddOn;
using Daldevel.RemoteDesktopManager.Communication.Cloud;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Resources.Language;
using Daldevel.Utils;
using System;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConvertToCredentialEntryRefactoring : RefactoringAction
    {
        public ConvertToCredentialEntryRefactoring()
        {
            Name = "ConvertToCredentialEntry";
            SmallImage = ImageResources.RibbonConvertCredentialsSmall;
            LargeImage = ImageResources.RibbonConvertCredentialsLarge;
            Text = UIResources.mnuConvertToCredentialEntry;
            TextRibbon = UIResources.pnlCredentialEntry;
            Category = BatchActionCategory.Create;
        }

        /// <summary>
        /// Enabled only for a single selected data entry whose data entry has exactly one
        /// convertible kind: a database login, or a web login with no linked credential. An entry
        /// with both kinds, or with neither, is disabled.
        /// </summary>
        public override bool IsEnabled(ConnectionControlStates states)
        {
            // Group selections are rejected outright. Only states.Connection is inspected for
            // kind, yet the selection list must also be non-empty further down.
            if (states != null && !states.IsGroupSelected)
            {
                if (states.Connection?.ConnectionType == ConnectionType.DataEntry)
                {
                    bool hasDatabaseEntry = false;
                    bool hasWebEntry = false;

                    // The flags accumulate over every connection type of the entry. The web flag
                    // depends on the entry-level CredentialConnectionID, not on the individual
                    // type, so every Web type gives the same answer.
                    foreach (var connectionType in states.Connection.DataEntry.ConnectionTypes)
                    {
                        if (connectionType.DataEntryConnectionType == DataEntryConnectionType.Database)
                        {
                            hasDatabaseEntry = true;
                        }

                        if (connectionType.DataEntryConnectionType == DataEntryConnectionType.Web)
                        {
                            if (string.IsNullOrEmpty(states.Connection.DataEntry.CredentialConnectionID))
                            {
                                hasWebEntry = true;
                            }
                        }
                    }

                    // For example, types {Database, Web} with an empty CredentialConnectionID set
                    // both flags and the entry is disabled. If the ID is set, only the database
                    // flag is true and the entry can be enabled.
                    if (!hasDatabaseEntry && !hasWebEntry)
                        return false;

                    if (hasDatabaseEntry && hasWebEntry)
                        return false;

                    // This only requires a non-empty selection. DoExecute still rejects any count
                    // other than one.
                    return states.CurrentConnections != null && states.CurrentConnections.Length > 0;
                }
            }

            return false;
        }

        public override bool IsVisible(ConnectionControlStates states)
        {
            if (states == null || states.IsGroupSelected || ArrayUtils.IsNullOrEmpty(states.CurrentConnections))
                return false;

            // Every selected entry must be a data entry the user can edit and can convert.
            // An empty selection is handled above, because All() returns true on an empty set.
            return states.CurrentConnections.All(connection => connection != null && connection.ConnectionType == ConnectionType.DataEntry &&
                                                       SecurityManager.CanEdit(connection).Result && CanConvert(connection)
            );
        }

        protected override bool DoExecute(Connection[] connections)
        {
            Reset();

            // Exactly one connection is converted. A selection of two or more returns false
            // without changing anything.
            if (connections == null || connections.Length != 1)
                return false;

            var convertedEntry = Convert(connections[0]);
            // Null means either that no credentials were found or that the dialog was dismissed.
            // In both cases nothing is marked as edited.
            if (convertedEntry == null)
                return false;

            MarkAsEdited(convertedEntry);

            return true;
        }

        /// <summary>
        /// Repeats the flag logic of IsEnabled for one entry, so that IsVisible can check each
        /// selected connection. It returns true only when exactly one of the two kinds is present.
        /// </summary>
        private static bool CanConvert(Connection connection)
        {
            bool hasWebEntry = false;
            bool hasDatabaseEntry = false;

            foreach (var connectionType in connection.DataEntry.ConnectionTypes)
            {
                var type = connectionType.DataEntryConnectionType;

                if (type == DataEntryConnectionType.Web)
                {
                    if (string.IsNullOrEmpty(connection.DataEntry.CredentialConnectionID))
                        hasWebEntry = true;
                }

                if (type == DataEntryConnectionType.Database)
                {
                    hasDatabaseEntry = true;
                }
            }

            if (hasWebEntry && hasDatabaseEntry)
                return false;

            return hasWebEntry || hasDatabaseEntry;
        }

        private static Connection Convert(Connection connection)
        {
            var credentials = GetCredentials(connection);

            // When the credentials are empty, no dialog is shown and the connection is left
            // unchanged.
            if (!credentials.IsEmpty)
            {
                var result = UIService.ShowRefactoringConvertToCredential(connection.Name);

                // A null result or a cancel also leaves the connection untouched.
                if (result != null && !result.Canceled)
                {
                    // The existing object is retyped rather than copied. Its credential type is
                    // reset to the enum's default value before the login values are written.
                    connection.ConnectionType = ConnectionType.PasswordProtectedCredentialEntry;
                    connection.Credentials.CredentialType = default(CredentialResolverConnectionType);
                    connection.Name = result.EntryName;

                    if (!result.KeepInTheSameGroup)
                    {
                        // Clearing Group drops the entry's current group assignment.
                        connection.Group = string.Empty;
                    }

                    // These values come from the credentials read before the dialog opened, not
                    // from the dialog result.
                    connection.Credentials.Domain = credentials.Domain;
                    connection.Credentials.UserName = credentials.UserName;
                    connection.Credentials.Password = credentials.Password;

                    // Both removals run whichever kind was found, so the converted entry keeps
                    // neither the data-entry nor the web part.
                    RemoveDataEntry(connection);
                    RemoveWebEntry(connection);

                    return connection;
                }

                return null;
            }

            return null;
        }
    }
}
