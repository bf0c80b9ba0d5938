/*
 * Brings exported connections into the current data source and converts single connections to and
 * from RDP text files. ImportConnections sorts the batch and may strip permissions when the export
 * comes from another database. It then re-roots groups under a destination group and decides,
 * entry by entry, whether to add, skip, ignore or overwrite, recording each outcome in an
 * ImportResult. The export methods write WriteToRDP output as UTF-16 text. The import methods open
 * a StreamReader over bytes or a file, pass it to the reader-based ImportFromRDPFile overload, and
 * turn any exception into an error message and false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
  public static partial class ImportExportManager
  {
    /// <summary>
    /// Returns null when there is nothing to import, when the user cancels any dialog, or when the
    /// private-vault policy rejects an entry; otherwise the result holds the counted outcomes and
    /// the entries to add.
    /// </summary>
    private static ImportResult ImportConnections(string destinationGroup, RDMExport export, bool beforeImport = true, ImportParameter parameter = null)
    {
      if (parameter == null)
        parameter = new ImportParameter();
      // Entries are handled in order of their numeric connection type, then by type name, so
      // entries of the same type are processed together.
      Connection[] importedConnections = export.Connections.OrderBy(x => (int) x.ConnectionType).ThenBy(x => x.ConnectionTypeName).ToArray();
      if (ArrayUtils.IsNullOrEmpty(importedConnections))
        return null;
      bool removePermissions = false;
      // The prompt appears only when the export carries a database ID other than the current one
      // and at least one entry overrides role or view security; exports without an ID keep their
      // permissions silently.
      if (!string.IsNullOrEmpty(export.DatabaseID) && export.DatabaseID != DataSourceManager.DBID && importedConnections.Any(x => x.Security.RoleOverride != SecurityRoleOverride.None || x.Security.ViewOverride != SecurityRoleOverride.None))
      {
        DialogResult permissionResult = UIService.ShowYesNoCancelMessage(ImageResources.DashboardImportLarge, MsgResources.TheDataYouArePastingIsFromADifferentDatabase, MsgResources.RemovePermissionsFromImportedEntries, MsgResources.KeepConfiguredPermissions);
        // Yes strips permissions, No keeps them, and any other answer aborts the whole import.
        if (permissionResult == DialogResult.Yes)
          removePermissions = true;
        else if (permissionResult != DialogResult.No)
          return null;
      }
      if (removePermissions)
      {
        Connection[] connections = export.Connections;
        for (int index = 0; index < connections.Length; ++index)
        {
          Connection connection = connections[index];
          connection.Security.RoleOverride = SecurityRoleOverride.None;
          connection.Security.Permissions = Array.Empty<ConnectionPermission>();
          connection.Security.ViewOverride = SecurityRoleOverride.None;
          connection.Security.ViewRoles = Array.Empty<string>();
        }
      }
      if (beforeImport)
        importedConnections = ConnectionManager.DataSource.BeforeImportFromFile(importedConnections);
      if (!string.IsNullOrEmpty(destinationGroup))
      {
        for (int index = 0; index < importedConnections.Length; ++index)
        {
          Connection connection = importedConnections[index];
          // The entry's main group is placed under the destination group, joined with a backslash
          // separator.
          connection.Group = FileUtils.Combine(destinationGroup, connection.GroupMain, "\\");
        }
      }
      SecurityGroupManager.ValidateSecurityGroup(importedConnections);
      ImportResult result = new ImportResult(importedConnections);
      // This local copy is replaced by the user's answer in the duplicate prompt. An "All" answer
      // makes later duplicates take the matching case without asking, while a single Ignore,
      // Overwrite or Add falls back to the default case and prompts again.
      DuplicateAction duplicateAction = parameter.DuplicationAction;
      bool skipAll = parameter.MissingRightsAction == MissingRightsAction.SkipAll;
      for (int index = 0; index < importedConnections.Length; ++index)
      {
        Connection connection = importedConnections[index];
        // One non-credential entry under this policy aborts the whole batch, including entries
        // already accepted in earlier iterations.
        if (PrivateConnectionManager.IsCurrent && PolicyManager.Policy.OnlyAllowCredentialsInPrivateVault && connection.ConnectionType != ConnectionType.Credential)
        {
          if (parameter.IsResurrection)
            LogManager.LogEntryResurrectionFailed(connection, MsgResources.OnlyCredentialEntriesAreSupportedInThePrivateVault);
          UIService.ShowError(MsgResources.OnlyCredentialEntriesAreSupportedInThePrivateVault);
          return null;
        }
        connection.IsPrivate = PrivateConnectionManager.IsCurrent;
        CanSaveResult canSaveResult = SecurityManager.CanAddInGroup(connection.Group);
        if (!canSaveResult.Result)
        {
          if (parameter.IsResurrection)
            LogManager.LogEntryResurrectionFailed(connection, MsgResources.OnlyCredentialEntriesAreSupportedInThePrivateVault);
          // An entry that cannot be added to its group counts as skipped. In the dialog, Yes skips
          // only this entry, No sets skipAll so later refusals are skipped silently, and Cancel
          // aborts the import.
          result.Skip();
          if (!skipAll)
          {
            DialogResult dialogResult = UIService.ShowYesNoCancelMessage(ApplicationService.Descriptor.ApplicationLarge, UIService.GetAccessDeniedMessage(canSaveResult, true), Properties.UIResources.butSkip, Properties.UIResources.butSkipAll, Properties.UIResources.butCancel, string.Empty);
            if (dialogResult == DialogResult.Cancel)
              return null;
            if (dialogResult == DialogResult.No)
              skipAll = true;
          }
        }
        else
        {
          // An unnamed entry takes its template name, so the duplicate checks and the prompt
          // message have a name to show.
          if (string.IsNullOrEmpty(connection.Name) && !string.IsNullOrEmpty(connection.TemplateName))
            connection.Name = connection.TemplateName;
          // A duplicate group name is always ignored, whatever duplicate action was chosen.
          if (GroupConnectionTypeManager.IsDuplicate(connection, false, true))
          {
            if (parameter.IsResurrection)
              LogManager.LogEntryResurrectionFailed(connection, MsgResources.CantDuplicateGroupWithTheSameName);
            result.Ignore();
          }
          else if (!(PrivateConnectionManager.IsCurrent ? PrivateConnectionManager.Exists(connection.ID) : ConnectionManager.Exists(connection.ID)))
          {
            // If the ID is not in the active store (the private vault or the shared data source),
            // the entry is added without asking.
            result.Add(connection);
          }
          else
          {
            switch (duplicateAction)
            {
              case DuplicateAction.IgnoreAll:
                result.Ignore();
                break;
              case DuplicateAction.OverwriteAll:
                result.Overwrite();
                result.Add(connection);
                break;
              case DuplicateAction.AddAll:
                // Giving the copy a fresh Guid stops it colliding with the existing entry, and its
                // group is reset to the first item of Groups.
                connection.ID = Guid.NewGuid();
                connection.Group = connection.Groups[0];
                result.Add(connection);
                break;
              default:
                string message = string.Format(MsgResources.TheSessionXAlreadyExistsPleaseSelectAnAction, connection.Name);
                // The second argument tells the dialog whether the batch holds more than one
                // entry.
                duplicateAction = UIService.ShowDuplicateActionMessage(message, importedConnections.Length > 1);
                switch (duplicateAction)
                {
                  case DuplicateAction.Cancel:
                    return null;
                  case DuplicateAction.Ignore:
                  case DuplicateAction.IgnoreAll:
                    result.Ignore();
                    break;
                  case DuplicateAction.Overwrite:
                  case DuplicateAction.OverwriteAll:
                    result.Overwrite();
                    result.Add(connection);
                    break;
                  case DuplicateAction.Add:
                  case DuplicateAction.AddAll:
                    connection.ID = Guid.NewGuid();
                    connection.Group = connection.Groups[0];
                    result.Add(connection);
                    break;
                }
                break;
            }
          }
        }
      }
      return result;
    }

    /// <summary>Whether the entries are more than one.</summary>
    internal static bool BatchContainingMultipleConnections(this IEnumerable<Connection> connections)
    {
      // Skip(1).Any() reads at most two items instead of counting the whole sequence, so zero or
      // one entry gives false.
      return connections.Skip(1).Any();
    }

    /// <summary>
    /// Each connection is written to the file name at the same index, so fileNames needs at least
    /// as many items as connections.
    /// </summary>
    public static void ExportToRDPFile(
      Connection[] connections,
      List<string> fileNames,
      OpenConnectionMode openConnectionMode)
    {
      connections.BatchContainingMultipleConnections();
      for (int index = 0; index < connections.Length; ++index)
      {
        string rdpContent = ImportExportManager.WriteToRDP(connections[index], openConnectionMode);
        string extension = FileUtils.GetExtension(fileNames[index]);
        string fileNameWithoutExtension = FileUtils.GetFileNameWithoutExtension(fileNames[index]);
        string fileName = fileNames[index];
        int copyNumber = 0;
        // Taken names are replaced by numbered variants following the pattern name(n).extension
        // from the format string below, with n counting up from 1.
        while (File.Exists(fileName))
        {
          ++copyNumber;
          // After 127 numbered tries the loop stops on the last tried name, which still exists, so
          // that file is overwritten.
          if (copyNumber > 127)
            break;
          fileName = FileUtils.Combine(FileUtils.GetDirectoryName(fileName), string.Format("{0}({1}).{2}", fileNameWithoutExtension, copyNumber, extension));
        }
        string fullPath = FileManager.GetFullPath(fileName);
        // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark, which the import
        // readers detect.
        File.WriteAllText(fullPath, rdpContent, Encoding.Unicode);
      }
    }

    /// <summary>
    /// Unlike the batch overload, this writes straight to the given path, and File.WriteAllText
    /// replaces any existing file.
    /// </summary>
    public static void ExportToRDPFile(
      Connection connection,
      string fileName,
      OpenConnectionMode openConnectionMode)
    {
      string rdpContent = ImportExportManager.WriteToRDP(connection, openConnectionMode);
      File.WriteAllText(FileManager.GetFullPath(fileName), rdpContent, Encoding.Unicode);
    }

    /// <summary>
    /// Any failure while reading the bytes shows an error and returns false instead of throwing.
    /// </summary>
    public static bool ImportFromRDPBytes(Connection connection, byte[] bytes)
    {
      try
      {
        // The reader takes the encoding from the byte-order mark (the export writes UTF-16),
        // else UTF-8.
        using (MemoryStream stringStream = new MemoryStream(bytes))
        {
          using (StreamReader reader = new StreamReader(stringStream))
            return ImportExportManager.ImportFromRDPFile(connection, reader);
        }
      }
      catch
      {
        UIService.ShowError(MsgResources.InvalidRemoteDesktopSession);
        return false;
      }
    }

    public static bool ImportFromRDPFile(Connection connection, string fileName)
    {
      try
      {
        using (FileStream stream = new FileInfo(FileManager.GetFullPath(fileName)).OpenRead())
        {
          // An unnamed connection takes the file name including its extension, set before parsing,
          // so the name stays even if parsing throws.
          if (string.IsNullOrEmpty(connection.Name))
            connection.Name = Path.GetFileName(fileName);
          using (StreamReader reader = new StreamReader(stream))
            return ImportExportManager.ImportFromRDPFile(connection, reader);
        }
      }
      catch
      {
        // The catch-all also covers a missing or unreadable file, which is reported as an invalid
        // session.
        UIService.ShowError(MsgResources.InvalidRemoteDesktopSession);
        return false;
      }
    }
  }
}
