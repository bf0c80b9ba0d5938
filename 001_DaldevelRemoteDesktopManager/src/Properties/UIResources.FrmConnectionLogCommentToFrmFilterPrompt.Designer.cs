#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {

        public static string FrmConnectionLogComment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogComment.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionLogEntry_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogEntry.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionLogNote_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogNote.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionLogOpenConnectionComment_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogOpenConnectionComment.WizardTitle", resourceCulture);
            }
        }
                
        public static string FrmConnectionLogReportFilter_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionLogReportFilter.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionOverride_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionOverride.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionPlayList_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionPlayList.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionRoot_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionRoot.WizardTitle", resourceCulture);
            }
        }                

        public static string FrmConnectionSessionTool_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionSessionTool.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionStatusMessage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionStatusMessage.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionStatusReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionStatusReportOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionSync_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionSync.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionUnsafePassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionUnsafePassword.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionViewContact_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewContact.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionViewDelted_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewDelted.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionViewHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionViewHistory.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionVPN_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionVPN.WizardTitle", resourceCulture);
            }
        }

        public static string FrmConnectionVPNAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmConnectionVPNAdvancedSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmContactCredentials_WizardTitle {
            get {
                return ResourceManager.GetString("FrmContactCredentials.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCopyOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCopyOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCreateDatabase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCreateDatabase.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCurrentCheckOutsReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCurrentCheckOutsReport.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCustomVariableOptionEditor_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCustomVariableOptionEditor.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCustomVpnCommand_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCustomVpnCommand.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCyberArkAimMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimMyAccountSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCyberArkAimPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimPassword.WizardTitle", resourceCulture);
            }
        }

        public static string FrmCyberArkAimReason_WizardTitle {
            get {
                return ResourceManager.GetString("FrmCyberArkAimReason.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDashlaneUKIValidationCode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDashlaneUKIValidationCode.WizardTitle", resourceCulture);
            }
        }        

        public static string FrmDatabaseDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDatabaseDiagnostics.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataEntryEquivalentURLs_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataEntryEquivalentURLs.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSource_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSource.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceAzureDatabaseCreation_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceAzureDatabaseCreation.WizardTitle", resourceCulture);
            }
        }
                
        public static string FrmDataSourceMySQLAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceMySQLAdvancedSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourcePermissions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourcePermissions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSelection.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceSettingsViewHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSettingsViewHistory.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceSQLiteAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSQLiteAdvancedSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDataSourceSqlServerAdvancedSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDataSourceSqlServerAdvancedSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDebugLevel_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDebugLevel.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDefaultEntrySettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultEntrySettingsOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDefaultSessionSettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultSessionSettingsOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDefaultSettingsOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultSettingsOptions.WizardTitle", resourceCulture);
            }
        }
                
        public static string FrmDefaultTypeTemplateOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDefaultTypeTemplateOptions.WizardTitle", resourceCulture);
            }
        }                

        public static string FrmDeleteConnectionResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteConnectionResult.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDeleteDataSourceLogResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteDataSourceLogResult.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDeleteDataSourceLogs_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteDataSourceLogs.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDeleteLocalLog_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDeleteLocalLog.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDaldevelOnlineDriveSelectFile_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDaldevelOnlineDriveSelectFile.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDiagnoseMCDFOfflineCache_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnoseMCDFOfflineCache.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDiagnoseOfflineCache_WizardTitle_SQLite {
            get {
                return ResourceManager.GetString("FrmDiagnoseOfflineCache.WizardTitle_SQLite", resourceCulture);
            }
        }

        public static string FrmDiagnoseSQLiteOfflineCache_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnoseSQLiteOfflineCache.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDiagnostic_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDiagnostic.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDocumentExportResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDocumentExportResult.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDropBoxAccessKeyDialog_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropBoxAccessKeyDialog.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDropboxLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropboxLogin.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDropboxSecurityCodeLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropboxSecurityCodeLogin.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDropBoxWebConfirmation_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDropBoxWebConfirmation.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuoAuthentication_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoAuthentication.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuoChooseDevice_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoChooseDevice.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuoConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoConfiguration.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuoSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuoSettings.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuplicateEntryReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuplicateEntryReport.WizardTitle", resourceCulture);
            }
        }

        public static string FrmDuplicateEntryReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmDuplicateEntryReportOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditAzureSubscription_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditAzureSubscription.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditCustomField_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditCustomField.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditDataEntryAlarmValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntryAlarmValue.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditDataEntryOtherValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntryOtherValue.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditDataEntrySecurityQuestionsValues_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataEntrySecurityQuestionsValues.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditDataSourceVariables_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditDataSourceVariables.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditForbiddenPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditForbiddenPassword.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditMyAccountInfo_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditMyAccountInfo.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditPasswordComplexity_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPasswordComplexity.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditPasswordTemplate_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPasswordTemplate.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditPortForward_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPortForward.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditPrivateKey_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditPrivateKey.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEditTags_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEditTags.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEmailAuthenticatorConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEmailAuthenticatorConfiguration.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEmbeddedChromeProtocolHandler_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEmbeddedChromeProtocolHandler.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEnterAVMId_Title {
            get {
                return ResourceManager.GetString("FrmEnterAVMId.Title", resourceCulture);
            }
        }

        public static string FrmEnterAVMName_Title {
            get {
                return ResourceManager.GetString("FrmEnterAVMName.Title", resourceCulture);
            }
        }

        public static string FrmEnterHostName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEnterHostName.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEntryAnalysis_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEntryAnalysis.WizardTitle", resourceCulture);
            }
        }

        public static string FrmEntryInformationReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmEntryInformationReportOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmErrorMessage_WizardTitle {
            get {
                return ResourceManager.GetString("FrmErrorMessage.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExcludedApplicationToolOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedApplicationToolOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExcludedSessionOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedSessionOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExcludedTypeOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExcludedTypeOptions.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExpirationDatePicker_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExpirationDatePicker.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExportConnections_WizardTitle_Csv {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Csv", resourceCulture);
            }
        }

        public static string FrmExportConnections_WizardTitle_Html {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Html", resourceCulture);
            }
        }

        public static string FrmExportConnections_WizardTitle_Xls {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Xls", resourceCulture);
            }
        }

        public static string FrmExportConnections_WizardTitle_Xml {
            get {
                return ResourceManager.GetString("FrmExportConnections.WizardTitle_Xml", resourceCulture);
            }
        }

        public static string FrmExportDclSelectMode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportDclSelectMode.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExportSelectFileType_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportSelectFileType.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExportSelectMode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExportSelectMode.WizardTitle", resourceCulture);
            }
        }

        public static string FrmExtensionsManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmExtensionsManager.WizardTitle", resourceCulture);
            }
        }

        public static string FrmFileExists_WizardTitle {
            get {
                return ResourceManager.GetString("FrmFileExists.WizardTitle", resourceCulture);
            }
        }

        public static string FrmFilterPrompt_WizardTitle {
            get {
                return ResourceManager.GetString("FrmFilterPrompt.WizardTitle", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
