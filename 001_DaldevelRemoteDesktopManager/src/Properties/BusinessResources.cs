#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class BusinessResources {
        
        /// <summary>
        /// The bucket-location entries start here, and this getter shows the pattern every property
        /// below repeats. The integer, here 45674, goes into the c3e7cfa6049f1b1d3239ae603bc5f055c
        /// call, that call's result is the resource name, and resourceCulture picks the language.
        /// Nothing else sets one property apart from another. Editing the integer changes which
        /// resource the property returns, and copying a getter without changing its integer makes
        /// two properties do the same lookup.
        /// </summary>
        public static string BucketLocation_BUCKET_LOCATION_ASIA_SOUTH_1 {
            get {
                // If ResourceManager is the standard System.Resources.ResourceManager, a name with
                // no entry yields null rather than an exception. A null resourceCulture makes the
                // lookup use the current UI culture, falling back toward the neutral resources
                // when that culture has no entry. Callers that display the value should be ready
                // for null.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(45674), resourceCulture);
            }
        }
        
        /// <summary>
        /// The integers rise with each property in declaration order, and they keep rising from
        /// 45674 in the first entry to 52382 in the last. The gaps are uneven: 45674 to 45761 is a
        /// step of 87, 45761 to 45856 is 95, and 45856 to 45961 is 105.
        /// </summary>
        public static string BucketLocation_BUCKET_LOCATION_ASIA_SOUTHEAST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(45761), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_AUSTRALIA_SOUTHEAST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(45856), resourceCulture);
            }
        }
        
        /// <summary>
        /// The EU entry and the US entry below have no region suffix, while the other bucket
        /// locations end in a number such as _1 or _4. The property name plays no part in the
        /// lookup; only the integer (45961 here, 46596 for US) does. Renaming a property therefore
        /// leaves the resource it reads unchanged.
        /// </summary>
        public static string BucketLocation_BUCKET_LOCATION_EU {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(45961), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_EUROPE_WEST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46028), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_EUROPE_WEST_2 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46117), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_EUROPE_WEST_3 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46206), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_EUROPE_WEST_4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46295), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_NORTHAMERICA_NORTHEAST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46384), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_SOUTHAMERICA_EAST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46495), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_US {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46596), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_US_CENTRAL_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46663), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_US_EAST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46750), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_US_EAST_4 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46831), resourceCulture);
            }
        }
        
        public static string BucketLocation_BUCKET_LOCATION_US_WEST_1 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46912), resourceCulture);
            }
        }
        
        /// <summary>
        /// The storage-class group has four entries, COLDLINE, MULTI_REGIONAL, NEARLINE and
        /// REGIONAL, in alphabetical order, with integers 46993, 47090, 47199 and 47296. Like the
        /// entries above, these getters take no arguments and read no state of their own beyond the
        /// integer and resourceCulture. Nothing in them requires a particular order of reads.
        /// </summary>
        public static string BucketStorageClass_BUCKET_STORAGE_CLASS_COLDLINE {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(46993), resourceCulture);
            }
        }
        
        public static string BucketStorageClass_BUCKET_STORAGE_CLASS_MULTI_REGIONAL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47090), resourceCulture);
            }
        }
        
        public static string BucketStorageClass_BUCKET_STORAGE_CLASS_NEARLINE {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47199), resourceCulture);
            }
        }
        
        public static string BucketStorageClass_BUCKET_STORAGE_CLASS_REGIONAL {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47296), resourceCulture);
            }
        }
        
        /// <summary>
        /// The key sizes are sorted as text, character by character, not by number. So K16384 falls
        /// between K1024 and K2048, and K384 falls between K2048 and K4096. The integers follow
        /// that same order (47393, 47442, 47493, 47542, 47589, 47638, 47685), not the size of the
        /// key.
        /// </summary>
        public static string CertificateKeySize_K1024 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47393), resourceCulture);
            }
        }
        
        public static string CertificateKeySize_K16384 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47442), resourceCulture);
            }
        }
        
        public static string CertificateKeySize_K2048 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47493), resourceCulture);
            }
        }
        
        /// <summary>
        /// The property returns a string, not the number in its name. The 384 in K384 is part of an
        /// identifier only, so code that needs a key size as a number cannot compute it from this
        /// getter's result.
        /// </summary>
        public static string CertificateKeySize_K384 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47542), resourceCulture);
            }
        }
        
        public static string CertificateKeySize_K4096 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47589), resourceCulture);
            }
        }
        
        public static string CertificateKeySize_K512 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47638), resourceCulture);
            }
        }
        
        public static string CertificateKeySize_K8192 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47685), resourceCulture);
            }
        }
        
        public static string CertificateStoreName_My {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47734), resourceCulture);
            }
        }
        
        public static string CertificateStoreName_WebHosting {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47781), resourceCulture);
            }
        }
        
        /// <summary>
        /// The check-out comment modes (Default, False, Inherited, True) and the check-out modes
        /// below (Automatic, Default, Inherited, Manual, NotSupported, Optional) both have a
        /// Default and an Inherited entry. Each of these is a separate getter with its own integer:
        /// 47844 and 47950 here, and 48103 and 48144 below. True and False here are also display
        /// strings, not bool values.
        /// </summary>
        public static string CheckOutCommentMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47844), resourceCulture);
            }
        }
        
        public static string CheckOutCommentMode_False {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47899), resourceCulture);
            }
        }
        
        public static string CheckOutCommentMode_Inherited {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(47950), resourceCulture);
            }
        }
        
        public static string CheckOutCommentMode_True {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48009), resourceCulture);
            }
        }
        
        public static string CheckOutMode_Automatic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48058), resourceCulture);
            }
        }
        
        public static string CheckOutMode_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48103), resourceCulture);
            }
        }
        
        public static string CheckOutMode_Inherited {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48144), resourceCulture);
            }
        }
        
        public static string CheckOutMode_Manual {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48189), resourceCulture);
            }
        }
        
        public static string CheckOutMode_NotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48228), resourceCulture);
            }
        }
        
        public static string CheckOutMode_Optional {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48279), resourceCulture);
            }
        }
        
        /// <summary>
        /// Three properties end in InstallationPathLabel: this one, the VPN one reading 49729, and
        /// the one reading 50408. A fourth, reading 50333, ends in InstallationPathApplicationName.
        /// They lack the Prefix_Member form of the surrounding option entries but are read in
        /// exactly the same way.
        /// </summary>
        public static string ChocolateyInstallationPathLabel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48322), resourceCulture);
            }
        }
        
        /// <summary>
        /// This prefix has a single entry, None, read with 48385. Like every getter here, it
        /// returns display text, so None is a string to show and not a null or empty value.
        /// </summary>
        public static string ChromeProxyType_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48385), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three certificate second-prompt entries (AfterCredentials 48426, BeforeCredentials
        /// 48545, DoNothing 48666) and the four connect-anyway entries below (AfterAuthentication,
        /// BeforeAuthentication, Both, None) are in alphabetical order. So After comes before
        /// Before even where the names describe steps in time.
        /// </summary>
        public static string CiscoAnyConnectCertificateSecondPromptMode_AfterCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48426), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectCertificateSecondPromptMode_BeforeCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48545), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectCertificateSecondPromptMode_DoNothing {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48666), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectConnectAnywayAuthenticationMode_AfterAuthentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48771), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectConnectAnywayAuthenticationMode_BeforeAuthentication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(48905), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectConnectAnywayAuthenticationMode_Both {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49041), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectConnectAnywayAuthenticationMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49144), resourceCulture);
            }
        }
        
        /// <summary>
        /// The second-password entries are Custom, CustomPrompt, None, Phone, Push and Sms, with
        /// integers running from 49247 to 49654. Custom and CustomPrompt are separate members with
        /// separate integers, 49247 and 49328, so code that picks a property by name has to choose
        /// the exact one it means.
        /// </summary>
        public static string CiscoAnyConnectSecondPasswordMode_Custom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49247), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectSecondPasswordMode_CustomPrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49328), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectSecondPasswordMode_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49421), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectSecondPasswordMode_Phone {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49498), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectSecondPasswordMode_Push {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49577), resourceCulture);
            }
        }
        
        public static string CiscoAnyConnectSecondPasswordMode_Sms {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49654), resourceCulture);
            }
        }
        
        public static string CiscoVPNInstallationPathLabel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49729), resourceCulture);
            }
        }
        
        /// <summary>
        /// The color-depth names come in two forms: Color16 and Color256 have no suffix, while
        /// Color16Bit and Color24Bit end in Bit. Color16 (49788) and Color16Bit (49837) are two
        /// getters with different integers. Color256 sorts last because, after the shared Color2,
        /// its 5 compares greater than the 4 of Color24Bit.
        /// </summary>
        public static string CitrixColorDepth_Color16 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49788), resourceCulture);
            }
        }
        
        public static string CitrixColorDepth_Color16Bit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49837), resourceCulture);
            }
        }
        
        public static string CitrixColorDepth_Color24Bit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49892), resourceCulture);
            }
        }
        
        public static string CitrixColorDepth_Color256 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49947), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each encryption-strength member with a number carries a leading E, as the key sizes
        /// carry K and the resolutions carry R, because a C# identifier cannot start with a digit.
        /// Alphabetical order puts E128Bit and E128BitLogonOnly before E40Bit and E56Bit, though
        /// 128 is the largest number of the four.
        /// </summary>
        public static string CitrixEncryptionStrength_Basic {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(49998), resourceCulture);
            }
        }
        
        public static string CitrixEncryptionStrength_E128Bit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50059), resourceCulture);
            }
        }
        
        public static string CitrixEncryptionStrength_E128BitLogonOnly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50124), resourceCulture);
            }
        }
        
        public static string CitrixEncryptionStrength_E40Bit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50207), resourceCulture);
            }
        }
        
        public static string CitrixEncryptionStrength_E56Bit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50270), resourceCulture);
            }
        }
        
        public static string CitrixInstallationPathApplicationName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50333), resourceCulture);
            }
        }
        
        public static string CitrixInstallationPathLabel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50408), resourceCulture);
            }
        }
        
        /// <summary>
        /// The screen-size group has twenty-one entries: three named sizes (CurrentScreenSize,
        /// Default, FullScreen) and then eighteen resolutions written as R, width, x, height. The
        /// named sizes sort first because after the shared prefix their letters compare ahead of R.
        /// </summary>
        public static string CitrixScreenSize_CurrentScreenSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50463), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50532), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_FullScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50581), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1024x768 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50636), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1152x864 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50689), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1280x1024 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50742), resourceCulture);
            }
        }
        
        /// <summary>
        /// R1280x800 comes after R1280x1024 because, once the shared R1280x is passed, the
        /// character 8 is compared with 1 rather than 800 with 1024 as numbers.
        /// </summary>
        public static string CitrixScreenSize_R1280x800 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50797), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1400x1050 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50850), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1440x900 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50905), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1600x1024 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(50958), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1600x1200 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51013), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1600x1280 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51068), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1680x1050 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51123), resourceCulture);
            }
        }
        
        /// <summary>
        /// R1900x1200 and R1920x1200 are distinct entries with integers 51178 and 51233. The
        /// getters never check that a width or height in a name is a real display mode. The name is
        /// only an identifier, and the text returned is whatever the resource holds.
        /// </summary>
        public static string CitrixScreenSize_R1900x1200 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51178), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R1920x1200 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51233), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R2048x1536 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51288), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R2560x2048 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51343), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R3200x2400 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51398), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R3840x2400 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51453), resourceCulture);
            }
        }
        
        /// <summary>
        /// For the same character-by-character reason, R640x480 and R800x600, the two smallest
        /// resolutions, close the group: 6 and 8 sort after every width starting with 1, 2 or 3.
        /// </summary>
        public static string CitrixScreenSize_R640x480 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51508), resourceCulture);
            }
        }
        
        public static string CitrixScreenSize_R800x600 {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51559), resourceCulture);
            }
        }
        
        /// <summary>
        /// The clipboard, close-all and close-tab groups follow the same pattern with two, three
        /// and five entries. CloseAllConnectionAction and CloseTabButton each have their own
        /// Default, read with 51722 and 51933, separate from the Default members of the check-out
        /// groups.
        /// </summary>
        public static string ClipboardCopyMethod_Legacy {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51610), resourceCulture);
            }
        }
        
        public static string ClipboardCopyMethod_PasteOnce {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51663), resourceCulture);
            }
        }
        
        public static string CloseAllConnectionAction_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51722), resourceCulture);
            }
        }
        
        public static string CloseAllConnectionAction_DisconnectAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51787), resourceCulture);
            }
        }
        
        public static string CloseAllConnectionAction_LogOffAll {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51864), resourceCulture);
            }
        }
        
        public static string CloseTabButton_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51933), resourceCulture);
            }
        }
        
        public static string CloseTabButton_InActiveTabPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(51978), resourceCulture);
            }
        }
        
        /// <summary>
        /// InActiveTabPage (51978) and InActiveTabPageAndOnMouseOver (52039) are separate entries.
        /// The longer name sorts directly after the shorter one that it begins with.
        /// </summary>
        public static string CloseTabButton_InActiveTabPageAndOnMouseOver {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52039), resourceCulture);
            }
        }
        
        public static string CloseTabButton_InAllTabPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52128), resourceCulture);
            }
        }
        
        public static string CloseTabButton_None {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52183), resourceCulture);
            }
        }
        
        /// <summary>
        /// After its prefix, this name holds a whole phrase rather than one member name. It comes
        /// before the CloudInvitationState entries because this order puts the underscore ahead of
        /// letters; a plain ordinal comparison would put it after them, since the underscore's code
        /// is larger than that of I.
        /// </summary>
        public static string Cloud_PleaseSelectYourDesiredTrialSubscriptionPlan {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52222), resourceCulture);
            }
        }
        
        /// <summary>
        /// The last two entries, Accepted (52323) and Default (52382), read the same way as all the
        /// others. Each returns its text at the moment of the call, and .NET strings are immutable.
        /// A caller that stores the result therefore keeps that culture's text even if
        /// resourceCulture later holds another culture.
        /// </summary>
        public static string CloudInvitationState_Accepted {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52323), resourceCulture);
            }
        }
        
        public static string CloudInvitationState_Default {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(52382), resourceCulture);
            }
        }
    }
}
