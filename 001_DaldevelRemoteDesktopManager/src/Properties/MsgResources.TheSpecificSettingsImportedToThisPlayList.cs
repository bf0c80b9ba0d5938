/*
 * Exposes message texts as static read-only string properties on MsgResources, each reading one
 * named entry through the class's ResourceManager. A read goes from the caller into a getter,
 * which turns its own fixed integer into a resource name with StringDecryptor.Decrypt. It then
 * passes that name and resourceCulture to ResourceManager.GetString, whose result goes straight
 * back to the caller. Every property shares just two class members, the ResourceManager and
 * resourceCulture, and none writes to them. No call order is needed between properties; each
 * result is in whatever language resourceCulture selects at the moment of that read.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {
        
        /// <summary>
        /// Each property here follows one pattern. The resource key comes from
        /// StringDecryptor.Decrypt with an integer argument, and the text is fetched through
        /// ResourceManager.GetString with the culture held in resourceCulture.
        /// Nothing is cached, so every read of a property repeats the key lookup and the resource
        /// fetch.
        /// </summary>
        public static string TheSpecificSettingsHaveBeenSuccessfullyImported {
            // The property has a getter only and no backing field, so it cannot be assigned and
            // holds no value between reads.
            get {
                // resourceCulture is passed straight through. If it is null, GetString uses the
                // current thread's CurrentUICulture; a culture with no matching entry falls back
                // through its parent cultures to the neutral resources. When no resource set has
                // the name, GetString returns null, so callers receive null rather than an
                // exception. If no resource set can be located at all, GetString throws
                // MissingManifestResourceException instead.
                return ResourceManager.GetString(StringDecryptor.Decrypt(312608), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the integer passed to Decrypt ties a property to its entry. Every property here
        /// passes a different integer, and the values rise in the order the properties appear. A
        /// new property should take an integer no other property uses; otherwise it hands Decrypt
        /// the same argument as an existing property.
        /// </summary>
        public static string TheSpecifiedValueNameIsEmptyTypeAnotherNameAndTryAgain {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(312703), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no parameter. The returned text can therefore vary only with the entry
        /// stored for the selected culture, never with state of the caller.
        /// </summary>
        public static string TheSpiceworksIsOnlyAvailableInTheXEdition {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(312812), resourceCulture);
            }
        }
        
        public static string TheSSHGatewayCredentialsAreRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(312895), resourceCulture);
            }
        }
        
        public static string TheSSHGatewayHostIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(312966), resourceCulture);
            }
        }
        
        public static string TheSSHGatewayPasswordIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313021), resourceCulture);
            }
        }
        
        public static string TheSSHGatewayUserNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313084), resourceCulture);
            }
        }
        
        /// <summary>
        /// This overload of GetString matches names case-sensitively unless the ResourceManager's
        /// IgnoreCase is set. The name Decrypt produces must therefore match the stored entry
        /// exactly, letter case included, or the lookup falls through to null.
        /// </summary>
        public static string TheStateConnectionStringIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313147), resourceCulture);
            }
        }
        
        /// <summary>
        /// No formatting happens in this getter; the text comes back exactly as stored. Any
        /// substitution into it is left to the caller.
        /// </summary>
        public static string TheStringXIsNotFound {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313216), resourceCulture);
            }
        }
        
        public static string TheSubscribeToNewsletterIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313257), resourceCulture);
            }
        }
        
        public static string TheSubscriptionIsAlreadyUsed {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313326), resourceCulture);
            }
        }
        
        public static string TheSubscriptionIsExpired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313383), resourceCulture);
            }
        }
        
        public static string TheSubscriptionKeyIsInvalid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313432), resourceCulture);
            }
        }
        
        /// <summary>
        /// If the named entry holds something other than a string, GetString throws
        /// InvalidOperationException instead of returning text. Each property here depends on its
        /// entry being string-typed.
        /// </summary>
        public static string TheSynchronizerSessionNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313487), resourceCulture);
            }
        }
        
        public static string TheSyslogServerAddressOrHostnameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313560), resourceCulture);
            }
        }
        
        public static string TheSyslogServerPortNumberIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313645), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the two after it read three separate entries, 313716, 313759 and 313810.
        /// Editing the text behind one leaves the other two unchanged.
        /// </summary>
        public static string TheTemplateIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313716), resourceCulture);
            }
        }
        
        public static string TheTemplateNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313759), resourceCulture);
            }
        }
        
        public static string TheTemplateValueIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313810), resourceCulture);
            }
        }
        
        public static string TheTerminalNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313863), resourceCulture);
            }
        }
        
        public static string TheTextValueIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313914), resourceCulture);
            }
        }
        
        public static string TheTitleIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313959), resourceCulture);
            }
        }
        
        public static string TheTrialKeyIsNotValid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(313996), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the next read different entries, 314039 and 314106. The two messages can
        /// be translated or reworded independently.
        /// </summary>
        public static string TheUpdateHasAlreadyBeenDownloaded {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314039), resourceCulture);
            }
        }
        
        public static string TheUpdateIsAlreadyDownloading {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314106), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the one below read different entries, 314165 and 314268. Changing the
        /// wording of one URL prompt does not change the other.
        /// </summary>
        public static string TheUrlDoesntStartWithHttpOrHttpsDoYouWantToContinue {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314165), resourceCulture);
            }
        }
        
        public static string TheUrlIsDoesNotContainHTTPSDoYouWantToContinue {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314268), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 314361, which is separate from the 314394 entry used by
        /// TheUrlIsNotValidDoYouWantToContinue below. Callers must pick the property that matches
        /// the dialog they show.
        /// </summary>
        public static string TheUrlIsNotValid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314361), resourceCulture);
            }
        }
        
        public static string TheUrlIsNotValidDoYouWantToContinue {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314394), resourceCulture);
            }
        }
        
        public static string TheUrlIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314465), resourceCulture);
            }
        }
        
        public static string TheUrlNeedToStartWithHttpOrHttps {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314498), resourceCulture);
            }
        }
        
        public static string TheUserAlreadyExists {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314563), resourceCulture);
            }
        }
        
        public static string TheUserHasBeenSuccessfullyDisabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314604), resourceCulture);
            }
        }
        
        public static string TheUserHasBeenSuccessfullyEnabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314673), resourceCulture);
            }
        }
        
        public static string TheUserHasBeenSuccessfullyUnlocked {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314740), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one does no validation of its own. It only returns the
        /// text; the check that decides when to show it happens wherever the property is read.
        /// </summary>
        public static string TheUserIDCanOnlyContainNumbers {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314809), resourceCulture);
            }
        }
        
        public static string TheUserIsAlreadyDisabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314870), resourceCulture);
            }
        }
        
        public static string TheUserIsAlreadyEnabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314919), resourceCulture);
            }
        }
        
        public static string TheUserIsDisabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(314966), resourceCulture);
            }
        }
        
        public static string TheUserIsLocked {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315001), resourceCulture);
            }
        }
        
        public static string TheUserIsNotApproved {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315032), resourceCulture);
            }
        }
        
        public static string TheUserIsNotFound {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315073), resourceCulture);
            }
        }
        
        public static string TheUserIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315108), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the next differ by one letter in their names but read separate entries,
        /// 315143 and 315228. Swapping the two properties at a call site shows the opposite
        /// message.
        /// </summary>
        public static string TheUserMustNotChangeHisPasswordAtNextLogon {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315143), resourceCulture);
            }
        }
        
        public static string TheUserMustNowChangeHisPasswordAtNextLogon {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315228), resourceCulture);
            }
        }
        
        public static string TheUsernameAndPasswordAreRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315313), resourceCulture);
            }
        }
        
        public static string TheUserNameIdStringIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315380), resourceCulture);
            }
        }
        
        /// <summary>
        /// If Decrypt returned null, GetString would throw ArgumentNullException for the null name.
        /// No getter here catches exceptions, so any such failure surfaces at the caller's read.
        /// </summary>
        public static string TheUserNameIsInvalidUseTheWindowsAuthentication {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315439), resourceCulture);
            }
        }
        
        public static string TheUserNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315534), resourceCulture);
            }
        }
        
        public static string TheUserNameMustBeAValidEmail {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315577), resourceCulture);
            }
        }
        
        public static string TheUsernameOrPasswordOfTheAdministratorIsIncorrect {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315634), resourceCulture);
            }
        }
        
        public static string TheUserPasswordIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315735), resourceCulture);
            }
        }
        
        /// <summary>
        /// The result may be null when the entry is missing in every resource set. Code that
        /// concatenates or formats this text should tolerate a null value.
        /// </summary>
        public static string TheValueOfTheParameterDuplicateActionMustBeOneOfTheFollowingAddOverwriteOrIgnore {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315786), resourceCulture);
            }
        }
        
        public static string TheVHDNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315948), resourceCulture);
            }
        }
        
        public static string TheVirtualMachineIDIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(315989), resourceCulture);
            }
        }
        
        public static string TheVirtualMachineNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316048), resourceCulture);
            }
        }
        
        public static string TheVirtualMachineSizeIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316111), resourceCulture);
            }
        }
        
        public static string TheVMImageIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316174), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 316215. The value is fetched anew on each access, so a change of
        /// resourceCulture between two reads can return text in two different languages.
        /// </summary>
        public static string TheVMwareServerIsEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316215), resourceCulture);
            }
        }
        
        public static string TheVMwareVirtualMachineIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316260), resourceCulture);
            }
        }
        
        public static string TheVNCConfigFilenameIsEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316327), resourceCulture);
            }
        }
        
        public static string TheVNCHostUrlIsEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316382), resourceCulture);
            }
        }
        
        public static string TheVPNNetworkAdapterNameIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316423), resourceCulture);
            }
        }
        
        public static string TheWaykHostUrlIsEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316492), resourceCulture);
            }
        }
        
        public static string TheWebBackupPathIsInvalid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316535), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the next read separate entries, 316586 and 316633. Both exist side by
        /// side, so changing one does not update the other.
        /// </summary>
        public static string TheWebBrowserUrlIsEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316586), resourceCulture);
            }
        }
        
        public static string TheWebBrowserUrlIsRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316633), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned raw. Any error detail to be shown alongside it has to be added by
        /// the caller after the read.
        /// </summary>
        public static string TheWebpageCouldNotBeLoadedEnsureTlsGreaterThan10ErrorX {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316686), resourceCulture);
            }
        }
        
        /// <summary>
        /// No arguments are accepted, so the site name or any other value cannot be passed in here.
        /// The caller receives the stored text and must fill it in itself.
        /// </summary>
        public static string TheWebsiteXIsRequestingACertificateWhatWillYouDo {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316795), resourceCulture);
            }
        }
        
        public static string TheWinSCPWindowCannotBeDetectedAbortOpening {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316892), resourceCulture);
            }
        }
        
        public static string TheWMIQueryCannotBeEmpty {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(316979), resourceCulture);
            }
        }
        
        public static string TheWorkspaceIsInvalid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317028), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 317071. The getter neither formats nor checks the text, so the caller that
        /// supplies an ID value must apply it to the returned string.
        /// </summary>
        public static string TheWorkspaceSessionWithIDXCouldNotBeFound {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317071), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the previous one read separate entries, 317154 versus 317071. Their
        /// wording can diverge, and a caller that formats both must treat each string on its own.
        /// </summary>
        public static string TheWorkspaceSessionXWithIDXCouldNotOpenInEmbeddedMode {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317154), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text unchanged. Inserting the offending character is the caller's job
        /// once it has the string.
        /// </summary>
        public static string TheXCharacterIsNotSupported {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317261), resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter in this class is static, so it can be read without creating a MsgResources
        /// instance. All of them share the single ResourceManager and resourceCulture.
        /// </summary>
        public static string ThisActionRequiredTheAdministratorPrivilege {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317316), resourceCulture);
            }
        }
        
        public static string ThisAddOnIsANewOne {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317403), resourceCulture);
            }
        }
        
        public static string ThisApplicationIsNotSupportedInEmbeddedMode {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317440), resourceCulture);
            }
        }
        
        public static string ThisAuthorizationTokenIsAlreadyUsed {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317527), resourceCulture);
            }
        }
        
        public static string ThisCredentialIsValid {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317598), resourceCulture);
            }
        }
        
        public static string ThisCustomRoleAlreadyExists {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317641), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and ThisEntryNeedsThoseSecurity further down read separate entries, 317696
        /// and 318020. Each can be changed without touching the other.
        /// </summary>
        public static string ThisEntryDoesNoHaveAnySecurity {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317696), resourceCulture);
            }
        }
        
        public static string ThisEntryHasAWarningMessage {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317757), resourceCulture);
            }
        }
        
        public static string ThisEntryIsDisabled {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317812), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 317851, distinct from 317812 used by ThisEntryIsDisabled just above. The two
        /// disabled-entry messages are looked up independently.
        /// </summary>
        public static string ThisEntryIsDsabledAndCantBeOpened {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317851), resourceCulture);
            }
        }
        
        public static string ThisEntryIsExpired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317918), resourceCulture);
            }
        }
        
        public static string ThisEntryIsLockedAndCantBeOpened {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(317955), resourceCulture);
            }
        }
        
        public static string ThisEntryNeedsThoseSecurity {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318020), resourceCulture);
            }
        }
        
        public static string ThisFeatureIsNotSupportedByTheBasicPlan {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318075), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter adds no edition names or other values to the text. A caller that wants them
        /// in the message must combine them with the returned string.
        /// </summary>
        public static string ThisFeatureIsOnlyAvailableInXYEdition {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318154), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 318229. ThisFileAlreadyExistsDoYouWantToOverwriteIt below reads 318314, so
        /// the two properties return independent texts even though their names differ by a single
        /// letter.
        /// </summary>
        public static string ThisFileAlreadyExistsDoYouWantToOverwiteIt {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318229), resourceCulture);
            }
        }
        
        /// <summary>
        /// Because its Decrypt argument (318314) differs from the getter above (318229), switching
        /// a call site between the two may change the text shown to the user.
        /// </summary>
        public static string ThisFileAlreadyExistsDoYouWantToOverwriteIt {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318314), resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is only part of what is displayed; any count or list shown with it
        /// comes from the caller, since this getter takes no input.
        /// </summary>
        public static string ThisGroupContains {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318401), resourceCulture);
            }
        }
        
        public static string ThisIsOnlySupportedWithScreenConnectVersion5OrLater {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318436), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter and the next read separate entries, 318539 and 318582. One returns the plain
        /// duplicate-name text and the other the overwrite-prompt text, and the two can be edited
        /// independently.
        /// </summary>
        public static string ThisNameAlreadyExists {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318539), resourceCulture);
            }
        }
        
        public static string ThisNameAlreadyExistsDoYouWantToOverwriteIt {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318582), resourceCulture);
            }
        }
        
        public static string ThisNameIsNotAValidUrl {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318669), resourceCulture);
            }
        }
        
        public static string ThisPasswordAlreadyExists {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318714), resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, a culture that lacks this entry yields the neutral resource
        /// text. Only when no resource set has the name does the read return null.
        /// </summary>
        public static string ThisPasswordIsInvalidOrAPasswordIsNotRequired {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318765), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads entry 318856, the largest Decrypt argument among these getters. A property added
        /// after it would keep the rising order only with a larger, unused integer.
        /// </summary>
        public static string ThisPlayListNameAlreadyExistsOverwriteIt {
            get {
                return ResourceManager.GetString(StringDecryptor.Decrypt(318856), resourceCulture);
            }
        }
    }
}
