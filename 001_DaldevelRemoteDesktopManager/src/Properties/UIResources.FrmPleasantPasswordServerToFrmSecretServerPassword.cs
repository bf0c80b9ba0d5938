/*
 * Exposes a run of read-only static string properties on the partial UIResources class, each of
 * which fetches one localized caption from the class's ResourceManager every time it is read.
 * Every getter takes the same path: it passes a fixed integer to
 * A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c, hands the returned string
 * to ResourceManager.GetString as the resource name, and supplies resourceCulture as the culture.
 * The shared state is the ResourceManager and resourceCulture members, which these getters only
 * read, never write. Nothing is cached at this level, so every read repeats the lookup and
 * reflects the culture in force at that moment.
 */
namespace Daldevel.RemoteDesktopManager.Properties
{
    public partial class UIResources
    {
        /// <summary>
        /// Reads are static and take no arguments, so any form can fetch this caption without an
        /// instance of UIResources. The value comes from a lookup made at read time, not from a
        /// stored field, so there is no initialization step to run before the first read beyond
        /// ResourceManager being usable.
        /// </summary>
        public static string FrmPleasantPasswordServerMyAccountSettings_WizardTitle {
            get {
                // The integer literal is the only part of this expression that differs from the
                // neighbouring getters. It is passed to
                // A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c, and the
                // string that call returns is the resource name given to GetString. Each property
                // here passes a different integer.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(422960), resourceCulture);
            }
        }

        /// <summary>
        /// UIResources is declared partial, so these properties join one type with every other
        /// declaration of the class. A new property added here must not reuse a name already
        /// declared anywhere in UIResources, or the class will not compile.
        /// </summary>
        public static string FrmPMProAccountEditor_WizardTitle {
            get {
                // Passing resourceCulture rather than a fixed culture lets one shared setting
                // steer every property in the class. When it is null, GetString uses the calling
                // thread's CurrentUICulture instead, so the text follows whichever UI culture is
                // active on the thread that reads the property.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423069), resourceCulture);
            }
        }

        /// <summary>
        /// There is only a getter, so callers cannot assign a different caption through this
        /// property. The text changes only when resourceCulture changes or the underlying resource
        /// data differs.
        /// </summary>
        public static string FrmPMProMyAccountSettings_WizardTitle {
            get {
                // If the chosen culture's resources lack this entry, GetString walks up the parent
                // cultures and then the neutral resources. For example, with CurrentUICulture set
                // to fr-CA and resourceCulture null, it tries fr-CA, then fr, then the neutral
                // set, and returns null only if none of them holds the name. A partly translated
                // satellite set therefore still yields text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423136), resourceCulture);
            }
        }

        public static string FrmPortGenerator_WizardTitle {
            get {
                // Because nothing is cached between reads, a caption copied into a form when the
                // form is built keeps its old language after resourceCulture changes. Reading the
                // property again picks up the new culture.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423211), resourceCulture);
            }
        }

