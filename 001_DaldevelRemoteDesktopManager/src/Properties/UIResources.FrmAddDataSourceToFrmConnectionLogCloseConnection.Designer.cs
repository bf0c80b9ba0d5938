namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string FrmAddDataSource_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAddDataSource_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAddOnManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAddOnManager_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAddOnUpdate_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAddOnUpdate_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAdvancedSearch_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAdvancedSearch_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAdvancedSearchEditor_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAdvancedSearchEditor_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAdvancedSearchManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAdvancedSearchManager_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAlreadyOpenedConfirmation_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAlreadyOpenedConfirmation_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAnsiPlayerOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAnsiPlayerOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAppleRemoteDesktopLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAppleRemoteDesktopLogin_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmApplicationLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmApplicationLogin_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmARDLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmARDLogin_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAttachment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAttachment_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAuthAnvilConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAuthAnvilConfiguration_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAuthAnvilLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAuthAnvilLogin_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAuthAnvilPasswordServerMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAuthAnvilPasswordServerMyAccountSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAuthAnvilSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAuthAnvilSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAwsCreateConnectionOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAwsCreateConnectionOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAwsQuickConnect_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAwsQuickConnect_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureConfigureDeployment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureConfigureDeployment_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureConfigureDeploymentChangeInstanceCount_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureConfigureDeploymentChangeInstanceCount_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureConfigureOperatingSystem_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureConfigureOperatingSystem_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureContainerProperties_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureContainerProperties_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureCreateNewDeployment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureCreateNewDeployment_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureCreateNewHostedService_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureCreateNewHostedService_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureCreateNewVirtualMachine_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureCreateNewVirtualMachine_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureCreateNewVMDeployment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureCreateNewVMDeployment_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureMFAConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureMFAConfiguration_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureMFASettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureMFASettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureRemoteDesktopSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureRemoteDesktopSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureStorageBrowser_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureStorageBrowser_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureSwapVip_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureSwapVip_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureTableStorageEntity_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureTableStorageEntity_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmAzureTableStorageName_Title_CopyTable {
            get {
                return ResourceManager.GetString("FrmAzureTableStorageName_Title_CopyTable", resourceCulture);
            }
        }
        
        public static string FrmAzureTableStorageName_Title_CreateNewTable {
            get {
                return ResourceManager.GetString("FrmAzureTableStorageName_Title_CreateNewTable", resourceCulture);
            }
        }
        
        public static string FrmAzureTableStorageName_Title_RenameTable {
            get {
                return ResourceManager.GetString("FrmAzureTableStorageName_Title_RenameTable", resourceCulture);
            }
        }
        
        public static string FrmAzureUploadCertificate_WizardTitle {
            get {
                return ResourceManager.GetString("FrmAzureUploadCertificate_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBackupCodesConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBackupCodesConfiguration_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionConvertToDaldevelTerminalSetup_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionConvertToDaldevelTerminalSetup_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionConvertToPuttyRebexSetup_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionConvertToPuttyRebexSetup_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionCustomAppleScript_WizartTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionCustomAppleScript_WizartTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionCustomPowershellCommandSetup_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionCustomPowershellCommandSetup_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionResult_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchActionSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchActionSelection_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchAddDataEntries_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchAddDataEntries_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEdit_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEdit_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEditChangeCredential_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEditChangeCredential_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEditChangeHostName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEditChangeHostName_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEditGeneral_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEditGeneral_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEditSecurityGroup_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEditSecurityGroup_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBatchEditUnsupportedConnectionList_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBatchEditUnsupportedConnectionList_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBeforeConnectionPromptMessage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBeforeConnectionPromptMessage_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBeyondTrustPasswordSafeConsoleCheckInRequestSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBeyondTrustPasswordSafeConsoleCheckInRequestSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBeyondTrustPasswordSafeConsoleCreateRequestSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBeyondTrustPasswordSafeConsoleCreateRequestSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmBeyondTrustPasswordSafeConsoleReleaseRequestSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmBeyondTrustPasswordSafeConsoleReleaseRequestSettings_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCalendarExpiredEntryListReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCalendarExpiredEntryListReport_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCalendarExpiredEntryListReport_WizardTitle_EntriesExpiringOnX {
            get {
                return ResourceManager.GetString("FrmCalendarExpiredEntryListReport_WizardTitle_EntriesExpiringOnX", resourceCulture);
            }
        }
        
        public static string FrmCalendarExpiredEntryListReport_WizardTitle_EntriesWithWarrantyExpiringOnX {
            get {
                return ResourceManager.GetString("FrmCalendarExpiredEntryListReport_WizardTitle_EntriesWithWarrantyExpiringOnX", resourceCulture);
            }
        }
        
        public static string FrmCalendarExpiredEntryReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCalendarExpiredEntryReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChangeHistoryViewer_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChangeHistoryViewer_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChangePassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChangePassword_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCheckOutsReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCheckOutsReport_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChocolateyCommandRunner_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChocolateyCommandRunner_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChocolateyConsole_Text {
            get {
                return ResourceManager.GetString("FrmChocolateyConsole_Text", resourceCulture);
            }
        }
        
        public static string FrmChromePasswordImportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChromePasswordImportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChromeRemoteDesktopGoogleLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChromeRemoteDesktopGoogleLogin_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmChromeRemoteDesktopPIN_WizardTitle {
            get {
                return ResourceManager.GetString("FrmChromeRemoteDesktopPIN_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCiscoPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCiscoPassword_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCleanUpDeletedHistoryDatePicker_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCleanUpDeletedHistoryDatePicker_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCleanUpSessionHistoryDatePicker_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCleanUpSessionHistoryDatePicker_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCommandLineWindowSelector_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCommandLineWindowSelector_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCompare_DataSourceSettingS_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCompare_DataSourceSettingS_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCompare_GroupInfo_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCompare_GroupInfo_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCompare_Inventory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCompare_Inventory_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCompare_UserInfo_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCompare_UserInfo_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmCompare_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCompare_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionContact_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionContact_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionCredentials_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionCredentials_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionDataEntry_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionDataEntry_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionDataEntryOverride_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionDataEntryOverride_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionDataEntryView_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionDataEntryView_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionDocument_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionDocument_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionError_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionError_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredEntryReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredEntryReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredEntryReportSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredEntryReportSelection_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredPassportReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredPassportReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredPassportReportSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredPassportReportSelection_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredSoftwareRenewalReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredSoftwareRenewalReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredWarrantyReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredWarrantyReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionExpiredWarrantyReportSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionExpiredWarrantyReportSelection_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionGroup_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionGroup_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionGroupOverride_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionGroupOverride_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionHandbookImages_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionHandbookImages_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionHandbookNewPage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionHandbookNewPage_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionHandbookPages_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionHandbookPages_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionHandbookTemplates_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionHandbookTemplates_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionJump_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionJump_WizardTitle", resourceCulture);
            }
        }
        
        public static string FrmConnectionLogCloseConnectionComment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogCloseConnectionComment_WizardTitle", resourceCulture);
            }
        }
    }
}
