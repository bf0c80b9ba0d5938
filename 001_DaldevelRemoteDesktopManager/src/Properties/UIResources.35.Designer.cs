namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblOverrideParentParentHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571452), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverridePasswordTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571507), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverridePermissions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571564), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblOverridePrinters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571609), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverridePrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571648), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverridePrivateKeyConfirmation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571691), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideProxyServerAddress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571758), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideScreenSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571817), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571860), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideTerminalColors {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571899), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideTerminalFont {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571950), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideTerminalName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571997), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideTerminalType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572044), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideUsage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572091), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideUsername {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572124), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideValidation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572163), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideVisibility {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572206), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverrideVPN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572249), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverwrite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572278), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblOverwriteAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572303), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverwriteAllOlder {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572334), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverwriteFileIfExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572375), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverwriteIfSizeDiffers {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572424), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblOverwritten {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572475), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblP12Password {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572504), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblP12Path {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572533), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPackageCache {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572554), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPackageCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572585), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPackageLocation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572614), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPackageName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572651), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPackDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572680), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572715), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPageDown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572730), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPageFileSpace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572753), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPageUp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572786), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPairDevicesWithTag {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572805), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPane {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572848), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameter1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572863), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameter2 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572890), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameter3 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572917), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameter4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572944), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameter5 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572971), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameterDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572998), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameterName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573045), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParameters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573078), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573105), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParentConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573124), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParentVariables {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573163), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblParity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573200), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPartialSuccess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573219), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasscode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573254), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasscodeOptional {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassiveMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573316), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573345), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassportExpiringDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573372), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassportNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573421), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassthroughAuthentification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573456), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573517), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordComplexityDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573540), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordComplexityEdit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573595), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordComplexityNew {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573646), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordDatabase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573695), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordForAdministrator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573734), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordGenerator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573789), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordGeneratorHelp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573830), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573879), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573916), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordIsKeptInMemory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573943), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573994), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordLength {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574023), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordLengthX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574058), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574095), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordLocal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574126), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordPolicyShortDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574159), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordPromptString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574226), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordStorageKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574273), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordStrength {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574316), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordStrengthCalculator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574355), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574414), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasswordVaultManager {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574453), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPaste {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574500), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPasteCsvText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574517), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574548), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPathName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574563), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPaths {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574586), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPathToJavaVM {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574603), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPattern {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574634), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPatternShuffleCharacters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574655), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574710), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPCAnywhereConfigFileName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574727), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPDFViewer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574782), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPendingBackups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574807), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPercentOrHigher {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574842), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPermission {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574879), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPersonalCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574906), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPhone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574951), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }

        public static string lblPhoneBook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574968), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPhonebookDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574993), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPhoneBookEmbedded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575034), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPhoneExtention {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575075), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPhysicalCores {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575110), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPIN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575143), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575156), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingBeforeInventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575171), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingBeforeLoadFromInventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575216), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingBeforeScan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575277), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingConnectionModeCustom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575312), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
        
        public static string lblPingConnectionModeDefault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575367), ceca07e7ac59101e2796a1d8092a7cd7d);
            }
        }
    }
}
