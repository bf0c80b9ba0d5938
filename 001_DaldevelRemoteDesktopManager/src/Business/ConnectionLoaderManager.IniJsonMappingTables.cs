/*
 * Fills five static lookup tables that map a connection property name to the
 * ConnectionLoaderPropertyType the loader reads it as, with one method per table. Most keys come
 * from nameof on a Connection member, so each key equals the member's simple name; for example,
 * nameof(Connection.User) yields "User". The methods only call Add: they never clear or read a
 * table, so running one twice repeats its Add calls with identical keys. Some names, such as
 * RDPKeyboardHook, AssociatedView and Macro, appear in several tables, and each table records its
 * own type for the name.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.RDM;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills s_toolConnectionProperties, the largest table, with Bool, String, Enum and Complex
        /// entries. The type for each name is written by hand here and is not taken from the
        /// Connection member's declared type. A change to a member's type in Connection therefore
        /// needs a matching edit on its line here.
        /// </summary>
        private static void FillConnectionMappingIni()
        {
            // nameof is resolved at compile time. Renaming a Connection member renames its key
            // automatically, and deleting the member breaks the build instead of leaving a stale
            // key.
            s_toolConnectionProperties.Add(nameof(Connection.IsSelectedForLaunch), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.LaunchOnDatasourceOpening), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.LaunchWithCommandLinePrompt), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.ForceCredentialInLogonCommand), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.SshTunnel), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.IsLocal), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.AujourdhuiUsePreviewerConsole), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.IsMsTelnet), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.LogFile), ConnectionLoaderPropertyType.Bool);
            // Within this method each name is added only once, so no key here collides with
            // another in the same table.
            s_toolConnectionProperties.Add(nameof(Connection.IsEditable), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.RawFileTransfer), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.IsWaitTillExit), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.VNCFile), ConnectionLoaderPropertyType.Bool);
            // User and Password are mapped as plain String entries, the same way as any other text
            // property in this table.
            s_toolConnectionProperties.Add(nameof(Connection.User), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.Password), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.IsHttps), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.NamePipe), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.RDPAuthentication), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.RDPAudioCapturing), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.RDPAudioPlayback), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.RDPReconnectBehavior), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.RDPDisplayConfiguration), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.RDPHyperVMode), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.RDPRedirectDrives), ConnectionLoaderPropertyType.String);
            // Complex appears only twice in this file, for RDSDisplayMode and
            // vSphereCloneDestinationFolder. Any code that handles Complex entries is therefore
            // reached only through these two names in this table.
            s_toolConnectionProperties.Add(nameof(Connection.RDSDisplayMode), ConnectionLoaderPropertyType.Complex);
            s_toolConnectionProperties.Add(nameof(Connection.DisplaySize), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.PreferredColor), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.FTPMode), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.IsChecked), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.BulkFile), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.ClientAppPath), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.ClineRUFileName), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.ClineRULOLAlive), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.ClineRUSynchroMode), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.Credentials), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.AwsMode), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.TabColor), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.AddOnServerID), ConnectionLoaderPropertyType.String);
            // The UAP names that follow are listed in a different order from their declarations,
            // and the types vary among them. Each line must be read on its own rather than
            // inferred from its neighbours.
            s_toolConnectionProperties.Add(nameof(Connection.UAPAssignee), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPPriority), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPProject), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.UAPSeverity), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.UAPClosingStatus), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.UAPPlatform), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.UAPEnvironment), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.UAPApplication), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPApplicationVersion), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPEnvironmentVersion), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.UAPPlatformVersion), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.UAPDatabasesEngine), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPDatabasesEngineVersion), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.UAPOperatingSystemVersion), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.UAPBrowserEngineVersion), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.UAPOperatingSystem), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.UAPBrowserEngine), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.IsAdd), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.EnumAlpha), ConnectionLoaderPropertyType.Enum);
            s_toolConnectionProperties.Add(nameof(Connection.TabDescription), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.TabTag), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.TabForeColor), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.TabTextAngle), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.TabFontStyle), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.CADisplayMode), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.IsActiveForKeyboardMouse), ConnectionLoaderPropertyType.Bool);
            // AssociatedView is mapped as String here and also in the vmrc and VMware tables, so
            // all three tables agree on this name.
            s_toolConnectionProperties.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            // The three vSphere folder names get three different types: Complex, Bool and String.
            // A type change to one of them does not carry over to the others.
            s_toolConnectionProperties.Add(nameof(Connection.vSphereCloneDestinationFolder), ConnectionLoaderPropertyType.Complex);
            s_toolConnectionProperties.Add(nameof(Connection.vSphereMigrateDestinationFolder), ConnectionLoaderPropertyType.Bool);
            s_toolConnectionProperties.Add(nameof(Connection.vSphereDeployNewVirtualMachineFolder), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.VNCMode), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.IsCustomURL), ConnectionLoaderPropertyType.Enum);
            // The last two entries are both String, so this table ends with text values for the
            // console content and its bold colour.
            s_toolConnectionProperties.Add(nameof(Connection.AujourdhuiPreviewConsoleContent), ConnectionLoaderPropertyType.String);
            s_toolConnectionProperties.Add(nameof(Connection.AujourdhuiPreviewConsoleContentBoldColor), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills s_virtualBoxConnectionProperties with a single entry.
        /// </summary>
        private static void FillConnectionMappingIni4()
        {
            // ItsmChangeNumber is also added, again as String, to s_virtualPCConnectionProperties.
            // The two tables stay independent, so an edit to one does not change the other.
            s_virtualBoxConnectionProperties.Add(nameof(Connection.ItsmChangeNumber), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills s_virtualPCConnectionProperties with three entries: two Bool and one String.
        /// </summary>
        private static void FillConnectionMappingIniFolder()
        {
            // UseInitialGroupInCommand is mapped as Bool both here and in
            // s_vmWareConnectionProperties.
            s_virtualPCConnectionProperties.Add(nameof(Connection.UseInitialGroupInCommand), ConnectionLoaderPropertyType.Bool);
            s_virtualPCConnectionProperties.Add(nameof(Connection.ItsmChangeNumber), ConnectionLoaderPropertyType.String);
            s_virtualPCConnectionProperties.Add(nameof(Connection.RDPBitmapPersistence), ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills s_vmrcConnectionProperties with eight entries. This table holds the only Int entry
        /// in the file and the only two keys written as literals rather than with nameof.
        /// </summary>
        private static void FillConnectionMappingJson()
        {
            s_vmrcConnectionProperties.Add(nameof(Connection.RDPCacheBitmaps), ConnectionLoaderPropertyType.Bool);
            // RDPKeyboardHook and RDPRedirectDrives use the same String type they have in
            // s_toolConnectionProperties.
            s_vmrcConnectionProperties.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            s_vmrcConnectionProperties.Add(nameof(Connection.RDPRedirectDrives), ConnectionLoaderPropertyType.String);
            // Because this key is a literal, the compiler does not check it against any Connection
            // member, and renaming a member will not update it. A lookup finds this entry only
            // through this exact text, and this is the one Int entry in the file.
            s_vmrcConnectionProperties.Add("AujourdhuiPreviewConsoleMaxBufferHistory", ConnectionLoaderPropertyType.Int);
            // RDPConsole appears in no other table in this file.
            s_vmrcConnectionProperties.Add(nameof(Connection.RDPConsole), ConnectionLoaderPropertyType.Bool);
            s_vmrcConnectionProperties.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            s_vmrcConnectionProperties.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            // This is the second literal key in the table, mapped as Bool. It has the same rename
            // caveat as the Int entry above.
            s_vmrcConnectionProperties.Add("AujourdhuiPreviewConsoleHeaderProcess", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills s_vmWareConnectionProperties with eleven entries: three Bool, two Enum and six
        /// String.
        /// </summary>
        private static void FillAdditionalMapping()
        {
            // SendRemoteHost and SendRemotePort, added further down, are both mapped as Bool.
            s_vmWareConnectionProperties.Add(nameof(Connection.SendRemoteHost), ConnectionLoaderPropertyType.Bool);
            // KeyboardHookMode is an Enum entry, while RDPKeyboardHook, added next, is String.
            s_vmWareConnectionProperties.Add(nameof(Connection.KeyboardHookMode), ConnectionLoaderPropertyType.Enum);
            s_vmWareConnectionProperties.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            // P2PType appears in no other table in this file.
            s_vmWareConnectionProperties.Add(nameof(Connection.P2PType), ConnectionLoaderPropertyType.String);
            s_vmWareConnectionProperties.Add(nameof(Connection.UseInitialGroupInCommand), ConnectionLoaderPropertyType.Bool);
            // UAPRunOnCurrentMachine is mapped as String and appears only in this table.
            s_vmWareConnectionProperties.Add(nameof(Connection.UAPRunOnCurrentMachine), ConnectionLoaderPropertyType.String);
            s_vmWareConnectionProperties.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            // RDPAllowedSecurityLayer is mapped as String and appears only in this table.
            s_vmWareConnectionProperties.Add(nameof(Connection.RDPAllowedSecurityLayer), ConnectionLoaderPropertyType.String);
            s_vmWareConnectionProperties.Add(nameof(Connection.SendRemotePort), ConnectionLoaderPropertyType.Bool);
            // Macro is mapped as String here, matching its type in the tool and vmrc tables.
            s_vmWareConnectionProperties.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            // RDPExecutionOption is the last entry and the second Enum in this table, after
            // KeyboardHookMode.
            s_vmWareConnectionProperties.Add(nameof(Connection.RDPExecutionOption), ConnectionLoaderPropertyType.Enum);
        }
    }
}
