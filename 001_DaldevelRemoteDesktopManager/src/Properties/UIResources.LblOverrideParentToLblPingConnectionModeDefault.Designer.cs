namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        
        public static string lblOverrideParentParentHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571452), resourceCulture);
            }
        }
        
        public static string lblOverridePasswordTemplates {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571507), resourceCulture);
            }
        }
        
        public static string lblOverridePermissions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571564), resourceCulture);
            }
        }

        public static string lblOverridePrinters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571609), resourceCulture);
            }
        }
        
        public static string lblOverridePrivateKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571648), resourceCulture);
            }
        }
        
        public static string lblOverridePrivateKeyConfirmation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571691), resourceCulture);
            }
        }
        
        public static string lblOverrideProxyServerAddress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571758), resourceCulture);
            }
        }
        
        public static string lblOverrideScreenSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571817), resourceCulture);
            }
        }
        
        public static string lblOverrideSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571860), resourceCulture);
            }
        }
        
        public static string lblOverrideTerminalColors {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571899), resourceCulture);
            }
        }
        
        public static string lblOverrideTerminalFont {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571950), resourceCulture);
            }
        }
        
        public static string lblOverrideTerminalName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(571997), resourceCulture);
            }
        }
        
        public static string lblOverrideTerminalType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572044), resourceCulture);
            }
        }
        
        public static string lblOverrideUsage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572091), resourceCulture);
            }
        }
        
        public static string lblOverrideUsername {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572124), resourceCulture);
            }
        }
        
        public static string lblOverrideValidation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572163), resourceCulture);
            }
        }
        
        public static string lblOverrideVisibility {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572206), resourceCulture);
            }
        }
        
        public static string lblOverrideVPN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572249), resourceCulture);
            }
        }
        
        public static string lblOverwrite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572278), resourceCulture);
            }
        }

        public static string lblOverwriteAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572303), resourceCulture);
            }
        }
        
        public static string lblOverwriteAllOlder {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572334), resourceCulture);
            }
        }
        
        public static string lblOverwriteFileIfExists {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572375), resourceCulture);
            }
        }
        
        public static string lblOverwriteIfSizeDiffers {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572424), resourceCulture);
            }
        }
        
        public static string lblOverwritten {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572475), resourceCulture);
            }
        }

        public static string lblP12Password {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572504), resourceCulture);
            }
        }
        
        public static string lblP12Path {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572533), resourceCulture);
            }
        }

        public static string lblPackageCache {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572554), resourceCulture);
            }
        }
        
        public static string lblPackageCode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572585), resourceCulture);
            }
        }
        
        public static string lblPackageLocation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572614), resourceCulture);
            }
        }
        
        public static string lblPackageName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572651), resourceCulture);
            }
        }
        
        public static string lblPackDataSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572680), resourceCulture);
            }
        }

        public static string lblPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572715), resourceCulture);
            }
        }
        
        public static string lblPageDown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572730), resourceCulture);
            }
        }
        
        public static string lblPageFileSpace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572753), resourceCulture);
            }
        }
        
        public static string lblPageUp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572786), resourceCulture);
            }
        }
        
        public static string lblPairDevicesWithTag {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572805), resourceCulture);
            }
        }
        
        public static string lblPane {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572848), resourceCulture);
            }
        }
        
        public static string lblParameter1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572863), resourceCulture);
            }
        }
        
        public static string lblParameter2 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572890), resourceCulture);
            }
        }
        
        public static string lblParameter3 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572917), resourceCulture);
            }
        }
        
        public static string lblParameter4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572944), resourceCulture);
            }
        }
        
        public static string lblParameter5 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572971), resourceCulture);
            }
        }
        
        public static string lblParameterDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(572998), resourceCulture);
            }
        }
        
        public static string lblParameterName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573045), resourceCulture);
            }
        }
        
        public static string lblParameters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573078), resourceCulture);
            }
        }
        
        public static string lblParent {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573105), resourceCulture);
            }
        }
        
        public static string lblParentConnection {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573124), resourceCulture);
            }
        }
        
        public static string lblParentVariables {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573163), resourceCulture);
            }
        }
        
        public static string lblParity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573200), resourceCulture);
            }
        }
        
        public static string lblPartialSuccess {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573219), resourceCulture);
            }
        }
        
        public static string lblPasscode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573254), resourceCulture);
            }
        }
        
        public static string lblPasscodeOptional {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573277), resourceCulture);
            }
        }
        
        public static string lblPassiveMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573316), resourceCulture);
            }
        }
        
        public static string lblPassphrase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573345), resourceCulture);
            }
        }
        
        public static string lblPassportExpiringDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573372), resourceCulture);
            }
        }
        
        public static string lblPassportNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573421), resourceCulture);
            }
        }
        
        public static string lblPassthroughAuthentification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573456), resourceCulture);
            }
        }
        
        public static string lblPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573517), resourceCulture);
            }
        }
        
        public static string lblPasswordComplexityDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573540), resourceCulture);
            }
        }
        
        public static string lblPasswordComplexityEdit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573595), resourceCulture);
            }
        }
        
        public static string lblPasswordComplexityNew {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573646), resourceCulture);
            }
        }
        
        public static string lblPasswordDatabase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573695), resourceCulture);
            }
        }
        
        public static string lblPasswordForAdministrator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573734), resourceCulture);
            }
        }
        
        public static string lblPasswordGenerator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573789), resourceCulture);
            }
        }
        
        public static string lblPasswordGeneratorHelp {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573830), resourceCulture);
            }
        }
        
        public static string lblPasswordHistory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573879), resourceCulture);
            }
        }
        
        public static string lblPasswordID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573916), resourceCulture);
            }
        }
        
        public static string lblPasswordIsKeptInMemory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573943), resourceCulture);
            }
        }
        
        public static string lblPasswordKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(573994), resourceCulture);
            }
        }
        
        public static string lblPasswordLength {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574023), resourceCulture);
            }
        }
        
        public static string lblPasswordLengthX {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574058), resourceCulture);
            }
        }
        
        public static string lblPasswordList {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574095), resourceCulture);
            }
        }
        
        public static string lblPasswordLocal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574126), resourceCulture);
            }
        }
        
        public static string lblPasswordPolicyShortDescription {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574159), resourceCulture);
            }
        }
        
        public static string lblPasswordPromptString {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574226), resourceCulture);
            }
        }
        
        public static string lblPasswordStorageKey {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574273), resourceCulture);
            }
        }
        
        public static string lblPasswordStrength {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574316), resourceCulture);
            }
        }
        
        public static string lblPasswordStrengthCalculator {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574355), resourceCulture);
            }
        }
        
        public static string lblPasswordTemplate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574414), resourceCulture);
            }
        }
        
        public static string lblPasswordVaultManager {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574453), resourceCulture);
            }
        }
        
        public static string lblPaste {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574500), resourceCulture);
            }
        }
        
        public static string lblPasteCsvText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574517), resourceCulture);
            }
        }
        
        public static string lblPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574548), resourceCulture);
            }
        }
        
        public static string lblPathName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574563), resourceCulture);
            }
        }
        
        public static string lblPaths {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574586), resourceCulture);
            }
        }
        
        public static string lblPathToJavaVM {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574603), resourceCulture);
            }
        }
        
        public static string lblPattern {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574634), resourceCulture);
            }
        }
        
        public static string lblPatternShuffleCharacters {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574655), resourceCulture);
            }
        }
        
        public static string lblPause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574710), resourceCulture);
            }
        }
        
        public static string lblPCAnywhereConfigFileName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574727), resourceCulture);
            }
        }
        
        public static string lblPDFViewer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574782), resourceCulture);
            }
        }

        public static string lblPendingBackups {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574807), resourceCulture);
            }
        }
        
        public static string lblPercentOrHigher {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574842), resourceCulture);
            }
        }
        
        public static string lblPermission {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574879), resourceCulture);
            }
        }
        
        public static string lblPersonalCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574906), resourceCulture);
            }
        }
        
        public static string lblPhone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574951), resourceCulture);
            }
        }

        public static string lblPhoneBook {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574968), resourceCulture);
            }
        }
        
        public static string lblPhonebookDocument {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(574993), resourceCulture);
            }
        }
        
        public static string lblPhoneBookEmbedded {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575034), resourceCulture);
            }
        }
        
        public static string lblPhoneExtention {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575075), resourceCulture);
            }
        }
        
        public static string lblPhysicalCores {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575110), resourceCulture);
            }
        }
        
        public static string lblPIN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575143), resourceCulture);
            }
        }
        
        public static string lblPing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575156), resourceCulture);
            }
        }
        
        public static string lblPingBeforeInventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575171), resourceCulture);
            }
        }
        
        public static string lblPingBeforeLoadFromInventory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575216), resourceCulture);
            }
        }
        
        public static string lblPingBeforeScan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575277), resourceCulture);
            }
        }
        
        public static string lblPingConnectionModeCustom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575312), resourceCulture);
            }
        }
        
        public static string lblPingConnectionModeDefault {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(575367), resourceCulture);
            }
        }
    }
}
