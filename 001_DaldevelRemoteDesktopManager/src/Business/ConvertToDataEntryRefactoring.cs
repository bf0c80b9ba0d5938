/*
 * Turns connections into data-entry records that hold a web entry plus the domain, user name and
 * password taken from their credentials. IsVisible checks every selected connection with
 * CanExecute. IsEnabled looks only at the focused connection. DoExecute sends a single selection
 * through a confirmation dialog and several through a batch with no prompt. Both conversion paths
 * read the credentials first, rewrite the connection in place, and then strip its credential and
 * web entries. Each converted connection is passed to MarkAsEdited.
 */
using System.Collections.Generic;
using System.Linq;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business;

public class ConvertToDataEntryRefactoring : RefactoringAction
{
    /// <summary>
    /// Registers the action's name, its menu and ribbon text, its small and large icons, and files
    /// it under the refactoring category.
    /// </summary>
    public ConvertToDataEntryRefactoring()
    {
        Name = "ConvertToDataEntry";
        
        SmallImage = ImageResources.RibbonConvertDataEntrySmall;
    
        Text = UIResources.mnuConvertToDataEntry;
    
        TextRibbon = UIResources.pnlDataEntry;
    
        LargeImage = ImageResources.RibbonConvertDataEntryLarge;
    
        Category = BatchActionCategory.Refactoring;
    }
    public override bool IsEnabled(ConnectionControlStates states)
    {
        if (states != null && !states.IsGroupSelected)
        {
            if (states.Connection != null && states.Connection.ConnectionType == ConnectionType.DataEntry)
            {
                bool hasWebType = false;
                bool hasUnlinkedCredential = false;
                foreach (DataEntryConnectionTypeInfo connectionType in states.Connection.DataEntry.ConnectionTypes)
                {
                    if (connectionType.DataEntryConnectionType == DataEntryConnectionType.Web)
                    {
                        hasWebType = true;
                    }

                    // A credential type counts only while the data entry has no linked credential
                    // connection ID.
                    if (connectionType.DataEntryConnectionType == DataEntryConnectionType.Credential && string.IsNullOrEmpty(states.Connection.DataEntry.CredentialConnectionID))
                    {
                        hasUnlinkedCredential = true;
                    }
                }

                // Exactly one of the two flags must be set. With only a web type this returns true
                // when at least one connection is current. With both a web type and an unlinked
                // credential it returns false.
                if ((hasWebType || hasUnlinkedCredential) && !(hasWebType && hasUnlinkedCredential) && states.CurrentConnections != null)
                {
                    return states.CurrentConnections.Length > 0;
                }

                return false;
            }
        }

        return false;
    }

    public override bool IsVisible(ConnectionControlStates states)
    {
        if (states != null && !states.IsGroupSelected)
        {
            if (!ArrayUtils.IsNullOrEmpty(states.CurrentConnections))
            {
                // All selected connections must qualify. A single connection that fails hides the
                // action for the whole selection.
                return states.CurrentConnections.All((Connection connection) => CanExecute(connection));
            }

            return false;
        }

        return false;
    }

    private static bool CanExecute(Connection connection)
    {
        // Waits synchronously for the edit-permission check. A connection the user cannot edit is
        // rejected before any type test.
        if (connection != null && SecurityManager.CanEdit(connection).Result)
        {
            Daldevel.RemoteDesktopManager.ConnectionType connectionType = connection.ConnectionType;
            if (connectionType == ConnectionType.WebBrowser)
            {
                // A web browser connection qualifies only if it uses default credential resolution
                // and does not prompt for a password.
                if (connection.Credentials.CredentialType != CredentialResolverConnectionType.Default || connection.Credentials.PromptForPassword)
                {
                    return false;
                }

                return true;
            }

            if (connectionType != ConnectionType.DataEntry)
            {
                return false;
            }

            // Data entries that already carry a web type are rejected before the credential scan
            // runs.
            foreach (DataEntryConnectionTypeInfo dataEntryType in connection.DataEntry.ConnectionTypes)
            {
                if (dataEntryType.DataEntryConnectionType == DataEntryConnectionType.Web)
                {
                    return false;
                }
            }

            // At least one credential type without a linked credential connection ID is required
            // for the connection to qualify.
            foreach (DataEntryConnectionTypeInfo dataEntryType in connection.DataEntry.ConnectionTypes)
            {
                if (dataEntryType.DataEntryConnectionType == DataEntryConnectionType.Credential && string.IsNullOrEmpty(connection.DataEntry.CredentialConnectionID))
                {
                    return true;
                }
            }

            return false;
        }

        return false;
    }

