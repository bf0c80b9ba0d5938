using System;
using Daldevel.RemoteDesktopManager.Business.RDM;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills one of the lookup tables that maps a property name to the kind of value the loader
        /// expects for it. Each key comes from nameof, so renaming a Connection member also changes
        /// the key string. That string is then matched against names read from stored data, so a
        /// rename can leave older entries unmatched.
        /// </summary>
        private static void FillConnectionMappingIni()
        {
            // Each entry is added once. Ordering within the method carries no meaning beyond the
            // order of the Add calls.
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsSelectedForLaunch), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.LaunchOnDatasourceOpening), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.LaunchWithCommandLinePrompt), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.ForceCredentialInLogonCommand), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.SshTunnel), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsLocal), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AujourdhuiUsePreviewerConsole), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsMsTelnet), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.LogFile), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsEditable), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RawFileTransfer), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsWaitTillExit), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.VNCFile), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.User), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.Password), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsHttps), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.NamePipe), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPAuthentication), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPAudioCapturing), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPAudioPlayback), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPReconnectBehavior), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPDisplayConfiguration), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPHyperVMode), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDPRedirectDrives), ConnectionLoaderPropertyType.String);
            // This is one of the few entries marked Complex in this table. Changing its kind
            // changes how the loader has to read the stored value.
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.RDSDisplayMode), ConnectionLoaderPropertyType.Complex);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.DisplaySize), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.PreferredColor), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.FTPMode), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsChecked), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.BulkFile), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.ClientAppPath), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.ClineRUFileName), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.ClineRULOLAlive), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.ClineRUSynchroMode), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.Credentials), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AwsMode), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabColor), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AddOnServerID), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPAssignee), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPPriority), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPProject), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPSeverity), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPClosingStatus), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPPlatform), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPEnvironment), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPApplication), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPApplicationVersion), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPEnvironmentVersion), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPPlatformVersion), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPDatabasesEngine), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPDatabasesEngineVersion), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPOperatingSystemVersion), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPBrowserEngineVersion), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPOperatingSystem), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.UAPBrowserEngine), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsAdd), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.EnumAlpha), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabDescription), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabTag), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabForeColor), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabTextAngle), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.TabFontStyle), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.CADisplayMode), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsActiveForKeyboardMouse), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            // This entry is marked Complex, while the two neighbouring vSphere folder entries are
            // Bool and String. Each name keeps its own kind here, so editing one does not carry
            // over to the others.
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.vSphereCloneDestinationFolder), ConnectionLoaderPropertyType.Complex);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.vSphereMigrateDestinationFolder), ConnectionLoaderPropertyType.Bool);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.vSphereDeployNewVirtualMachineFolder), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.VNCMode), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.IsCustomURL), ConnectionLoaderPropertyType.Enum);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AujourdhuiPreviewConsoleContent), ConnectionLoaderPropertyType.String);
            c31015a0cb6d1490ca2b2a373cd4affaa.Add(nameof(Connection.AujourdhuiPreviewConsoleContentBoldColor), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills a separate table with a single entry. ItsmChangeNumber is also listed in the
        /// folder table, and each table holds its own copy of the mapping.
        /// </summary>
        private static void FillConnectionMappingIni4()
        {
            c5768421b564f04e6d38e1fcb57db5279.Add(nameof(Connection.ItsmChangeNumber), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills the folder table. UseInitialGroupInCommand and ItsmChangeNumber also appear in
        /// other tables with the same kinds. Changing a kind here does not update those other
        /// tables.
        /// </summary>
        private static void FillConnectionMappingIniFolder()
        {
            c2922617fe9dc44174383a6df88906104.Add(nameof(Connection.UseInitialGroupInCommand), ConnectionLoaderPropertyType.Bool);
            c2922617fe9dc44174383a6df88906104.Add(nameof(Connection.ItsmChangeNumber), ConnectionLoaderPropertyType.String);
            c2922617fe9dc44174383a6df88906104.Add(nameof(Connection.RDPBitmapPersistence), ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills the table used for JSON data. RDPKeyboardHook, RDPRedirectDrives, AssociatedView
        /// and Macro repeat entries from the first table with the same String kind.
        /// </summary>
        private static void FillConnectionMappingJson()
        {
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.RDPCacheBitmaps), ConnectionLoaderPropertyType.Bool);
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.RDPRedirectDrives), ConnectionLoaderPropertyType.String);
            // The key is a string literal rather than nameof, so renaming a Connection member
            // leaves it untouched. It must match the stored name character for character. This is
            // the only Int entry among these tables.
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add("AujourdhuiPreviewConsoleMaxBufferHistory", ConnectionLoaderPropertyType.Int);
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.RDPConsole), ConnectionLoaderPropertyType.Bool);
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            // This key is also a string literal, so it has the same rename rule as the literal key
            // above.
            c5e1d033e9ea741d2d30b872dfb9d2b2f.Add("AujourdhuiPreviewConsoleHeaderProcess", ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Fills the additional table. RDPKeyboardHook, AssociatedView, Macro and
        /// UseInitialGroupInCommand are listed again here with the same kinds they have elsewhere.
        /// Keep those kinds consistent across tables when editing any one of them.
        /// </summary>
        private static void FillAdditionalMapping()
        {
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.SendRemoteHost), ConnectionLoaderPropertyType.Bool);
            // KeyboardHookMode is an Enum, while RDPKeyboardHook below is a String. The two are
            // separate keys, each with its own kind.
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.KeyboardHookMode), ConnectionLoaderPropertyType.Enum);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.RDPKeyboardHook), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.P2PType), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.UseInitialGroupInCommand), ConnectionLoaderPropertyType.Bool);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.UAPRunOnCurrentMachine), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.AssociatedView), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.RDPAllowedSecurityLayer), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.SendRemotePort), ConnectionLoaderPropertyType.Bool);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.Macro), ConnectionLoaderPropertyType.String);
            c29579ab07f5260866860c265d8c8b8aa.Add(nameof(Connection.RDPExecutionOption), ConnectionLoaderPropertyType.Enum);
        }
    }
}
