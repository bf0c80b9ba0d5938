using System.Runtime.CompilerServices;
using System.Resources;

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        public static string butCheckInRequest_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCheckInRequest_ToolTip", resourceCulture);
            }
        }

        public static string butCheckResult
        {
            get
            {
                return ResourceManager.GetString("butCheckResult", resourceCulture);
            }
        }

        public static string butChoose
        {
            get
            {
                return ResourceManager.GetString("butChoose", resourceCulture);
            }
        }

        public static string butCleanReboot
        {
            get
            {
                return ResourceManager.GetString("butCleanReboot", resourceCulture);
            }
        }

        public static string butCleanShutdown
        {
            get
            {
                return ResourceManager.GetString("butCleanShutdown", resourceCulture);
            }
        }

        public static string butCleanUp
        {
            get
            {
                return ResourceManager.GetString("butCleanUp", resourceCulture);
            }
        }

        public static string butClear
        {
            get
            {
                return ResourceManager.GetString("butClear", resourceCulture);
            }
        }

        public static string butClearCache
        {
            get
            {
                return ResourceManager.GetString("butClearCache", resourceCulture);
            }
        }

        public static string butClearHistory
        {
            get
            {
                return ResourceManager.GetString("butClearHistory", resourceCulture);
            }
        }

        public static string butClearLog
        {
            get
            {
                return ResourceManager.GetString("butClearLog", resourceCulture);
            }
        }

        public static string butClearOfflineCache
        {
            get
            {
                return ResourceManager.GetString("butClearOfflineCache", resourceCulture);
            }
        }

        public static string butClearOutput
        {
            get
            {
                return ResourceManager.GetString("butClearOutput", resourceCulture);
            }
        }

        public static string butClearPassword
        {
            get
            {
                return ResourceManager.GetString("butClearPassword", resourceCulture);
            }
        }

        public static string butClearQuickConnectHistory
        {
            get
            {
                return ResourceManager.GetString("butClearQuickConnectHistory", resourceCulture);
            }
        }

        public static string butClearScreen
        {
            get
            {
                return ResourceManager.GetString("butClearScreen", resourceCulture);
            }
        }

        public static string butClearValidation
        {
            get
            {
                return ResourceManager.GetString("butClearValidation", resourceCulture);
            }
        }

        public static string butClipboard
        {
            get
            {
                return ResourceManager.GetString("butClipboard", resourceCulture);
            }
        }

        public static string butClose
        {
            get
            {
                return ResourceManager.GetString("butClose", resourceCulture);
            }
        }

        public static string butCloseApplication
        {
            get
            {
                return ResourceManager.GetString("butCloseApplication", resourceCulture);
            }
        }

        public static string butCloseNow
        {
            get
            {
                return ResourceManager.GetString("butCloseNow", resourceCulture);
            }
        }

        public static string butCloseVPN
        {
            get
            {
                return ResourceManager.GetString("butCloseVPN", resourceCulture);
            }
        }

        public static string butCloud
        {
            get
            {
                return ResourceManager.GetString("butCloud", resourceCulture);
            }
        }

        public static string butCloudExplorerConnections
        {
            get
            {
                return ResourceManager.GetString("butCloudExplorerConnections", resourceCulture);
            }
        }

        public static string butCmd
        {
            get
            {
                return ResourceManager.GetString("butCmd", resourceCulture);
            }
        }

        public static string butCode_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCode_ToolTip", resourceCulture);
            }
        }

        public static string butCollapseAll
        {
            get
            {
                return ResourceManager.GetString("butCollapseAll", resourceCulture);
            }
        }

        public static string butColors
        {
            get
            {
                return ResourceManager.GetString("butColors", resourceCulture);
            }
        }

        public static string butCompare
        {
            get
            {
                return ResourceManager.GetString("butCompare", resourceCulture);
            }
        }

        public static string butCompile
        {
            get
            {
                return ResourceManager.GetString("butCompile", resourceCulture);
            }
        }

        public static string butConfigurationBrowseLocally
        {
            get
            {
                return ResourceManager.GetString("butConfigurationBrowseLocally", resourceCulture);
            }
        }

        public static string butConfigurationBrowseStorage
        {
            get
            {
                return ResourceManager.GetString("butConfigurationBrowseStorage", resourceCulture);
            }
        }

        public static string butConfigure
        {
            get
            {
                return ResourceManager.GetString("butConfigure", resourceCulture);
            }
        }

        public static string butConfigureAuthAnvil
        {
            get
            {
                return ResourceManager.GetString("butConfigureAuthAnvil", resourceCulture);
            }
        }

        public static string butConfigureAzureMFA
        {
            get
            {
                return ResourceManager.GetString("butConfigureAzureMFA", resourceCulture);
            }
        }

        public static string butConfigureBackupCodes
        {
            get
            {
                return ResourceManager.GetString("butConfigureBackupCodes", resourceCulture);
            }
        }

        public static string butConfigureDuo
        {
            get
            {
                return ResourceManager.GetString("butConfigureDuo", resourceCulture);
            }
        }

        public static string butConfigureInstallationPath
        {
            get
            {
                return ResourceManager.GetString("butConfigureInstallationPath", resourceCulture);
            }
        }

        public static string butConfigureNow
        {
            get
            {
                return ResourceManager.GetString("butConfigureNow", resourceCulture);
            }
        }

        public static string butConfigureOS_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butConfigureOS_ToolTip", resourceCulture);
            }
        }

        public static string butConfigureRadius
        {
            get
            {
                return ResourceManager.GetString("butConfigureRadius", resourceCulture);
            }
        }

        public static string butConfigureRDP_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butConfigureRDP_ToolTip", resourceCulture);
            }
        }

        public static string butConfigureSharedPassphrase
        {
            get
            {
                return ResourceManager.GetString("butConfigureSharedPassphrase", resourceCulture);
            }
        }

        public static string butConfigureTwilio
        {
            get
            {
                return ResourceManager.GetString("butConfigureTwilio", resourceCulture);
            }
        }

        public static string butConfigureTwoFactor
        {
            get
            {
                return ResourceManager.GetString("butConfigureTwoFactor", resourceCulture);
            }
        }

        public static string butConfigureVasco
        {
            get
            {
                return ResourceManager.GetString("butConfigureVasco", resourceCulture);
            }
        }

        public static string butConnect
        {
            get
            {
                return ResourceManager.GetString("butConnect", resourceCulture);
            }
        }

        public static string butConnect_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butConnect_ToolTip", resourceCulture);
            }
        }

        public static string butConnectEnhancedSessionMode
        {
            get
            {
                return ResourceManager.GetString("butConnectEnhancedSessionMode", resourceCulture);
            }
        }

        public static string butConnectShadowMode
        {
            get
            {
                return ResourceManager.GetString("butConnectShadowMode", resourceCulture);
            }
        }

        public static string butConnectVPN
        {
            get
            {
                return ResourceManager.GetString("butConnectVPN", resourceCulture);
            }
        }

        public static string butConnectVPN_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butConnectVPN_ToolTip", resourceCulture);
            }
        }

        public static string butConnectWhenAvailable
        {
            get
            {
                return ResourceManager.GetString("butConnectWhenAvailable", resourceCulture);
            }
        }

        public static string butContactConnections
        {
            get
            {
                return ResourceManager.GetString("butContactConnections", resourceCulture);
            }
        }

        public static string butContactMaintainers
        {
            get
            {
                return ResourceManager.GetString("butContactMaintainers", resourceCulture);
            }
        }

        public static string butContextMenu
        {
            get
            {
                return ResourceManager.GetString("butContextMenu", resourceCulture);
            }
        }

        public static string butContinue
        {
            get
            {
                return ResourceManager.GetString("butContinue", resourceCulture);
            }
        }

        public static string butContinueWithThisVersion
        {
            get
            {
                return ResourceManager.GetString("butContinueWithThisVersion", resourceCulture);
            }
        }

        public static string butCopy
        {
            get
            {
                return ResourceManager.GetString("butCopy", resourceCulture);
            }
        }

        public static string butCopyTo
        {
            get
            {
                return ResourceManager.GetString("butCopyTo", resourceCulture);
            }
        }

        public static string butCopyToClipboard
        {
            get
            {
                return ResourceManager.GetString("butCopyToClipboard", resourceCulture);
            }
        }

        public static string butCreate
        {
            get
            {
                return ResourceManager.GetString("butCreate", resourceCulture);
            }
        }

        public static string butCreateAFreeAccount
        {
            get
            {
                return ResourceManager.GetString("butCreateAFreeAccount", resourceCulture);
            }
        }

        public static string butCreateANewOneDataSource
        {
            get
            {
                return ResourceManager.GetString("butCreateANewOneDataSource", resourceCulture);
            }
        }

        public static string butCreateCertificate
        {
            get
            {
                return ResourceManager.GetString("butCreateCertificate", resourceCulture);
            }
        }

        public static string butCreateDatabase
        {
            get
            {
                return ResourceManager.GetString("butCreateDatabase", resourceCulture);
            }
        }

        public static string butCreateDesktopAlias
        {
            get
            {
                return ResourceManager.GetString("butCreateDesktopAlias", resourceCulture);
            }
        }

        public static string butCreateDesktopShortcut
        {
            get
            {
                return ResourceManager.GetString("butCreateDesktopShortcut", resourceCulture);
            }
        }

        public static string butCreateNewAccount
        {
            get
            {
                return ResourceManager.GetString("butCreateNewAccount", resourceCulture);
            }
        }

        public static string butCreateNewDataSourceOnline
        {
            get
            {
                return ResourceManager.GetString("butCreateNewDataSourceOnline", resourceCulture);
            }
        }

        public static string butCreateNewOnlineDatabase
        {
            get
            {
                return ResourceManager.GetString("butCreateNewOnlineDatabase", resourceCulture);
            }
        }

        public static string butCreateNewRDPHyperVSesssion
        {
            get
            {
                return ResourceManager.GetString("butCreateNewRDPHyperVSesssion", resourceCulture);
            }
        }

        public static string butCreateNewShare
        {
            get
            {
                return ResourceManager.GetString("butCreateNewShare", resourceCulture);
            }
        }

        public static string butCreateSchema
        {
            get
            {
                return ResourceManager.GetString("butCreateSchema", resourceCulture);
            }
        }

        public static string butCreateSelfSignedCertificate
        {
            get
            {
                return ResourceManager.GetString("butCreateSelfSignedCertificate", resourceCulture);
            }
        }

        public static string butCreateWebUrl
        {
            get
            {
                return ResourceManager.GetString("butCreateWebUrl", resourceCulture);
            }
        }

        public static string butCredentialConnectionGroup_All
        {
            get
            {
                return ResourceManager.GetString("butCredentialConnectionGroup_All", resourceCulture);
            }
        }

        public static string butCredentialDynamicValue
        {
            get
            {
                return ResourceManager.GetString("butCredentialDynamicValue", resourceCulture);
            }
        }

        public static string butCredentials
        {
            get
            {
                return ResourceManager.GetString("butCredentials", resourceCulture);
            }
        }

        public static string butCredentialsWithEllipsis
        {
            get
            {
                return ResourceManager.GetString("butCredentialsWithEllipsis", resourceCulture);
            }
        }

        public static string butCredentialTypes
        {
            get
            {
                return ResourceManager.GetString("butCredentialTypes", resourceCulture);
            }
        }

        public static string butCreditCardNumber
        {
            get
            {
                return ResourceManager.GetString("butCreditCardNumber", resourceCulture);
            }
        }

        public static string butCtrl
        {
            get
            {
                return ResourceManager.GetString("butCtrl", resourceCulture);
            }
        }

        public static string butCtrl_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCtrl_ToolTip", resourceCulture);
            }
        }

        public static string butCurrent
        {
            get
            {
                return ResourceManager.GetString("butCurrent", resourceCulture);
            }
        }

        public static string butCurrentGroup
        {
            get
            {
                return ResourceManager.GetString("butCurrentGroup", resourceCulture);
            }
        }

        public static string butCurrentMaximalMac
        {
            get
            {
                return ResourceManager.GetString("butCurrentMaximalMac", resourceCulture);
            }
        }

        public static string butCurrentMinimalMac
        {
            get
            {
                return ResourceManager.GetString("butCurrentMinimalMac", resourceCulture);
            }
        }

        public static string butCurrentTransfers
        {
            get
            {
                return ResourceManager.GetString("butCurrentTransfers", resourceCulture);
            }
        }

        public static string butCustomControls
        {
            get
            {
                return ResourceManager.GetString("butCustomControls", resourceCulture);
            }
        }

        public static string butCustomCredentials
        {
            get
            {
                return ResourceManager.GetString("butCustomCredentials", resourceCulture);
            }
        }

        public static string butCustomKey_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCustomKey_ToolTip", resourceCulture);
            }
        }

        public static string butCustomScript
        {
            get
            {
                return ResourceManager.GetString("butCustomScript", resourceCulture);
            }
        }

        public static string butCustomVariables
        {
            get
            {
                return ResourceManager.GetString("butCustomVariables", resourceCulture);
            }
        }

        public static string butCustomVariablesDelete_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCustomVariablesDelete_ToolTip", resourceCulture);
            }
        }

        public static string butCustomVariablesEdit_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCustomVariablesEdit_ToolTip", resourceCulture);
            }
        }

        public static string butCustomVariablesNew_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butCustomVariablesNew_ToolTip", resourceCulture);
            }
        }

        public static string butDashboard
        {
            get
            {
                return ResourceManager.GetString("butDashboard", resourceCulture);
            }
        }

        public static string butDatabase
        {
            get
            {
                return ResourceManager.GetString("butDatabase", resourceCulture);
            }
        }

        public static string butDatabaseDiagnostic
        {
            get
            {
                return ResourceManager.GetString("butDatabaseDiagnostic", resourceCulture);
            }
        }

        public static string butDataEntry
        {
            get
            {
                return ResourceManager.GetString("butDataEntry", resourceCulture);
            }
        }

        public static string butDataEntryAccount
        {
            get
            {
                return ResourceManager.GetString("butDataEntryAccount", resourceCulture);
            }
        }

        public static string butDataEntryWeb
        {
            get
            {
                return ResourceManager.GetString("butDataEntryWeb", resourceCulture);
            }
        }

        public static string butDataTypes
        {
            get
            {
                return ResourceManager.GetString("butDataTypes", resourceCulture);
            }
        }

        public static string butDefault
        {
            get
            {
                return ResourceManager.GetString("butDefault", resourceCulture);
            }
        }

        public static string butDefaultBackupName
        {
            get
            {
                return ResourceManager.GetString("butDefaultBackupName", resourceCulture);
            }
        }

        public static string butDefaultColors
        {
            get
            {
                return ResourceManager.GetString("butDefaultColors", resourceCulture);
            }
        }

        public static string butDefaultDataSource
        {
            get
            {
                return ResourceManager.GetString("butDefaultDataSource", resourceCulture);
            }
        }

        public static string butDefaultDataSource_ToolTip
        {
            get
            {
                return ResourceManager.GetString("butDefaultDataSource_ToolTip", resourceCulture);
            }
        }
    }
}
