namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class UIResources
    {
        /// <summary>
        /// Each get runs a fresh lookup. Nothing is cached here, so a change to the second argument
        /// between calls can give a different title. ResourceManager.GetString returns null when no
        /// resource matches the key, so callers that set a window title from this should allow for
        /// null.
        /// </summary>
        public static string FrmPleasantPasswordServerMyAccountSettings_WizardTitle {
            get {
                // The key is not written as a literal here. It is whatever string the call with
                // 422960 returns. Renaming this property does not change the resource it reads,
                // and changing the number does.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(422960), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This follows the same pattern as the property above. Each title property differs only in
        /// the integer passed to build its key.
        /// </summary>
        public static string FrmPMProAccountEditor_WizardTitle {
            get {
                // Every integer in this class must map to its own resource entry. If two
                // properties share a number, they return the same title.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423069), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPMProMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423136), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPortGenerator_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423211), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPrivateKeyPassphrase_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423268), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProfilingViewer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423339), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// Like every title here, this is looked up with the same second argument, so all titles
        /// come from one culture choice.
        /// </summary>
        public static string FrmPromptAuthenticationRequest_WizardTitle {
            get {
                // ResourceManager.GetString throws ArgumentNullException if the key expression
                // yields null. In that case the getter throws instead of returning null.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423400), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPromptCheckOutSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423485), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPromptCmdParameters_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423560), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPromptCommandLine_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423629), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPromptDataReportParameters_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423694), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPromptForSharePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423777), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProxyPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423852), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProxyServerEditWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423909), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProxyServerInstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423982), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProxyServerUninstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424061), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmProxySettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424144), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPuttyImportExport_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424201), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmPuttyManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424266), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The integers passed to the key call rise in the same order as the property names run
        /// through the alphabet. A new entry placed between two others would keep that order only
        /// if its number falls between theirs.
        /// </summary>
        public static string FrmQuickConnectPrompt_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424321), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRadiusCheck_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424388), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRadiusSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424441), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOBackupHistory_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424500), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOBackupNote_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424565), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOBackupRestoreWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424624), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOBackupSubscription_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424701), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOCreateAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424776), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOCustomInstallerEditor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424841), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOCustomInstallerManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424922), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOCustomInstallerPackager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425005), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOCustomInstallerSubscription_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425090), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOEditAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425183), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425244), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOSelectBackupDataSource_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425293), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOSendDBSchemaMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425376), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOSendErrorMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425453), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOSendSupportMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425524), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOSerialVaultManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425599), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMOUserLicenseEditor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425674), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMS2FA_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425747), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSADGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425792), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSADGroups_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425845), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSAlternate2FA_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425900), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSAlternate2FASelection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425963), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSChangePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426044), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSDeployWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426111), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426174), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This is a second title for the same form as the property above, chosen by suffix. It is
        /// looked up under its own key, so the two can differ per culture.
        /// </summary>
        public static string FrmRDMSDiagnostics_WizardTitle_PreInstallCheck {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426235), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSDomains_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426328), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSImportUsersLDAP_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426381), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426450), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSManageCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426499), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSManageEncryptionKeys_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426572), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSPasswordPrompt_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426651), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSSchedulerDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426718), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426797), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSTest_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426852), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDMSUpgradeWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426899), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDPGatewayCredentials_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426964), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRDPGatewayOverride_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427037), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRebexFtpCertificateVerifier_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427104), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRebexFtpProblemDetected_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427189), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRebexSFtpProblemDetected_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427266), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// The Credential, Data and Web variants are three separate resources for one form. A
        /// caller picks the property that fits the entry kind being converted.
        /// </summary>
        public static string FrmRefactoringConvertEntry_WizardTitle_Credential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427345), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringConvertEntry_WizardTitle_Data {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427444), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringConvertEntry_WizardTitle_Web {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427531), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringExtractCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427616), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringNewCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427713), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringNewVPNEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427802), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringSelectConnectionForParent_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427877), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringSelectTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427980), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRefactoringSelectType_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428061), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRegisteredTask_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428134), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRegistrationFreeOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428193), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRegistrationOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428268), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRemoteAppManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428335), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        /// <summary>
        /// This member ends in _Text rather than _WizardTitle, but it is read the same way from the
        /// same resources.
        /// </summary>
        public static string FrmRemoteAppManagerConsole_Text {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428398), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRemoteDesktopConfig_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428461), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRenameFilename_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428530), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRenameTab_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428589), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRenameUser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428638), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmReportList_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428689), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRepository_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428740), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRepositoryAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428791), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmResetLayoutOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428854), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmResetPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428919), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRoleInfo_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428976), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRoleInfoAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429023), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRoyalTSImportPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429082), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRunScriptViaAgent_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429155), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmRunTerminalScript_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429220), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmS3BucketSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429285), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmS3Login_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429348), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmSafeNetConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429393), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmSchedulerServerInstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429464), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmSchemaError_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429551), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmScreenConnectLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429604), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmSecretServerMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429671), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string FrmSecretServerPassword_WizardTitle {
            get {
                // If the resource file for the requested culture lacks this key, ResourceManager
                // falls back through parent cultures to the neutral resources. It returns null
                // only when none of them has it.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429760), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
