#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password Wizard.
        /// </summary>
        public static string FrmForbiddenPassword_WizardTitle {
            // Every getter here performs a fresh lookup, so a change of resourceCulture or of the
            // UI culture shows up on the next read without any caching in this class.
            get {
                // The key literal must match the resource name exactly, because GetString matches
                // by that string and a renamed property with a stale key still compiles. When
                // resourceCulture is null the lookup uses the thread's current UI culture, and a
                // key missing from every fallback culture yields null rather than throwing.
                return ResourceManager.GetString("FrmForbiddenPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration Google Authenticator.
        /// </summary>
        public static string FrmGoogleAuthenticatorConfiguration_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGoogleAuthenticatorConfiguration_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google Authenticator Login.
        /// </summary>
        public static string FrmGoogleAuthenticatorLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGoogleAuthenticatorLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google Drive Login.
        /// </summary>
        public static string FrmGoogleDriveLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGoogleDriveLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Google Drive Mon compte.
        /// </summary>
        public static string FrmGoogleDriveMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGoogleDriveMyAccountSettings_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Group Information.
        /// </summary>
        public static string FrmGroupInfo_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGroupInfo_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assigner des utilisateurs.
        /// </summary>
        public static string FrmGroupInfoAssign_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGroupInfoAssign_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Liste des mises à jour.
        /// </summary>
        public static string FrmGroupInfoViewHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmGroupInfoViewHistory_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à IIS Features Diagnostics.
        /// </summary>
        public static string FrmIISFeaturesDiagnostics_WizardTitle {
            get {
                return ResourceManager.GetString("FrmIISFeaturesDiagnostics_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à ILO Login.
        /// </summary>
        public static string FrmILOLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmILOLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import Azure Options.
        /// </summary>
        public static string FrmImportAzureOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportAzureOptions_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration du fichier à importer.
        /// </summary>
        public static string FrmImportCSVOpenPaste_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportCSVOpenPaste_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistance d&apos;importation de fichiers *.csv.
        /// </summary>
        public static string FrmImportCsvWizard_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportCsvWizard_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Configuration du fichier à importer.
        /// </summary>
        public static string FrmImportGenericLoginCsvOpenPaste_WizardTitle {
            get {
                // Shares its text with FrmImportCSVOpenPaste_WizardTitle, but the generic login
                // import reads its own entry.
                return ResourceManager.GetString("FrmImportGenericLoginCsvOpenPaste_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant d&apos;importation.
        /// </summary>
        public static string FrmImportItems_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportItems_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import LogMeIn Wizard.
        /// </summary>
        public static string FrmImportLogMeIn_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportLogMeIn_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Network Scan.
        /// </summary>
        public static string FrmImportNetworkScan_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportNetworkScan_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import Binary File.
        /// </summary>
        public static string FrmImportOverrideConfirmationMessage_WizardTitle {
            get {
                // The key names a confirmation message while the entry holds a title; only the key
                // string decides what is looked up.
                return ResourceManager.GetString("FrmImportOverrideConfirmationMessage_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import passwordSafe.de Options.
        /// </summary>
        public static string FrmImportPasswordSafeDeOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportPasswordSafeDeOptions_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import ScreenConnect Wizard.
        /// </summary>
        public static string FrmImportScreenConnectWizard_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportScreenConnectWizard_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélectionner le mode d&apos;import.
        /// </summary>
        public static string FrmImportSelectMode_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportSelectMode_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Optionss d&apos;importation de Serial.
        /// </summary>
        public static string FrmImportSerialCsv_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportSerialCsv_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import du fichier Spiceworks.
        /// </summary>
        public static string FrmImportSpiceworksWizard_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportSpiceworksWizard_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Import TeamViewer Manager.
        /// </summary>
        public static string FrmImportTeamViewerManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportTeamViewerManager_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Importer votre données.
        /// </summary>
        public static string FrmImportWebBookmarks_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportWebBookmarks_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant d&apos;import.
        /// </summary>
        public static string FrmImportWizard_WizardTitle {
            get {
                return ResourceManager.GetString("FrmImportWizard_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection du chemin d&apos;installation.
        /// </summary>
        public static string FrmInstallationPath_WizardTitle {
            get {
                return ResourceManager.GetString("FrmInstallationPath_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection de chemin d&apos;installation.
        /// </summary>
        public static string FrmInstallationPathListOption_WizardTitle {
            get {
                // This key and FrmInstallationPathOption_WizardTitle share wording in this culture
                // only by entry content; the lookup never falls back from one key to another.
                return ResourceManager.GetString("FrmInstallationPathListOption_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection du chemin d&apos;installation.
        /// </summary>
        public static string FrmInstallationPathOption_WizardTitle {
            get {
                // Same text as FrmInstallationPath_WizardTitle in this culture, through a separate
                // entry.
                return ResourceManager.GetString("FrmInstallationPathOption_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Installer le certificat auto-signé.
        /// </summary>
        public static string FrmInstallSelfSignedCertificate_WizardTitle {
            get {
                return ResourceManager.GetString("FrmInstallSelfSignedCertificate_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Integrated Security Login.
        /// </summary>
        public static string FrmIntegratedSecurityLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmIntegratedSecurityLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Intel® AMT Login.
        /// </summary>
        public static string FrmIntelAMTLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmIntelAMTLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement de rapport depuis l&apos;historique.
        /// </summary>
        public static string FrmInventoryReportLoadHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmInventoryReportLoadHistory_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection du rapport.
        /// </summary>
        public static string FrmInventoryReportOptions_WizardTitle {
            get {
                return ResourceManager.GetString("FrmInventoryReportOptions_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passphrase.
        /// </summary>
        public static string FrmKeyAgentKeyPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmKeyAgentKeyPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SSH Key Manager.
        /// </summary>
        public static string FrmKeyAgentManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmKeyAgentManager_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection de la langue.
        /// </summary>
        public static string FrmLanguageSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLanguageSelection_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Opened Playlist.
        /// </summary>
        public static string FrmLastOpenedPlayList_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLastOpenedPlayList_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Authenticator Login.
        /// </summary>
        public static string FrmLastPassPassPhrase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLastPassPassPhrase_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Authenticator Login.
        /// </summary>
        public static string FrmLastPassTwoFactorMessage_WizardTitle {
            get {
                // Shares its text with FrmLastPassPassPhrase_WizardTitle through two separate
                // entries; editing one leaves the other unchanged.
                return ResourceManager.GetString("FrmLastPassTwoFactorMessage_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Session List.
        /// </summary>
        public static string FrmListSession_WizardTitle {
            get {
                return ResourceManager.GetString("FrmListSession_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Résultat d&apos;importation depuis l&apos;inventaire.
        /// </summary>
        public static string FrmLoadFromInventoryResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLoadFromInventoryResult_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Settings Manager.
        /// </summary>
        public static string FrmLocalSpecificSettingsManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLocalSpecificSettingsManager_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lock Data Source.
        /// </summary>
        public static string FrmLockDataSource_Unlock_WizardTitle {
            // The Unlock and Verify variants are separate keys from the plain
            // FrmLockDataSource_WizardTitle, so callers pick the key for the mode they show.
            get {
                return ResourceManager.GetString("FrmLockDataSource_Unlock_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lock Data Source.
        /// </summary>
        public static string FrmLockDataSource_Verify_WizardTitle {
            // This key, FrmLockDataSource_Unlock_WizardTitle and FrmLockDataSource_WizardTitle
            // currently hold the same text, but each is its own entry, so a translation of one
            // never changes the others.
            get {
                return ResourceManager.GetString("FrmLockDataSource_Verify_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lock Data Source.
        /// </summary>
        public static string FrmLockDataSource_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLockDataSource_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password.
        /// </summary>
        public static string FrmLoginPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLoginPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passphrase.
        /// </summary>
        public static string FrmLoginPrivateKeyPassword_WizardTitle {
            get {
                // The passphrase prompt for a private key uses its own key, distinct from
                // FrmKeyAgentKeyPassword_WizardTitle, which has the same text.
                return ResourceManager.GetString("FrmLoginPrivateKeyPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password.
        /// </summary>
        public static string FrmLoginProxyPassword_WizardTitle {
            get {
                // The proxy password prompt reads its own key, not FrmLoginPassword_WizardTitle,
                // so the two can diverge per culture.
                return ResourceManager.GetString("FrmLoginProxyPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Username.
        /// </summary>
        public static string FrmLoginUsername_WizardTitle {
            get {
                return ResourceManager.GetString("FrmLoginUsername_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Manage Broadcast.
        /// </summary>
        public static string FrmManageBroadcast_WizardTitle {
            get {
                return ResourceManager.GetString("FrmManageBroadcast_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection de la langue.
        /// </summary>
        public static string FrmMarkdownLanguageSelection_WizardTitle {
            get {
                // Separate from FrmLanguageSelection_WizardTitle even though the text matches, so
                // the two dialogs can be titled independently.
                return ResourceManager.GetString("FrmMarkdownLanguageSelection_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Échec de l&apos;opération.
        ///
        ///{0}
        ///
        ///{1}
        /// </summary>
        public static string FrmMessage_FatalError_Text {
            // The text carries two placeholders, {0} and {1}, so callers must pass it to
            // string.Format with at least two arguments; fewer throws FormatException, and extra
            // ones are ignored.
            get {
                return ResourceManager.GetString("FrmMessage_FatalError_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Migration method.
        /// </summary>
        public static string FrmMigrationOptionsSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmMigrationOptionsSelection_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Missing Add-On Installer.
        /// </summary>
        public static string FrmMissingAddOnInstaller_WizardTitle {
            get {
                return ResourceManager.GetString("FrmMissingAddOnInstaller_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multi Value Editor.
        /// </summary>
        public static string FrmModifyRemoteRegistryKeyDQWORDValue_WizardTitle {
            // The DQWORD, multi-string and string editor titles share one text but stay separate
            // keys, so each culture can word them differently.
            get {
                return ResourceManager.GetString("FrmModifyRemoteRegistryKeyDQWORDValue_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multi Value Editor.
        /// </summary>
        public static string FrmModifyRemoteRegistryKeyMultiStringValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmModifyRemoteRegistryKeyMultiStringValue_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Multi Value Editor.
        /// </summary>
        public static string FrmModifyRemoteRegistryKeyStringValue_WizardTitle {
            get {
                return ResourceManager.GetString("FrmModifyRemoteRegistryKeyStringValue_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection des statuts.
        /// </summary>
        public static string FrmMultiSelectTodoStatus_WizardTitle {
            get {
                return ResourceManager.GetString("FrmMultiSelectTodoStatus_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Select Users.
        /// </summary>
        public static string FrmMultiSelectUsers_WizardTitle {
            get {
                return ResourceManager.GetString("FrmMultiSelectUsers_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à MySQL Login.
        /// </summary>
        public static string FrmMySQLLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmMySQLLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Native FTP Login.
        /// </summary>
        public static string FrmNativeFtpLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNativeFtpLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Native SSH Login.
        /// </summary>
        public static string FrmNativeSshLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNativeSshLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom de l&apos;alias.
        /// </summary>
        public static string FrmNewDesktopAliasTitle {
            get {
                // This key has no _WizardTitle suffix, unlike most entries here, so code that
                // builds keys from a form name plus that suffix would not find it.
                return ResourceManager.GetString("FrmNewDesktopAliasTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Assistant d&apos;importation de raccourci.
        /// </summary>
        public static string FrmNewDesktopShortcutSubTitle {
            // Also named without the _WizardTitle suffix; the lookup depends only on the literal
            // string, not on any naming pattern.
            get {
                return ResourceManager.GetString("FrmNewDesktopShortcutSubTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Accoler le nom du raccourci.
        /// </summary>
        public static string FrmNewDesktopShortcutTitle {
            get {
                // Named without the _WizardTitle suffix like the other desktop shortcut entries,
                // so it must be referenced by this exact key.
                return ResourceManager.GetString("FrmNewDesktopShortcutTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à New Favorite Folder.
        /// </summary>
        public static string FrmNewFavoriteFolder_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNewFavoriteFolder_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau nom de groupe.
        /// </summary>
        public static string FrmNewGroupName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNewGroupName_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau nom.
        /// </summary>
        public static string FrmNewName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNewName_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nouveau nom.
        /// </summary>
        public static string FrmNewSecureName_WizardTitle {
            get {
                // Kept apart from FrmNewName_WizardTitle, whose text is the same, so either can be
                // retranslated on its own.
                return ResourceManager.GetString("FrmNewSecureName_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Nom du groupe VPN.
        /// </summary>
        public static string FrmNewVPNGroupName_WizardTitle {
            get {
                return ResourceManager.GetString("FrmNewVPNGroupName_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mote de passe.
        /// </summary>
        public static string FrmOfflinePassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOfflinePassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisateure non connecter.
        /// </summary>
        public static string FrmOfflineSecurity_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOfflineSecurity_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OneDrive Login.
        /// </summary>
        public static string FrmOneDriveLogin_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOneDriveLogin_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OnePassword Login.
        /// </summary>
        public static string FrmOnePasswordPassphrase_WizardTitle {
            get {
                // Passphrase and password OnePassword dialogs read different keys, so both entries
                // have to exist in every culture to avoid a null title.
                return ResourceManager.GetString("FrmOnePasswordPassphrase_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OnePassword Login.
        /// </summary>
        public static string FrmOnePasswordPassword_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOnePasswordPassword_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sauvegarde en ligne - Paramètres.
        /// </summary>
        public static string FrmOnlineBackupSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOnlineBackupSettings_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Sélection du format d&apos;import.
        /// </summary>
        public static string FrmOptionImporter_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOptionImporter_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Remote Desktop Manager - Report Options.
        /// </summary>
        public static string FrmOptionReportEditor_WizardTitle {
            get {
                // Whatever product name appears in the entry is part of the localized value, so
                // changing it means editing every culture's entry.
                return ResourceManager.GetString("FrmOptionReportEditor_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à OTP Settings.
        /// </summary>
        public static string FrmOTPSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmOTPSettings_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Compactage de la base de données.
        /// </summary>
        public static string FrmPackDatabaseResult_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPackDatabaseResult_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pass Portal My Account.
        /// </summary>
        public static string FrmPassPortalMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPassPortalMyAccountSettings_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PassPortal supplementary credentials.
        /// </summary>
        public static string FrmPassPortalOrganizationPassPhrase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPassPortalOrganizationPassPhrase_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passwordstate - Report.
        /// </summary>
        public static string FrmPasswordAnalyzerReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordAnalyzerReport_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Éntrer la passphrase.
        /// </summary>
        public static string FrmPasswordBoxPassPhrase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordBoxPassPhrase_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password Complexity Report.
        /// </summary>
        public static string FrmPasswordComplexityReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordComplexityReport_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password Complexity Report - Details.
        /// </summary>
        public static string FrmPasswordComplexityReportDetails_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordComplexityReportDetails_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mot de passe aléatoire.
        /// </summary>
        public static string FrmPasswordGenerator_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordGenerator_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Historique.
        /// </summary>
        public static string FrmPasswordHistory_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordHistory_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Entrer le mot de passe.
        /// </summary>
        public static string FrmPasswordListItem_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordListItem_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password Locker.
        /// </summary>
        public static string FrmPasswordSafePassphrase_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordSafePassphrase_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passwordstate - Login.
        /// </summary>
        public static string FrmPasswordstateMyAccountSettings_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordstateMyAccountSettings_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Password Usage Report.
        /// </summary>
        public static string FrmPasswordUsageReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPasswordUsageReport_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Permissions Report.
        /// </summary>
        public static string FrmPermissionsReport_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPermissionsReport_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Playlist Editor.
        /// </summary>
        public static string FrmPlayListEditor_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPlayListEditor_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Playlist Manager.
        /// </summary>
        public static string FrmPlayListManager_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPlayListManager_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Source selection.
        /// </summary>
        public static string FrmPlayListMultiSourceSelection_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPlayListMultiSourceSelection_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ordonnancement des listes de lecture.
        /// </summary>
        public static string FrmPlayListOrderer_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPlayListOrderer_WizardTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Playlist Selection.
        /// </summary>
        public static string FrmPlayListSelector_WizardTitle {
            get {
                return ResourceManager.GetString("FrmPlayListSelector_WizardTitle", resourceCulture);
            }
        }
    }
}
