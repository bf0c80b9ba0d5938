namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class Resources {

        public static string ConnectTemplate
        {
            get {
                return ResourceManager.GetString("ConnectTemplate", resourceCulture);
            }
        }

        public static string ConsoleLarge
        {
            get {
                return ResourceManager.GetString("ConsoleLarge", resourceCulture);
            }
        }

        public static string ConsoleNoCredentialLarge
        {
            get {
                return ResourceManager.GetString("ConsoleNoCredentialLarge", resourceCulture);
            }
        }

        public static string ConsoleNoCredentialSmall
        {
            get {
                return ResourceManager.GetString("ConsoleNoCredentialSmall", resourceCulture);
            }
        }

        public static string ConsoleSmall
        {
            get {
                return ResourceManager.GetString("ConsoleSmall", resourceCulture);
            }
        }

        public static string ContactCompany64x64
        {
            get {
                return ResourceManager.GetString("ContactCompany64x64", resourceCulture);
            }
        }

        public static string ContactCompanyLarge
        {
            get {
                return ResourceManager.GetString("ContactCompanyLarge", resourceCulture);
            }
        }

        public static string ContactCompanySmall
        {
            get {
                return ResourceManager.GetString("ContactCompanySmall", resourceCulture);
            }
        }

        public static string ContactCustomer64x64
        {
            get {
                return ResourceManager.GetString("ContactCustomer64x64", resourceCulture);
            }
        }

        public static string ContactCustomerLarge
        {
            get {
                return ResourceManager.GetString("ContactCustomerLarge", resourceCulture);
            }
        }

        public static string ContactCustomerSmall
        {
            get {
                return ResourceManager.GetString("ContactCustomerSmall", resourceCulture);
            }
        }

        public static string ContactDefault64x64
        {
            get {
                return ResourceManager.GetString("ContactDefault64x64", resourceCulture);
            }
        }

        public static string ContactDefaultLarge
        {
            get {
                return ResourceManager.GetString("ContactDefaultLarge", resourceCulture);
            }
        }

        public static string ContactDefaultSmall
        {
            get {
                return ResourceManager.GetString("ContactDefaultSmall", resourceCulture);
            }
        }

        public static string ContactEmployee64x64
        {
            get {
                return ResourceManager.GetString("ContactEmployee64x64", resourceCulture);
            }
        }

        public static string ContactEmployeeLarge
        {
            get {
                return ResourceManager.GetString("ContactEmployeeLarge", resourceCulture);
            }
        }

        public static string ContactEmployeeSmall
        {
            get {
                return ResourceManager.GetString("ContactEmployeeSmall", resourceCulture);
            }
        }

        public static string ContactFamily64x64
        {
            get {
                return ResourceManager.GetString("ContactFamily64x64", resourceCulture);
            }
        }

        public static string ContactFamilyLarge
        {
            get {
                return ResourceManager.GetString("ContactFamilyLarge", resourceCulture);
            }
        }

        public static string ContactFamilySmall
        {
            get {
                return ResourceManager.GetString("ContactFamilySmall", resourceCulture);
            }
        }

        public static string ContactLarge
        {
            get {
                return ResourceManager.GetString("ContactLarge", resourceCulture);
            }
        }

        public static string ContactSectionLarge
        {
            get {
                return ResourceManager.GetString("ContactSectionLarge", resourceCulture);
            }
        }

        public static string ContactSectionSelectedLarge
        {
            get {
                return ResourceManager.GetString("ContactSectionSelectedLarge", resourceCulture);
            }
        }

        public static string ContactSectionSelectedSmall
        {
            get {
                return ResourceManager.GetString("ContactSectionSelectedSmall", resourceCulture);
            }
        }

        public static string ContactSectionSmall
        {
            get {
                return ResourceManager.GetString("ContactSectionSmall", resourceCulture);
            }
        }

        public static string ContactSmall
        {
            get {
                return ResourceManager.GetString("ContactSmall", resourceCulture);
            }
        }

        public static string ContactSupplier64x64
        {
            get {
                return ResourceManager.GetString("ContactSupplier64x64", resourceCulture);
            }
        }

        public static string ContactSupplierLarge
        {
            get {
                return ResourceManager.GetString("ContactSupplierLarge", resourceCulture);
            }
        }

        public static string ContactSupplierSmall
        {
            get {
                return ResourceManager.GetString("ContactSupplierSmall", resourceCulture);
            }
        }

        public static string ContactSupport64x64
        {
            get {
                return ResourceManager.GetString("ContactSupport64x64", resourceCulture);
            }
        }

        public static string ContactSupportLarge
        {
            get {
                return ResourceManager.GetString("ContactSupportLarge", resourceCulture);
            }
        }

        public static string ContactSupportSmall
        {
            get {
                return ResourceManager.GetString("ContactSupportSmall", resourceCulture);
            }
        }

        public static string CopyConnectionStringLarge
        {
            get {
                return ResourceManager.GetString("CopyConnectionStringLarge", resourceCulture);
            }
        }

        public static string CopyConnectionStringSmall
        {
            get {
                return ResourceManager.GetString("CopyConnectionStringSmall", resourceCulture);
            }
        }

        public static string CopyDomainLarge
        {
            get {
                return ResourceManager.GetString("CopyDomainLarge", resourceCulture);
            }
        }

        public static string CopyDomainSmall
        {
            get {
                return ResourceManager.GetString("CopyDomainSmall", resourceCulture);
            }
        }

        public static string CopyDomainTemplate
        {
            get {
                return ResourceManager.GetString("CopyDomainTemplate", resourceCulture);
            }
        }

        public static string CopyHostLarge
        {
            get {
                return ResourceManager.GetString("CopyHostLarge", resourceCulture);
            }
        }

        public static string CopyHostSmall
        {
            get {
                return ResourceManager.GetString("CopyHostSmall", resourceCulture);
            }
        }

        public static string CopyLarge
        {
            get {
                return ResourceManager.GetString("CopyLarge", resourceCulture);
            }
        }

        public static string CopyPasswordLarge
        {
            get {
                return ResourceManager.GetString("CopyPasswordLarge", resourceCulture);
            }
        }

        public static string CopyPasswordSmall
        {
            get {
                return ResourceManager.GetString("CopyPasswordSmall", resourceCulture);
            }
        }

        public static string CopyPasswordTemplate
        {
            get {
                return ResourceManager.GetString("CopyPasswordTemplate", resourceCulture);
            }
        }

        public static string CopySmall
        {
            get {
                return ResourceManager.GetString("CopySmall", resourceCulture);
            }
        }

        public static string CopyUrlLarge
        {
            get {
                return ResourceManager.GetString("CopyUrlLarge", resourceCulture);
            }
        }

        public static string CopyUrlSmall
        {
            get {
                return ResourceManager.GetString("CopyUrlSmall", resourceCulture);
            }
        }

        public static string CopyUserNameLarge
        {
            get {
                return ResourceManager.GetString("CopyUserNameLarge", resourceCulture);
            }
        }

        public static string CopyUserNameSmall
        {
            get {
                return ResourceManager.GetString("CopyUserNameSmall", resourceCulture);
            }
        }

        public static string CopyUserNameTemplate
        {
            get {
                return ResourceManager.GetString("CopyUserNameTemplate", resourceCulture);
            }
        }

        public static string CoRDLarge
        {
            get {
                return ResourceManager.GetString("CoRDLarge", resourceCulture);
            }
        }

        public static string CoRDSmall
        {
            get {
                return ResourceManager.GetString("CoRDSmall", resourceCulture);
            }
        }

        public static string CraigslistLarge
        {
            get {
                return ResourceManager.GetString("CraigslistLarge", resourceCulture);
            }
        }

        public static string CreatePlayListTemplate
        {
            get {
                return ResourceManager.GetString("CreatePlayListTemplate", resourceCulture);
            }
        }

        public static string CredentialAppleKeychain64x64
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychain64x64", resourceCulture);
            }
        }

        public static string CredentialAppleKeychainLarge
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychainLarge", resourceCulture);
            }
        }

        public static string CredentialAppleKeychainSmall
        {
            get {
                return ResourceManager.GetString("CredentialAppleKeychainSmall", resourceCulture);
            }
        }

        public static string CredentialAuthAnvilPasswordServer64x64
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServer64x64", resourceCulture);
            }
        }

        public static string CredentialAuthAnvilPasswordServerLarge
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServerLarge", resourceCulture);
            }
        }

        public static string CredentialAuthAnvilPasswordServerSmall
        {
            get {
                return ResourceManager.GetString("CredentialAuthAnvilPasswordServerSmall", resourceCulture);
            }
        }

        public static string CredentialConnectionString64x64
        {
            get {
                return ResourceManager.GetString("CredentialConnectionString64x64", resourceCulture);
            }
        }

        public static string CredentialConnectionStringLarge
        {
            get {
                return ResourceManager.GetString("CredentialConnectionStringLarge", resourceCulture);
            }
        }

        public static string CredentialConnectionStringSmall
        {
            get {
                return ResourceManager.GetString("CredentialConnectionStringSmall", resourceCulture);
            }
        }

        public static string CredentialCyberArkAim64x64
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAim64x64", resourceCulture);
            }
        }

        public static string CredentialCyberArkAimLarge
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAimLarge", resourceCulture);
            }
        }

        public static string CredentialCyberArkAimSmall
        {
            get {
                return ResourceManager.GetString("CredentialCyberArkAimSmall", resourceCulture);
            }
        }

        public static string CredentialDashlane64x64
        {
            get {
                return ResourceManager.GetString("CredentialDashlane64x64", resourceCulture);
            }
        }

        public static string CredentialDashlaneLarge
        {
            get {
                return ResourceManager.GetString("CredentialDashlaneLarge", resourceCulture);
            }
        }

        public static string CredentialDashlaneSmall
        {
            get {
                return ResourceManager.GetString("CredentialDashlaneSmall", resourceCulture);
            }
        }

        public static string CredentialDefault64x64
        {
            get {
                return ResourceManager.GetString("CredentialDefault64x64", resourceCulture);
            }
        }

        public static string CredentialDefaultLarge
        {
            get {
                return ResourceManager.GetString("CredentialDefaultLarge", resourceCulture);
            }
        }

        public static string CredentialDefaultSmall
        {
            get {
                return ResourceManager.GetString("CredentialDefaultSmall", resourceCulture);
            }
        }

        public static string CredentialFirefox64x64
        {
            get {
                return ResourceManager.GetString("CredentialFirefox64x64", resourceCulture);
            }
        }

        public static string CredentialFirefoxLarge
        {
            get {
                return ResourceManager.GetString("CredentialFirefoxLarge", resourceCulture);
            }
        }

        public static string CredentialFirefoxSmall
        {
            get {
                return ResourceManager.GetString("CredentialFirefoxSmall", resourceCulture);
            }
        }

        public static string CredentialGoogleChrome64x64
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChrome64x64", resourceCulture);
            }
        }

        public static string CredentialGoogleChromeLarge
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChromeLarge", resourceCulture);
            }
        }

        public static string CredentialGoogleChromeSmall
        {
            get {
                return ResourceManager.GetString("CredentialGoogleChromeSmall", resourceCulture);
            }
        }

        public static string CredentialKeepass64x64
        {
            get {
                return ResourceManager.GetString("CredentialKeepass64x64", resourceCulture);
            }
        }

        public static string CredentialKeepassLarge
        {
            get {
                return ResourceManager.GetString("CredentialKeepassLarge", resourceCulture);
            }
        }

        public static string CredentialKeepassSmall
        {
            get {
                return ResourceManager.GetString("CredentialKeepassSmall", resourceCulture);
            }
        }

        public static string CredentialLastPass64x64
        {
            get {
                return ResourceManager.GetString("CredentialLastPass64x64", resourceCulture);
            }
        }

        public static string CredentialLastPassLarge
        {
            get {
                return ResourceManager.GetString("CredentialLastPassLarge", resourceCulture);
            }
        }

        public static string CredentialLastPassSmall
        {
            get {
                return ResourceManager.GetString("CredentialLastPassSmall", resourceCulture);
            }
        }

        public static string CredentialOnePassword64x64
        {
            get {
                return ResourceManager.GetString("CredentialOnePassword64x64", resourceCulture);
            }
        }

        public static string CredentialOnePasswordLarge
        {
            get {
                return ResourceManager.GetString("CredentialOnePasswordLarge", resourceCulture);
            }
        }

        public static string CredentialOnePasswordSmall
        {
            get {
                return ResourceManager.GetString("CredentialOnePasswordSmall", resourceCulture);
            }
        }

        public static string CredentialOTP64x64
        {
            get {
                return ResourceManager.GetString("CredentialOTP64x64", resourceCulture);
            }
        }

        public static string CredentialOTPLarge
        {
            get {
                return ResourceManager.GetString("CredentialOTPLarge", resourceCulture);
            }
        }

        public static string CredentialOTPSmall
        {
            get {
                return ResourceManager.GetString("CredentialOTPSmall", resourceCulture);
            }
        }

        public static string CredentialPasswordBox64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBox64x64", resourceCulture);
            }
        }

        public static string CredentialPasswordBoxLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBoxLarge", resourceCulture);
            }
        }

        public static string CredentialPasswordBoxSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordBoxSmall", resourceCulture);
            }
        }

        public static string CredentialPasswordList64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordList64x64", resourceCulture);
            }
        }

        public static string CredentialPasswordListLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordListLarge", resourceCulture);
            }
        }

        public static string CredentialPasswordListSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordListSmall", resourceCulture);
            }
        }

        public static string CredentialPasswordSafe64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafe64x64", resourceCulture);
            }
        }

        public static string CredentialPasswordSafeLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafeLarge", resourceCulture);
            }
        }

        public static string CredentialPasswordSafeSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordSafeSmall", resourceCulture);
            }
        }

        public static string CredentialPasswordstate64x64
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstate64x64", resourceCulture);
            }
        }

        public static string CredentialPasswordstateLarge
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstateLarge", resourceCulture);
            }
        }

        public static string CredentialPasswordstateSmall
        {
            get {
                return ResourceManager.GetString("CredentialPasswordstateSmall", resourceCulture);
            }
        }

        public static string CredentialPleasantPasswordServer64x64
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServer64x64", resourceCulture);
            }
        }

        public static string CredentialPleasantPasswordServerLarge
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServerLarge", resourceCulture);
            }
        }

        public static string CredentialPleasantPasswordServerSmall
        {
            get {
                return ResourceManager.GetString("CredentialPleasantPasswordServerSmall", resourceCulture);
            }
        }

        public static string CredentialPMPro64x64
        {
            get {
                return ResourceManager.GetString("CredentialPMPro64x64", resourceCulture);
            }
        }

        public static string CredentialPMProLarge
        {
            get {
                return ResourceManager.GetString("CredentialPMProLarge", resourceCulture);
            }
        }
    }
}