    protected override bool DoExecute(Connection[] connections)
    {
        // Reset runs before the input check, so it also runs on an empty call that returns false.
        Reset();
        if (connections == null || connections.Length < 1)
        {
            return false;
        }

        // A single connection goes through the dialog, where the user can cancel or choose the
        // group. Multiple connections skip the dialog and always stay in their groups.
        if (connections.Length == 1)
        {
            Connection connection = ConvertSingleConnection(connections[0]);
            if (connection != null)
            {
                MarkAsEdited(connection);
                return true;
            }

            return false;
        }

        Connection[] convertedConnections = ConvertMultipleConnections(connections);
        if (convertedConnections == null)
        {
            return false;
        }

        // Only connections that were actually converted reach MarkAsEdited. Connections skipped
        // for empty credentials are left unchanged.
        for (int i = 0; i < convertedConnections.Length; i++)
        {
            Connection converted = convertedConnections[i];
            MarkAsEdited(converted);
        }

        return true;
    }

    private static Connection ConvertSingleConnection(Connection connection)
    {
        // Credentials are captured before any change to the connection, because the removal calls
        // at the end run only after the values have been copied.
        global::RemoteDesktopManager.AddOn.CredentialInfo credentials = RefactoringAction.GetCredentials(connection);
        if (credentials.IsEmpty)
        {
            return null;
        }

        // A canceled dialog returns null, so DoExecute reports failure and the connection is left
        // untouched.
        IRefactoringConvertToResult result = UIService.ShowRefactoringConvertToDataEntry(connection.Name);
        if (result.Canceled)
        {
            return null;
        }

        if (!result.KeepInTheSameGroup)
        {
            // Clears the group only when the user declines to keep the connection in its current
            // group.
            connection.Group = string.Empty;
        }

        connection.ConnectionType = ConnectionType.DataEntry;
        // Appends a web entry with an empty second argument. Any existing entries in
        // ConnectionTypes stay in the list.
        connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.Web, string.Empty));
        connection.DataEntry.Domain = credentials.Domain;
        connection.DataEntry.UserName = credentials.UserName;
        connection.DataEntry.Password = credentials.Password;
        // Sets the connection to open embedded and copies the domain, user name and password onto
        // the data entry before the credential and web entries are removed.
        connection.OpenEmbedded = true;
        RefactoringAction.RemoveCredentialEntry(connection);
        RefactoringAction.RemoveWebEntry(connection);
        return connection;
    }

    private static Connection[] ConvertMultipleConnections(Connection[] arrConnections)
    {
        List<Connection> list = new List<Connection>();
        foreach (Connection connection in arrConnections)
        {
            global::RemoteDesktopManager.AddOn.CredentialInfo credentials = RefactoringAction.GetCredentials(connection);
            // Connections whose resolved credentials are empty are skipped without notice. For
            // example, with three inputs and one empty, the array holds two.
            if (credentials.IsEmpty)
            {
                continue;
            }

            connection.ConnectionType = ConnectionType.DataEntry;
            connection.DataEntry.ConnectionTypes.Add(new DataEntryConnectionTypeInfo(DataEntryConnectionType.Web, string.Empty));
            connection.DataEntry.Domain = credentials.Domain;
            connection.DataEntry.UserName = credentials.UserName;
            connection.DataEntry.Password = credentials.Password;
            connection.OpenEmbedded = true;
            RefactoringAction.RemoveCredentialEntry(connection);
            RefactoringAction.RemoveWebEntry(connection);
            list.Add(connection);
        }

        // Always returns an array, possibly empty. DoExecute therefore reports success even when
        // no connection was converted.
        return list.ToArray();
    }
}
