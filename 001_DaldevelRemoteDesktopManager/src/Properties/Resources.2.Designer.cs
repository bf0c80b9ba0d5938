namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {

        public static string ConnectTemplate
        {
            get {
                return ResourceManager.GetString("ConnectTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConsoleLarge
        {
            get {
                return ResourceManager.GetString("ConsoleLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConsoleNoCredentialLarge
        {
            get {
                return ResourceManager.GetString("ConsoleNoCredentialLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConsoleNoCredentialSmall
        {
            get {
                return ResourceManager.GetString("ConsoleNoCredentialSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ConsoleSmall
        {
            get {
                return ResourceManager.GetString("ConsoleSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCompany64x64
        {
            get {
                return ResourceManager.GetString("ContactCompany64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCompanyLarge
        {
            get {
                return ResourceManager.GetString("ContactCompanyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCompanySmall
        {
            get {
                return ResourceManager.GetString("ContactCompanySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCustomer64x64
        {
            get {
                return ResourceManager.GetString("ContactCustomer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCustomerLarge
        {
            get {
                return ResourceManager.GetString("ContactCustomerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactCustomerSmall
        {
            get {
                return ResourceManager.GetString("ContactCustomerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactDefault64x64
        {
            get {
                return ResourceManager.GetString("ContactDefault64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactDefaultLarge
        {
            get {
                return ResourceManager.GetString("ContactDefaultLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactDefaultSmall
        {
            get {
                return ResourceManager.GetString("ContactDefaultSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactEmployee64x64
        {
            get {
                return ResourceManager.GetString("ContactEmployee64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactEmployeeLarge
        {
            get {
                return ResourceManager.GetString("ContactEmployeeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactEmployeeSmall
        {
            get {
                return ResourceManager.GetString("ContactEmployeeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactFamily64x64
        {
            get {
                return ResourceManager.GetString("ContactFamily64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactFamilyLarge
        {
            get {
                return ResourceManager.GetString("ContactFamilyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactFamilySmall
        {
            get {
                return ResourceManager.GetString("ContactFamilySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactLarge
        {
            get {
                return ResourceManager.GetString("ContactLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSectionLarge
        {
            get {
                return ResourceManager.GetString("ContactSectionLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSectionSelectedLarge
        {
            get {
                return ResourceManager.GetString("ContactSectionSelectedLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSectionSelectedSmall
        {
            get {
                return ResourceManager.GetString("ContactSectionSelectedSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSectionSmall
        {
            get {
                return ResourceManager.GetString("ContactSectionSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSmall
        {
            get {
                return ResourceManager.GetString("ContactSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupplier64x64
        {
            get {
                return ResourceManager.GetString("ContactSupplier64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupplierLarge
        {
            get {
                return ResourceManager.GetString("ContactSupplierLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupplierSmall
        {
            get {
                return ResourceManager.GetString("ContactSupplierSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupport64x64
        {
            get {
                return ResourceManager.GetString("ContactSupport64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupportLarge
        {
            get {
                return ResourceManager.GetString("ContactSupportLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string ContactSupportSmall
        {
            get {
                return ResourceManager.GetString("ContactSupportSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyConnectionStringLarge
        {
            get {
                return ResourceManager.GetString("CopyConnectionStringLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyConnectionStringSmall
        {
            get {
                return ResourceManager.GetString("CopyConnectionStringSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyDomainLarge
        {
            get {
                return ResourceManager.GetString("CopyDomainLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyDomainSmall
        {
            get {
                return ResourceManager.GetString("CopyDomainSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyDomainTemplate
        {
            get {
                return ResourceManager.GetString("CopyDomainTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyHostLarge
        {
            get {
                return ResourceManager.GetString("CopyHostLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyHostSmall
        {
            get {
                return ResourceManager.GetString("CopyHostSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyLarge
        {
            get {
                return ResourceManager.GetString("CopyLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyPasswordLarge
        {
            get {
                return ResourceManager.GetString("CopyPasswordLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyPasswordSmall
        {
            get {
                return ResourceManager.GetString("CopyPasswordSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyPasswordTemplate
        {
            get {
                return ResourceManager.GetString("CopyPasswordTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopySmall
        {
            get {
                return ResourceManager.GetString("CopySmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyUrlLarge
        {
            get {
                return ResourceManager.GetString("CopyUrlLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyUrlSmall
        {
            get {
                return ResourceManager.GetString("CopyUrlSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyUserNameLarge
        {
            get {
                return ResourceManager.GetString("CopyUserNameLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyUserNameSmall
        {
            get {
                return ResourceManager.GetString("CopyUserNameSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CopyUserNameTemplate
        {
            get {
                return ResourceManager.GetString("CopyUserNameTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CoRDLarge
        {
            get {
                return ResourceManager.GetString("CoRDLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CoRDSmall
        {
            get {
                return ResourceManager.GetString("CoRDSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CraigslistLarge
        {
            get {
                return ResourceManager.GetString("CraigslistLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CreatePlayListTemplate
        {
            get {
                return ResourceManager.GetString("CreatePlayListTemplate", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAppleKeychain64x64
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychain64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAppleKeychainLarge
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychainLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAppleKeychainSmall
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychainSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAuthAnvilPasswordServer64x64
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAuthAnvilPasswordServerLarge
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialAuthAnvilPasswordServerSmall
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialConnectionString64x64
        {
            get {
                return ResourceManager.GetString("CredentialConnectionString64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialConnectionStringLarge
        {
            get {
                return ResourceManager.GetString("CredentialConnectionStringLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialConnectionStringSmall
        {
            get {
                return ResourceManager.GetString("CredentialConnectionStringSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialCyberArkAim64x64
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAim64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialCyberArkAimLarge
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAimLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialCyberArkAimSmall
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAimSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDashlane64x64
        {
            get {
                return ResourceManager.GetString("CredentialDashlane64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDashlaneLarge
        {
            get {
                return ResourceManager.GetString("CredentialDashlaneLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDashlaneSmall
        {
            get {
                return ResourceManager.GetString("CredentialDashlaneSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDefault64x64
        {
            get {
                return ResourceManager.GetString("CredentialDefault64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDefaultLarge
        {
            get {
                return ResourceManager.GetString("CredentialDefaultLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialDefaultSmall
        {
            get {
                return ResourceManager.GetString("CredentialDefaultSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialFirefox64x64
        {
            get {
                return ResourceManager.GetString("CredentialFirefox64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialFirefoxLarge
        {
            get {
                return ResourceManager.GetString("CredentialFirefoxLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialFirefoxSmall
        {
            get {
                return ResourceManager.GetString("CredentialFirefoxSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialGoogleChrome64x64
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChrome64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialGoogleChromeLarge
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChromeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialGoogleChromeSmall
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChromeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialKeepass64x64
        {
            get {
                return ResourceManager.GetString("CredentialKeepass64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialKeepassLarge
        {
            get {
                return ResourceManager.GetString("CredentialKeepassLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialKeepassSmall
        {
            get {
                return ResourceManager.GetString("CredentialKeepassSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialLastPass64x64
        {
            get {
                return ResourceManager.GetString("CredentialLastPass64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialLastPassLarge
        {
            get {
                return ResourceManager.GetString("CredentialLastPassLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialLastPassSmall
        {
            get {
                return ResourceManager.GetString("CredentialLastPassSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOnePassword64x64
        {
            get {
                return ResourceManager.GetString("CredentialOnePassword64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOnePasswordLarge
        {
            get {
                return ResourceManager.GetString("CredentialOnePasswordLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOnePasswordSmall
        {
            get {
                return ResourceManager.GetString("CredentialOnePasswordSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOTP64x64
        {
            get {
                return ResourceManager.GetString("CredentialOTP64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOTPLarge
        {
            get {
                return ResourceManager.GetString("CredentialOTPLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialOTPSmall
        {
            get {
                return ResourceManager.GetString("CredentialOTPSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordBox64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBox64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordBoxLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBoxLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordBoxSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBoxSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordList64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordList64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordListLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordListLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordListSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordListSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordSafe64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafe64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordSafeLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafeLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordSafeSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafeSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordstate64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstate64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordstateLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstateLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPasswordstateSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstateSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPleasantPasswordServer64x64
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServer64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPleasantPasswordServerLarge
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServerLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPleasantPasswordServerSmall
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServerSmall", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPMPro64x64
        {
            get {
                return ResourceManager.GetString("CredentialPMPro64x64", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string CredentialPMProLarge
        {
            get {
                return ResourceManager.GetString("CredentialPMProLarge", ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