        public static string FrmPrivateKeyPassphrase_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423268), resourceCulture);
            }
        }

        public static string FrmProfilingViewer_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423339), resourceCulture);
            }
        }

        public static string FrmPromptAuthenticationRequest_WizardTitle {
            get {
                // This call can end in more than one way. It returns the text when an entry
                // matches. It returns null when no entry matches along the culture chain. It
                // throws ArgumentNullException if the name handed to GetString is null, and
                // MissingManifestResourceException when no usable resource set can be located at
                // all.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423400), resourceCulture);
            }
        }

        public static string FrmPromptCheckOutSettings_WizardTitle {
            get {
                // GetString also throws InvalidOperationException when the entry exists but its
                // value is not a string. The resource behind this property must therefore be
                // stored as text for the getter to succeed.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423485), resourceCulture);
            }
        }

        public static string FrmPromptCmdParameters_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423560), resourceCulture);
            }
        }

        public static string FrmPromptCommandLine_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423629), resourceCulture);
            }
        }

        public static string FrmPromptDataReportParameters_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423694), resourceCulture);
            }
        }

        public static string FrmPromptForSharePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423777), resourceCulture);
            }
        }

        public static string FrmProxyPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423852), resourceCulture);
            }
        }

        public static string FrmProxyServerEditWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423909), resourceCulture);
            }
        }

        /// <summary>
        /// The install wizard caption here and the uninstall wizard caption on the next property
        /// use separate integers and separate entries. Editing the text for one has no effect on
        /// the other.
        /// </summary>
        public static string FrmProxyServerInstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(423982), resourceCulture);
            }
        }

        public static string FrmProxyServerUninstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424061), resourceCulture);
            }
        }

        public static string FrmProxySettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424144), resourceCulture);
            }
        }

        public static string FrmPuttyImportExport_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424201), resourceCulture);
            }
        }

        public static string FrmPuttyManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424266), resourceCulture);
            }
        }

        public static string FrmQuickConnectPrompt_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424321), resourceCulture);
            }
        }

        public static string FrmRadiusCheck_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424388), resourceCulture);
            }
        }

        public static string FrmRadiusSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424441), resourceCulture);
            }
        }

        public static string FrmRDMOBackupHistory_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424500), resourceCulture);
            }
        }

        public static string FrmRDMOBackupNote_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424565), resourceCulture);
            }
        }

        public static string FrmRDMOBackupRestoreWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424624), resourceCulture);
            }
        }

        public static string FrmRDMOBackupSubscription_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424701), resourceCulture);
            }
        }

        public static string FrmRDMOCreateAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424776), resourceCulture);
            }
        }

        public static string FrmRDMOCustomInstallerEditor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424841), resourceCulture);
            }
        }

        public static string FrmRDMOCustomInstallerManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(424922), resourceCulture);
            }
        }

        public static string FrmRDMOCustomInstallerPackager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425005), resourceCulture);
            }
        }

        public static string FrmRDMOCustomInstallerSubscription_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425090), resourceCulture);
            }
        }

        public static string FrmRDMOEditAccount_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425183), resourceCulture);
            }
        }

        /// <summary>
        /// This login caption and the FrmRDMSLogin_WizardTitle property further down are read
        /// through different integers. The two captions stay separate even though their getters
        /// have the same form.
        /// </summary>
        public static string FrmRDMOLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425244), resourceCulture);
            }
        }

        public static string FrmRDMOSelectBackupDataSource_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425293), resourceCulture);
            }
        }

        public static string FrmRDMOSendDBSchemaMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425376), resourceCulture);
            }
        }

        public static string FrmRDMOSendErrorMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425453), resourceCulture);
            }
        }

        public static string FrmRDMOSendSupportMessage_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425524), resourceCulture);
            }
        }

        public static string FrmRDMOSerialVaultManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425599), resourceCulture);
            }
        }

        public static string FrmRDMOUserLicenseEditor_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425674), resourceCulture);
            }
        }

        public static string FrmRDMS2FA_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425747), resourceCulture);
            }
        }

        /// <summary>
        /// The singular and plural group captions, on this property and the next, are looked up
        /// independently. When one entry is missing, its getter never consults the other; it falls
        /// back only along the culture chain.
        /// </summary>
        public static string FrmRDMSADGroup_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425792), resourceCulture);
            }
        }

        public static string FrmRDMSADGroups_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425845), resourceCulture);
            }
        }

        /// <summary>
        /// The alternate two-factor caption and the selection caption after it are distinct
        /// lookups, so a form showing both reads two separate entries and can get null for one
        /// while the other resolves.
        /// </summary>
        public static string FrmRDMSAlternate2FA_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425900), resourceCulture);
            }
        }

        public static string FrmRDMSAlternate2FASelection_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(425963), resourceCulture);
            }
        }

        public static string FrmRDMSChangePassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426044), resourceCulture);
            }
        }

        public static string FrmRDMSDeployWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426111), resourceCulture);
            }
        }

        public static string FrmRDMSDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426174), resourceCulture);
            }
        }

        /// <summary>
        /// A second caption for the diagnostics form, read through its own integer rather than
        /// derived from FrmRDMSDiagnostics_WizardTitle above. A caller shows it by reading this
        /// property instead, since no getter here chooses between the two.
        /// </summary>
        public static string FrmRDMSDiagnostics_WizardTitle_PreInstallCheck {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426235), resourceCulture);
            }
        }

        public static string FrmRDMSDomains_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426328), resourceCulture);
            }
        }

        public static string FrmRDMSImportUsersLDAP_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426381), resourceCulture);
            }
        }

        public static string FrmRDMSLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426450), resourceCulture);
            }
        }

        public static string FrmRDMSManageCertificate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426499), resourceCulture);
            }
        }

        public static string FrmRDMSManageEncryptionKeys_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426572), resourceCulture);
            }
        }

        public static string FrmRDMSPasswordPrompt_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426651), resourceCulture);
            }
        }

        /// <summary>
        /// The first read for a given culture makes the ResourceManager load that culture's
        /// resource set, which it then keeps. Later reads of this or any sibling property for the
        /// same culture reuse it instead of loading again.
        /// </summary>
        public static string FrmRDMSSchedulerDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426718), resourceCulture);
            }
        }

        public static string FrmRDMSSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426797), resourceCulture);
            }
        }

        public static string FrmRDMSTest_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426852), resourceCulture);
            }
        }

        public static string FrmRDMSUpgradeWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426899), resourceCulture);
            }
        }

        public static string FrmRDPGatewayCredentials_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(426964), resourceCulture);
            }
        }

        public static string FrmRDPGatewayOverride_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427037), resourceCulture);
            }
        }

        public static string FrmRebexFtpCertificateVerifier_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427104), resourceCulture);
            }
        }

        /// <summary>
        /// The FTP problem caption here and the SFTP one on the next property use separate getters
        /// and separate integers. Wording the two share still has to be kept in both entries.
        /// </summary>
        public static string FrmRebexFtpProblemDetected_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427189), resourceCulture);
            }
        }

        public static string FrmRebexSFtpProblemDetected_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427266), resourceCulture);
            }
        }

        /// <summary>
        /// This property and the next two are variants for one form, differing only in suffix and
        /// integer. A caller selects the variant by which property it reads, and no getter here
        /// picks one by entry kind.
        /// </summary>
        public static string FrmRefactoringConvertEntry_WizardTitle_Credential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427345), resourceCulture);
            }
        }

        public static string FrmRefactoringConvertEntry_WizardTitle_Data {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427444), resourceCulture);
            }
        }

        public static string FrmRefactoringConvertEntry_WizardTitle_Web {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427531), resourceCulture);
            }
        }

        public static string FrmRefactoringExtractCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427616), resourceCulture);
            }
        }

        public static string FrmRefactoringNewCredentialEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427713), resourceCulture);
            }
        }

        public static string FrmRefactoringNewVPNEntry_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427802), resourceCulture);
            }
        }

        public static string FrmRefactoringSelectConnectionForParent_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427877), resourceCulture);
            }
        }

        public static string FrmRefactoringSelectTemplate_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(427980), resourceCulture);
            }
        }

        public static string FrmRefactoringSelectType_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428061), resourceCulture);
            }
        }

        public static string FrmRegisteredTask_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428134), resourceCulture);
            }
        }

        public static string FrmRegistrationFreeOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428193), resourceCulture);
            }
        }

        public static string FrmRegistrationOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428268), resourceCulture);
            }
        }

        public static string FrmRemoteAppManager_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428335), resourceCulture);
            }
        }

        /// <summary>
        /// The _Text suffix breaks the _WizardTitle pattern of its neighbours, but the getter is
        /// built the same way. The suffix changes only the name callers use, not how the value is
        /// fetched.
        /// </summary>
        public static string FrmRemoteAppManagerConsole_Text {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428398), resourceCulture);
            }
        }

        public static string FrmRemoteDesktopConfig_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428461), resourceCulture);
            }
        }

        /// <summary>
        /// The rename captions for a file name, a tab and a user, on this property and the two
        /// after it, each have their own entry. A translator must supply all three, or the missing
        /// ones come back null for that culture chain.
        /// </summary>
        public static string FrmRenameFilename_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428530), resourceCulture);
            }
        }

        public static string FrmRenameTab_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428589), resourceCulture);
            }
        }

        public static string FrmRenameUser_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428638), resourceCulture);
            }
        }

        public static string FrmReportList_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428689), resourceCulture);
            }
        }

        public static string FrmRepository_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428740), resourceCulture);
            }
        }

        public static string FrmRepositoryAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428791), resourceCulture);
            }
        }

        public static string FrmResetLayoutOption_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428854), resourceCulture);
            }
        }

        public static string FrmResetPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428919), resourceCulture);
            }
        }

        public static string FrmRoleInfo_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(428976), resourceCulture);
            }
        }

        public static string FrmRoleInfoAssign_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429023), resourceCulture);
            }
        }

        public static string FrmRoyalTSImportPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429082), resourceCulture);
            }
        }

        public static string FrmRunScriptViaAgent_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429155), resourceCulture);
            }
        }

        public static string FrmRunTerminalScript_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429220), resourceCulture);
            }
        }

        public static string FrmS3BucketSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429285), resourceCulture);
            }
        }

        public static string FrmS3Login_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429348), resourceCulture);
            }
        }

        public static string FrmSafeNetConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429393), resourceCulture);
            }
        }

        public static string FrmSchedulerServerInstallWizard_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429464), resourceCulture);
            }
        }

        public static string FrmSchemaError_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429551), resourceCulture);
            }
        }

        public static string FrmScreenConnectLogin_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429604), resourceCulture);
            }
        }

        /// <summary>
        /// A new caption added to this class follows the same shape. It is a static getter that
        /// passes its own integer to the helper and returns GetString's result with
        /// resourceCulture. If no entry exists under the name the helper yields, the property
        /// returns null.
        /// </summary>
        public static string FrmSecretServerMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429671), resourceCulture);
            }
        }

        /// <summary>
        /// As with every getter in this class, a lookup failure surfaces when the property is read,
        /// not when UIResources is first loaded. An absent resource set therefore appears as an
        /// exception in whatever form asks for this caption.
        /// </summary>
        public static string FrmSecretServerPassword_WizardTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(429760), resourceCulture);
            }
        }
    }
}
