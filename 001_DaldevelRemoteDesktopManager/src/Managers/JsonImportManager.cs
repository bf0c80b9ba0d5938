/*
 * Reads an exported connection file, removes its protection, and parses the JSON into an
 * RDMExport. The result is checked before it is returned: the export format version must be
 * supported, connections are moved under the chosen group, and the user may strip security
 * permissions when the export came from another database. All failures show an error message and
 * return null. A user cancel also returns null.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Presentation;
using Newtonsoft.Json;
using Daldevel.RemoteDesktopManager.AppLogic;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class JsonImportManager
    {
        /// <summary>
        /// Returns null after showing an error when the file does not exist. Otherwise the
        /// unprotected text goes to ParseJson.
        /// </summary>
        public static RDMExport Import(string fileName, string group)
        {
            if (!File.Exists(fileName))
            {
                UIService.ShowErrorMessage(String.Format(MsgResources.UnableToFindTheRemoteDescktopConnectionManagerSessionListX, fileName));
                return null;
            }

            var data = File.ReadAllText(fileName);
            data = ImportExportManager.Unprotect(data, null);

            return ParseJson(data, group);
        }
        
        /// <summary>
        /// True for any text that Json.NET can parse, whatever its shape. A parse exception gives
        /// false.
        /// </summary>
        public static bool IsJson(string data)
        {
            try
            {
                JsonConvert.DeserializeObject(data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
		private static RDMExport ParseJson(string data, string group)
		{
			// Null data gives an empty export rather than null, so the caller sees zero
			// connections instead of a failure.
			if (data == null)
			{
				return new RDMExport()
				{
					Connections = Array.Empty<Connection>()
				};
			}

			RDMExport importData;
			try
			{
				importData = JsonConvert.DeserializeObject<RDMExport>(data);
			}
			// All previous version of RDM
			catch (JsonSerializationException)
			{
				// A JsonSerializationException means the text is not shaped like an RDMExport
				// object, for example a bare array of connections. It is then read as a version 1
				// export holding that array.
				importData = new RDMExport
				{
					Version = 1
				};
				try
				{
					importData.Connections = JsonConvert.DeserializeObject<Business.Connection[]>(data);
				}
				catch (Exception)
				{
					// Wrong file format
					UIService.ShowErrorMessage(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile);
					return null;
				}
			}
			catch (Exception)
			{
				// Wrong file format
				UIService.ShowErrorMessage(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile);
				return null;
			}

			if (importData == null)
			{
				// Wrong file format
				UIService.ShowErrorMessage(MsgResources.UnableToImportTheDataPleaseMakeSureTheFileIsAValidRDMFile);
				return null;
			}

			// Cannot import a file from a more recent export format version
			if (importData.Version > 2)
			{
				// Versions 1 and 2 are accepted. For example, a file with Version 3 stops here.
				UIService.ShowErrorMessage(MsgResources.UnableToImportTheDataMoreRecentVersionOfRDM);
				return null;
			}

			// If a group was selected in the browser. Change first level of hierarchy to it.
			if (!string.IsNullOrEmpty(group))
			{
				// Each connection's Group becomes Combine(group, its own Group), which keeps the
				// imported tree beneath the selected folder.
				foreach (var session in importData.Connections)
				{
					session.Group = FileUtils.Combine(group, session.Group);
				}
			}

			// Yes keeps the permissions. It is also the result when no prompt is shown.
			var resultDialogYesNoCancel = DialogResult.Yes;

			// Match with another database remove permissions from outside database
			if (!string.IsNullOrEmpty(importData.DatabaseID) && importData.DatabaseID != DataSourceManager.DBID)
			{
				// The prompt appears only for a foreign database ID and when some entry has a
				// custom view override, or a custom role override with at least one custom
				// permission.
				if (importData.Connections.Any(p => p.Security.ViewOverride == SecurityRoleOverride.Custom || (p.Security.RoleOverride == SecurityRoleOverride.Custom &&
				                                    p.Security.Permissions != null && p.Security.Permissions.Any(permission => permission.Override == SecurityRoleOverride.Custom))))
				{
					resultDialogYesNoCancel = UIService.ShowYesNoCancelMessage(ImageResources.DashboardImportLarge, MsgResources.TheDataYouArePastingIsFromADifferentDatabase, MsgResources.RemovePermissionsFromImportedEntries, MsgResources.KeepConfiguredPermissions);
				}
			}

			// Cancel aborts the import. No clears the role and view overrides, permissions and
			// view roles on every connection.
			if (resultDialogYesNoCancel == DialogResult.Cancel)
			{
				return null;
			}
			else if (resultDialogYesNoCancel == DialogResult.No)
			{
				foreach (var session in importData.Connections)
				{
					session.Security.RoleOverride = SecurityRoleOverride.Default;
					session.Security.Permissions = Array.Empty<ConnectionPermission>();
					session.Security.ViewOverride = SecurityRoleOverride.Default;
					session.Security.ViewRoles = Array.Empty<string>();
				}
			}

			return importData;
		}
    }
}
