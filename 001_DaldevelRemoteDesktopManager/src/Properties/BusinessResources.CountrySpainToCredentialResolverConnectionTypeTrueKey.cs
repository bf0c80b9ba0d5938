/*
 * Exposes localized display strings as static, read-only properties of the partial class
 * BusinessResources. The strings cover country names and the labels of several credential
 * settings. Each getter builds its lookup key by calling StringDecryptor.Decrypt with an integer
 * literal, then passes that key and resourceCulture to ResourceManager.GetString. Every read
 * repeats both calls, so the text returned depends only on the integer, the current value of
 * resourceCulture and whatever resources ResourceManager holds. The getters read resourceCulture
 * and ResourceManager but never write them, and they share no other state.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class BusinessResources {
        
        /// <summary>
        /// Every property in this class follows one pattern. The resource key is produced at run
        /// time by StringDecryptor.Decrypt from the integer argument. That key is then looked up
        /// through ResourceManager.GetString, with resourceCulture as the culture
        /// argument. The property itself caches nothing, so each read repeats both the key call and
        /// the lookup.
        /// </summary>
        public static string CountrySpain {
            get {
                // Decrypt runs first because its result is the key argument. If Decrypt throws,
                // GetString is never called. Nothing here catches an exception, so a failure in
                // either call reaches the code that read the property.
                return ResourceManager.GetString(StringDecryptor.Decrypt(72244), resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read again on every access rather than captured once. If it changes
        /// between two reads of CountrySriLanka, the second read looks up the entry for 72269 under
        /// the new culture. A caller that keeps the first result keeps the older culture's text.
        /// </summary>
        public static string CountrySriLanka {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72269), resourceCulture);
            }
        }
        
        /// <summary>
        /// The key comes only from the integer 72300, never from the property name. Renaming
        /// CountrySudan leaves the lookup unchanged, while changing the integer makes the property
        /// read a different entry.
        /// </summary>
        public static string CountrySudan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72300), resourceCulture);
            }
        }
        
        public static string CountrySuriname {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72325), resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString's return value is handed back exactly as received. If the lookup gives null or
        /// an empty string, the caller gets that same value; the property name is never used as
        /// fallback text.
        /// </summary>
        public static string CountrySvalbardAndJanMayen {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72356), resourceCulture);
            }
        }
        
        public static string CountrySwaziland {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72409), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading CountrySweden twice calls Decrypt(72442) twice and GetString twice, because
        /// nothing is stored between reads. Any reuse of the text happens only where a caller keeps
        /// the returned string.
        /// </summary>
        public static string CountrySweden {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72442), resourceCulture);
            }
        }
        
        public static string CountrySwitzerland {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72469), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no arguments, so a caller cannot choose a culture through this
        /// property. The culture is always the current value of resourceCulture, the same for every
        /// property in the class.
        /// </summary>
        public static string CountrySyrianArabRepublic {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72506), resourceCulture);
            }
        }
        
        public static string CountryTaiwan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72557), resourceCulture);
            }
        }
        
        public static string CountryTajikistan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72584), resourceCulture);
            }
        }
        
        /// <summary>
        /// Name length plays no part in the lookup. CountryTanzaniaUnitedRepublicOf and the short
        /// CountryTogo follow the same two-call path and differ only in the integer they pass.
        /// </summary>
        public static string CountryTanzaniaUnitedRepublicOf {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72619), resourceCulture);
            }
        }
        
        public static string CountryThailand {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72682), resourceCulture);
            }
        }
        
        public static string CountryTimorLeste {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72713), resourceCulture);
            }
        }
        
        public static string CountryTogo {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72748), resourceCulture);
            }
        }
        
        public static string CountryTokelau {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72771), resourceCulture);
            }
        }
        
        public static string CountryTonga {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72800), resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties are static and get-only, so they are read through the class name. No
        /// instance is needed, and no setter exists in this class that could change what they
        /// return.
        /// </summary>
        public static string CountryTrinidadAndTobago {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72825), resourceCulture);
            }
        }
        
        public static string CountryTunisia {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72874), resourceCulture);
            }
        }
        
        public static string CountryTurkey {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72903), resourceCulture);
            }
        }
        
        public static string CountryTurkmenistan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72930), resourceCulture);
            }
        }
        
        public static string CountryTurksAndCaicosIslands {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(72969), resourceCulture);
            }
        }
        
        public static string CountryTuvalu {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73026), resourceCulture);
            }
        }
        
        public static string CountryUganda {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73053), resourceCulture);
            }
        }
        
        public static string CountryUkraine {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73080), resourceCulture);
            }
        }
        
        public static string CountryUnitedArabEmirates {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73109), resourceCulture);
            }
        }
        
        /// <summary>
        /// No two properties in this file pass the same integer; for example, CountryUnitedKingdom
        /// passes 73160 and CountryUnitedStates passes 73201. Two properties given the same integer
        /// would read the same entry, since the key depends on nothing else.
        /// </summary>
        public static string CountryUnitedKingdom {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73160), resourceCulture);
            }
        }
        
        public static string CountryUnitedStates {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73201), resourceCulture);
            }
        }
        
        /// <summary>
        /// In this file the properties appear in case-insensitive alphabetical order by name, and
        /// the integers rise in that same order. They run from 72244 at CountrySpain to 78603 at
        /// CredentialResolverConnectionType_TrueKey.
        /// </summary>
        public static string CountryUnitedStatesMinorOutlyingIslands {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73240), resourceCulture);
            }
        }
        
        public static string CountryUruguay {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73319), resourceCulture);
            }
        }
        
        public static string CountryUzbekistan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73348), resourceCulture);
            }
        }
        
        public static string CountryVanuatu {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73383), resourceCulture);
            }
        }
        
        public static string CountryVaticanCityState {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73412), resourceCulture);
            }
        }
        
        public static string CountryVenezuela {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73459), resourceCulture);
            }
        }
        
        /// <summary>
        /// CountryVietNam works exactly like the other country getters. Its casing is part of the
        /// property name only and has no effect on the key, which comes from 73492.
        /// </summary>
        public static string CountryVietNam {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73492), resourceCulture);
            }
        }
        
        public static string CountryVirginIslandsBritish {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73521), resourceCulture);
            }
        }
        
        public static string CountryVirginIslandsUs {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73576), resourceCulture);
            }
        }
        
        public static string CountryWallisAndFutuna {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73621), resourceCulture);
            }
        }
        
        public static string CountryWesternSahara {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73666), resourceCulture);
            }
        }
        
        public static string CountryYemen {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73707), resourceCulture);
            }
        }
        
        public static string CountryZambia {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73732), resourceCulture);
            }
        }
        
        public static string CountryZimbabwe {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73759), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name has a Prefix_Member form with an underscore, unlike the country properties.
        /// The lookup still follows the same path and depends only on 73790 and resourceCulture.
        /// </summary>
        public static string CreateMyDefaultPrivateKey_MyDefaultPrivateKey {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73790), resourceCulture);
            }
        }
        
        /// <summary>
        /// The CredentialCategory_ properties, like the other credential groups below, share a name
        /// prefix before the underscore. The prefix only groups the names; nothing in the getter
        /// reads it, and the key comes from 73881.
        /// </summary>
        public static string CredentialCategory_External {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73881), resourceCulture);
            }
        }
        
        public static string CredentialCategory_General {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73936), resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialCopyOptionMode_All, _DualAction and _SingleAction are separate lookups with
        /// separate integers, 73989, 74046 and 74117. A caller that needs all three makes six calls
        /// in total: three to Decrypt and three to GetString.
        /// </summary>
        public static string CredentialCopyOptionMode_All {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(73989), resourceCulture);
            }
        }
        
        public static string CredentialCopyOptionMode_DualAction {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74046), resourceCulture);
            }
        }
        
        public static string CredentialCopyOptionMode_SingleAction {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74117), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each CredentialEntryAction_ property returns the text for one entry and does nothing
        /// else. Reading it performs no action of any kind beyond the two calls shown.
        /// </summary>
        public static string CredentialEntryAction_CopyPassword {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74192), resourceCulture);
            }
        }
        
        public static string CredentialEntryAction_Default {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74261), resourceCulture);
            }
        }
        
        public static string CredentialEntryAction_Edit {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74320), resourceCulture);
            }
        }
        
        public static string CredentialEntryAction_View {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74373), resourceCulture);
            }
        }
        
        public static string CredentialEntryAction_ViewDashboard {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74426), resourceCulture);
            }
        }
        
        public static string CredentialEntryAction_ViewPassword {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74497), resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialInheritedMode_Default and CredentialMode_Default have similar names but pass
        /// different integers, 74566 and 74887. They therefore read separate entries, and their
        /// texts can differ.
        /// </summary>
        public static string CredentialInheritedMode_Default {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74566), resourceCulture);
            }
        }
        
        public static string CredentialInheritedMode_Folder {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74629), resourceCulture);
            }
        }
        
        public static string CredentialInheritedMode_Parent {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74690), resourceCulture);
            }
        }
        
        /// <summary>
        /// The CredentialMode_ group spans 74751 to 75178 in this file. As elsewhere, each getter
        /// reads resourceCulture at the moment of the call, so every text in the group follows a
        /// culture change from the next read on.
        /// </summary>
        public static string CredentialMode_CredentialRepository {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74751), resourceCulture);
            }
        }
        
        public static string CredentialMode_CustomCredentials {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74822), resourceCulture);
            }
        }
        
        public static string CredentialMode_Default {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74887), resourceCulture);
            }
        }
        
        public static string CredentialMode_MyPersonalCredentials {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(74932), resourceCulture);
            }
        }
        
        public static string CredentialMode_None {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75005), resourceCulture);
            }
        }
        
        public static string CredentialMode_PromptForCredentials {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75044), resourceCulture);
            }
        }
        
        public static string CredentialMode_SameAsManagement {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75115), resourceCulture);
            }
        }
        
        public static string CredentialMode_SessionCredentials {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75178), resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialRepositoryDestination_DataEntry passes 75245 and
        /// CredentialRepositoryDestination_DataEntrySendKey passes 75328. Although one name extends
        /// the other, the lookups do not share a key and neither builds on the other's result.
        /// </summary>
        public static string CredentialRepositoryDestination_DataEntry {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75245), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_DataEntrySendKey {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75328), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_Domain {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75425), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_LogMeIn {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75502), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_Proxy {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75581), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest name in its group, but the getter has the same body as its
        /// neighbours. Its result comes from Decrypt(75656) and the lookup under resourceCulture.
        /// </summary>
        public static string CredentialRepositoryDestination_RemoteDesktopGateway {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75656), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_Session {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75761), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_Terminal {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75840), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_Tools {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75921), resourceCulture);
            }
        }
        
        public static string CredentialRepositoryDestination_VPN {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(75996), resourceCulture);
            }
        }
        
        /// <summary>
        /// The CredentialResolverConnectionType_ properties run from here to the end of the class,
        /// one per label, each with its own integer. Adding or removing one does not change how the
        /// others resolve their keys.
        /// </summary>
        public static string CredentialResolverConnectionType_AppleKeychain {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76067), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_AuthAnvilPasswordServer {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76160), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_ConnectionString {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76273), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_Custom {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76372), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_CyberArk {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76451), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_CyberArkAim {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76534), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_Dashlane {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76623), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_Default {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76706), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_FirefoxPasswordManager {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76787), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_GoogleChromePasswords {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(76898), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_HubServer {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77007), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_KeePass {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77092), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_LastPass {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77173), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_OnePassword {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77256), resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialResolverConnectionType_OTP uses upper case in its name, while its neighbours
        /// use mixed case. The casing matters only to the property name; the lookup uses 77345.
        /// </summary>
        public static string CredentialResolverConnectionType_OTP {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77345), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PassPortal {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77418), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PasswordBox {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77505), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PasswordList {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77594), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PasswordSafe {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77685), resourceCulture);
            }
        }
        
        /// <summary>
        /// CredentialResolverConnectionType_Passwordstate and
        /// CredentialResolverConnectionType_PasswordVaultManager pass 77776 and 77869. Keys are
        /// never compared by name here, so names that look alike cannot collide.
        /// </summary>
        public static string CredentialResolverConnectionType_Passwordstate {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77776), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PasswordVaultManager {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77869), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PleasantPasswordServer {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(77976), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PMPro {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78087), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_PrivateKey {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78164), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_RoboForm {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78251), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_SecretServer {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78334), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_StickyPassword {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78425), resourceCulture);
            }
        }
        
        public static string CredentialResolverConnectionType_TeamPass {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78520), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in the class, and its integer, 78603, is the largest in the
        /// file. Like the rest, it returns whatever GetString yields, with any exception passed
        /// straight to the caller.
        /// </summary>
        public static string CredentialResolverConnectionType_TrueKey {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(78603), resourceCulture);
            }
        }
    }
}
