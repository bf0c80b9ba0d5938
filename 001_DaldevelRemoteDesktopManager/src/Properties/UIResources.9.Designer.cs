namespace Daldevel.RemoteDesktopManager.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources {
        
        public static string FrmSecurityGroupInfoAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429831), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityGroupReport_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429908), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityManagement_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429977), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityProvider_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430044), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityProviderCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430107), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityProviderSharePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430192), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSecurityRoleBrowser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430281), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectAdapter_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430350), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectAlternateHost_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430407), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectAssetServerCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430476), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectAuthAnvilPasswordServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430571), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectAzureImporterDefaultCredentials_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430670), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectBatchMacroScriptSessions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430775), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430866), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectComputer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430931), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(430990), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectConnectionsWithCheckBox_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431053), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectCreationSource_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431142), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431213), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectCustomImage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431276), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectDashlaneEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431341), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectDataEntryTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431410), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectExportAllDocumentsOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431487), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFavoriteFolder_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431580), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFromHyperVInstance_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431651), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFromList_MicrosoftSQLServerDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431730), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFromList_SelectDatabaseFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431823), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFromList_SelectSchemaFromList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431904), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectFromList_XDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(431981), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectGoToAssistCompany_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432040), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectGotoAssistUnattendedComputer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432117), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432216), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectGroupSharedAndPrivate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432269), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectHostTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432354), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectInstallationPathFromList_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432421), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectKeePassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432512), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectKeyboardLayout_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432579), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectKeyword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432650), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectLastPassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432707), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectMacroScript_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432776), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectMacroScriptWithDelay_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432841), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectMonitor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432924), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectNetworkAdapter_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(432981), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectOnePasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433052), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPassPortalPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433127), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPassPortalUser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433206), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordBoxEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordListEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433352), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordSafeEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433429), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordstatePasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433506), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordstatePasswordListEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433601), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPasswordVaultManagerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433704), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPhonebook_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433797), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPleasantPasswordServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433858), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPMProAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(433955), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPMProEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434022), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPort_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434085), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectPromptForCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434136), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectRadminMode_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434217), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectRDPDrives_DevicesThatIPlugInLater {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434280), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectRDPDrives_DiskDrives {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434365), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectRDPDrives_PlugAndPlayDevices {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434424), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectRDPDrives_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434499), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectScreenConnectSession_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434560), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectSecretServerEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434643), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectServerRoles_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434720), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectStickyPasswordEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434785), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTeamPassConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434866), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTeamPassEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(434945), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTeamViewerConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435014), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435097), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTrueKeyEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435156), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectTypingMacro_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435223), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectVariable_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435288), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectWindowsVaultCredential_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435347), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelectZohoVaultEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435434), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelfSignedCertificateDetails_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435505), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSelfSignedCertificateGenerator_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435592), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSendMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435683), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSessionScriptToolManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435736), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSetPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435815), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSetRunAsConnection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435868), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSharedConnectionLogReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(435935), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmShareProperties_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436030), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmShowPrivateKey_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436091), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSmsAuthenticatorConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436150), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSmsTwilioSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436239), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSNMPReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436304), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSortEntries_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436369), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSpecificSettingsEncryptionPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436422), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSpiceworksLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436521), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSpiceworksSelectDevice_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436582), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSpiceworksSelectGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436657), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSQLiteDataSourceManagePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436730), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSQLitePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436821), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSQLServerEditDatabaseLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436880), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSQLServerLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(436963), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string FrmSSHConnectionInformation_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(437022), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
