namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string FrmSecurityGroupInfoAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429831), resourceCulture);
            }
        }
        
        public static string FrmSecurityGroupReport_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429908), resourceCulture);
            }
        }
        
        public static string FrmSecurityManagement_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429977), resourceCulture);
            }
        }
        
        public static string FrmSecurityProvider_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430044), resourceCulture);
            }
        }
        
        public static string FrmSecurityProviderCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430107), resourceCulture);
            }
        }
        
        public static string FrmSecurityProviderSharePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430192), resourceCulture);
            }
        }
        
        public static string FrmSecurityRoleBrowser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430281), resourceCulture);
            }
        }
        
        public static string FrmSelectAdapter_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430350), resourceCulture);
            }
        }
        
        public static string FrmSelectAlternateHost_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430407), resourceCulture);
            }
        }
        
        public static string FrmSelectAssetServerCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430476), resourceCulture);
            }
        }
        
        public static string FrmSelectAuthAnvilPasswordServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430571), resourceCulture);
            }
        }
        
        public static string FrmSelectAzureImporterDefaultCredentials_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430670), resourceCulture);
            }
        }
        
        public static string FrmSelectBatchMacroScriptSessions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430775), resourceCulture);
            }
        }
        
        public static string FrmSelectCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430866), resourceCulture);
            }
        }
        
        public static string FrmSelectComputer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430931), resourceCulture);
            }
        }
        
        public static string FrmSelectConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430990), resourceCulture);
            }
        }
        
        public static string FrmSelectConnectionsWithCheckBox_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431053), resourceCulture);
            }
        }
        
        public static string FrmSelectCreationSource_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431142), resourceCulture);
            }
        }
        
        public static string FrmSelectCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431213), resourceCulture);
            }
        }
        
        public static string FrmSelectCustomImage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431276), resourceCulture);
            }
        }
        
        public static string FrmSelectDashlaneEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431341), resourceCulture);
            }
        }
        
        public static string FrmSelectDataEntryTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431410), resourceCulture);
            }
        }
        
        public static string FrmSelectExportAllDocumentsOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431487), resourceCulture);
            }
        }
        
        public static string FrmSelectFavoriteFolder_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431580), resourceCulture);
            }
        }
        
        public static string FrmSelectFromHyperVInstance_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431651), resourceCulture);
            }
        }
        
        public static string FrmSelectFromList_MicrosoftSQLServerDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431730), resourceCulture);
            }
        }
        
        public static string FrmSelectFromList_SelectDatabaseFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431823), resourceCulture);
            }
        }
        
        public static string FrmSelectFromList_SelectSchemaFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431904), resourceCulture);
            }
        }
        
        public static string FrmSelectFromList_XDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431981), resourceCulture);
            }
        }
        
        public static string FrmSelectGoToAssistCompany_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432040), resourceCulture);
            }
        }
        
        public static string FrmSelectGotoAssistUnattendedComputer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432117), resourceCulture);
            }
        }
        
        public static string FrmSelectGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432216), resourceCulture);
            }
        }
        
        public static string FrmSelectGroupSharedAndPrivate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432269), resourceCulture);
            }
        }
        
        public static string FrmSelectHostTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432354), resourceCulture);
            }
        }
        
        public static string FrmSelectInstallationPathFromList_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432421), resourceCulture);
            }
        }
        
        public static string FrmSelectKeePassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432512), resourceCulture);
            }
        }
        
        public static string FrmSelectKeyboardLayout_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432579), resourceCulture);
            }
        }
        
        public static string FrmSelectKeyword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432650), resourceCulture);
            }
        }
        
        public static string FrmSelectLastPassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432707), resourceCulture);
            }
        }
        
        public static string FrmSelectMacroScript_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432776), resourceCulture);
            }
        }
        
        public static string FrmSelectMacroScriptWithDelay_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432841), resourceCulture);
            }
        }
        
        public static string FrmSelectMonitor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432924), resourceCulture);
            }
        }
        
        public static string FrmSelectNetworkAdapter_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432981), resourceCulture);
            }
        }
        
        public static string FrmSelectOnePasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433052), resourceCulture);
            }
        }
        
        public static string FrmSelectPassPortalPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433127), resourceCulture);
            }
        }
        
        public static string FrmSelectPassPortalUser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433206), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordBoxEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433277), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordListEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433352), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordSafeEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433429), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordstatePasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433506), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordstatePasswordListEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433601), resourceCulture);
            }
        }
        
        public static string FrmSelectPasswordVaultManagerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433704), resourceCulture);
            }
        }
        
        public static string FrmSelectPhonebook_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433797), resourceCulture);
            }
        }
        
        public static string FrmSelectPleasantPasswordServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433858), resourceCulture);
            }
        }
        
        public static string FrmSelectPMProAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433955), resourceCulture);
            }
        }
        
        public static string FrmSelectPMProEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434022), resourceCulture);
            }
        }
        
        public static string FrmSelectPort_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434085), resourceCulture);
            }
        }
        
        public static string FrmSelectPromptForCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434136), resourceCulture);
            }
        }
        
        public static string FrmSelectRadminMode_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434217), resourceCulture);
            }
        }
        
        public static string FrmSelectRDPDrives_DevicesThatIPlugInLater {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434280), resourceCulture);
            }
        }
        
        public static string FrmSelectRDPDrives_DiskDrives {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434365), resourceCulture);
            }
        }
        
        public static string FrmSelectRDPDrives_PlugAndPlayDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434424), resourceCulture);
            }
        }
        
        public static string FrmSelectRDPDrives_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434499), resourceCulture);
            }
        }
        
        public static string FrmSelectScreenConnectSession_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434560), resourceCulture);
            }
        }
        
        public static string FrmSelectSecretServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434643), resourceCulture);
            }
        }
        
        public static string FrmSelectServerRoles_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434720), resourceCulture);
            }
        }
        
        public static string FrmSelectStickyPasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434785), resourceCulture);
            }
        }
        
        public static string FrmSelectTeamPassConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434866), resourceCulture);
            }
        }
        
        public static string FrmSelectTeamPassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434945), resourceCulture);
            }
        }
        
        public static string FrmSelectTeamViewerConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435014), resourceCulture);
            }
        }
        
        public static string FrmSelectTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435097), resourceCulture);
            }
        }
        
        public static string FrmSelectTrueKeyEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435156), resourceCulture);
            }
        }
        
        public static string FrmSelectTypingMacro_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435223), resourceCulture);
            }
        }
        
        public static string FrmSelectVariable_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435288), resourceCulture);
            }
        }
        
        public static string FrmSelectWindowsVaultCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435347), resourceCulture);
            }
        }
        
        public static string FrmSelectZohoVaultEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435434), resourceCulture);
            }
        }
        
        public static string FrmSelfSignedCertificateDetails_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435505), resourceCulture);
            }
        }
        
        public static string FrmSelfSignedCertificateGenerator_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435592), resourceCulture);
            }
        }
        
        public static string FrmSendMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435683), resourceCulture);
            }
        }
        
        public static string FrmSessionScriptToolManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435736), resourceCulture);
            }
        }
        
        public static string FrmSetPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435815), resourceCulture);
            }
        }
        
        public static string FrmSetRunAsConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435868), resourceCulture);
            }
        }
        
        public static string FrmSharedConnectionLogReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435935), resourceCulture);
            }
        }
        
        public static string FrmShareProperties_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436030), resourceCulture);
            }
        }
        
        public static string FrmShowPrivateKey_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436091), resourceCulture);
            }
        }
        
        public static string FrmSmsAuthenticatorConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436150), resourceCulture);
            }
        }
        
        public static string FrmSmsTwilioSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436239), resourceCulture);
            }
        }
        
        public static string FrmSNMPReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436304), resourceCulture);
            }
        }
        
        public static string FrmSortEntries_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436369), resourceCulture);
            }
        }
        
        public static string FrmSpecificSettingsEncryptionPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436422), resourceCulture);
            }
        }
        
        public static string FrmSpiceworksLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436521), resourceCulture);
            }
        }
        
        public static string FrmSpiceworksSelectDevice_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436582), resourceCulture);
            }
        }
        
        public static string FrmSpiceworksSelectGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436657), resourceCulture);
            }
        }
        
        public static string FrmSQLiteDataSourceManagePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436730), resourceCulture);
            }
        }
        
        public static string FrmSQLitePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436821), resourceCulture);
            }
        }
        
        public static string FrmSQLServerEditDatabaseLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436880), resourceCulture);
            }
        }
        
        public static string FrmSQLServerLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436963), resourceCulture);
            }
        }
        
        public static string FrmSSHConnectionInformation_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(437022), resourceCulture);
            }
        }
    }
}
