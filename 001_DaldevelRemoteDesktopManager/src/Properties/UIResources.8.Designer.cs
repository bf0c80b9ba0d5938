#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string FrmConnectionLogComment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogComment.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionLogEntry_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogEntry.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionLogNote_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogNote.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionLogOpenConnectionComment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogOpenConnectionComment.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
                
        public static string FrmConnectionLogReportFilter_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogReportFilter.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionOverride_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionOverride.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionPlayList_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionPlayList.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionRoot_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionRoot.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }                

        public static string FrmConnectionSessionTool_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionSessionTool.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionStatusMessage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionStatusMessage.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionStatusReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionStatusReportOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionSync_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionSync.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionUnsafePassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionUnsafePassword.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionViewContact_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewContact.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionViewDelted_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewDelted.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionViewHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewHistory.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionVPN_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionVPN.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmConnectionVPNAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionVPNAdvancedSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmContactCredentials_WizardTitle {
            get {
                return ResourceManager.GetString("FrmContactCredentials.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCopyOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCopyOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCreateDatabase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCreateDatabase.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCurrentCheckOutsReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCurrentCheckOutsReport.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCustomVariableOptionEditor_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCustomVariableOptionEditor.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCustomVpnCommand_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCustomVpnCommand.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCyberArkAimMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimMyAccountSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCyberArkAimPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimPassword.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmCyberArkAimReason_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimReason.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDashlaneUKIValidationCode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDashlaneUKIValidationCode.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }        

        public static string FrmDatabaseDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDatabaseDiagnostics.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataEntryEquivalentURLs_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataEntryEquivalentURLs.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSource_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSource.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceAzureDatabaseCreation_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceAzureDatabaseCreation.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
                
        public static string FrmDataSourceMySQLAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceMySQLAdvancedSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourcePermissions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourcePermissions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSelection.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceSettingsViewHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSettingsViewHistory.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceSQLiteAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSQLiteAdvancedSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDataSourceSqlServerAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSqlServerAdvancedSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDebugLevel_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDebugLevel.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDefaultEntrySettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultEntrySettingsOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDefaultSessionSettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultSessionSettingsOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDefaultSettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultSettingsOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
                
        public static string FrmDefaultTypeTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultTypeTemplateOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }                

        public static string FrmDeleteConnectionResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteConnectionResult.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDeleteDataSourceLogResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteDataSourceLogResult.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDeleteDataSourceLogs_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteDataSourceLogs.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDeleteLocalLog_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteLocalLog.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDaldevelOnlineDriveSelectFile_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDaldevelOnlineDriveSelectFile.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDiagnoseMCDFOfflineCache_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnoseMCDFOfflineCache.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDiagnoseOfflineCache_WizardTitle_SQLite {
            get {
                return ResourceManager.GetString("FrmDiagnoseOfflineCache.WizardTitle_SQLite", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDiagnoseSQLiteOfflineCache_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnoseSQLiteOfflineCache.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDiagnostic_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnostic.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDocumentExportResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDocumentExportResult.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDropBoxAccessKeyDialog_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropBoxAccessKeyDialog.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDropboxLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropboxLogin.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDropboxSecurityCodeLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropboxSecurityCodeLogin.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDropBoxWebConfirmation_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropBoxWebConfirmation.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuoAuthentication_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoAuthentication.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuoChooseDevice_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoChooseDevice.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuoConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoConfiguration.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuoSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoSettings.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuplicateEntryReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuplicateEntryReport.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmDuplicateEntryReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuplicateEntryReportOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditAzureSubscription_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditAzureSubscription.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditCustomField_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditCustomField.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditDataEntryAlarmValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntryAlarmValue.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditDataEntryOtherValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntryOtherValue.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditDataEntrySecurityQuestionsValues_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntrySecurityQuestionsValues.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditDataSourceVariables_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataSourceVariables.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditForbiddenPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditForbiddenPassword.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditMyAccountInfo_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditMyAccountInfo.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditPasswordComplexity_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPasswordComplexity.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditPasswordTemplate_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPasswordTemplate.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditPortForward_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPortForward.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditPrivateKey_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPrivateKey.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEditTags_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditTags.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEmailAuthenticatorConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEmailAuthenticatorConfiguration.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEmbeddedChromeProtocolHandler_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEmbeddedChromeProtocolHandler.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEnterAVMId_Title {
            get {
                return ResourceManager.GetString("FrmEnterAVMId.Title", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEnterAVMName_Title {
            get {
                return ResourceManager.GetString("FrmEnterAVMName.Title", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEnterHostName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEnterHostName.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEntryAnalysis_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEntryAnalysis.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmEntryInformationReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEntryInformationReportOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmErrorMessage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmErrorMessage.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExcludedApplicationToolOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedApplicationToolOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExcludedSessionOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedSessionOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExcludedTypeOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedTypeOptions.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExpirationDatePicker_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExpirationDatePicker.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportConnections_WizardTitle_Csv {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Csv", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportConnections_WizardTitle_Html {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Html", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportConnections_WizardTitle_Xls {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Xls", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportConnections_WizardTitle_Xml {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Xml", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportDclSelectMode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportDclSelectMode.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportSelectFileType_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportSelectFileType.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExportSelectMode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportSelectMode.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmExtensionsManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExtensionsManager.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmFileExists_WizardTitle {
            get {
                return ResourceManager.GetString("FrmFileExists.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmFilterPrompt_WizardTitle {
            get {
                return ResourceManager.GetString("FrmFilterPrompt.WizardTitle", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
#pragma warning restore 1591
