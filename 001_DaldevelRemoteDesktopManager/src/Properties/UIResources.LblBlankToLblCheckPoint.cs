/*
 * Exposes a run of read-only static string properties on UIResources, each of which fetches one
 * localized entry from a shared resource manager whenever it is read. Every getter takes the same
 * two-step path: it first calls
 * A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c with its own integer, then
 * passes that call's result to ResourceManager.GetString as the resource name, with
 * resourceCulture as the culture. The only state involved is those two static members, which every
 * property reads and none writes. Nothing is cached, so each read repeats both calls and reflects
 * whatever resourceCulture holds at that moment.
 */
namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class UIResources {
        /// <summary>
        /// Reading lblBlank runs
        /// A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(488985) and looks
        /// up the string it returns; each getter in this block passes a different integer, and the
        /// integers rise from one property to the next.
        /// </summary>
        public static string lblBlank {
            get {
                // C# evaluates the inner call before GetString runs, so its returned string
                // becomes the name argument and resourceCulture the culture argument. With
                // System.Resources.ResourceManager, a null culture means the current UI culture, a
                // culture without a matching entry falls back through its parent cultures to the
                // neutral resources, and a name with no entry anywhere yields null, which this
                // getter returns unchanged.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(488985), resourceCulture);
            }
        }
        public static string lblBlue {
            get {
                // Because resourceCulture is read again on every access, changing it makes later
                // reads of any property here return strings for the new culture, while strings
                // already read keep their old text, since .NET strings cannot change after
                // creation.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489002), resourceCulture);
            }
        }
        public static string lblBold {
            get {
                // If no usable resource set can be found even for the neutral culture, GetString
                // throws MissingManifestResourceException instead of returning null, and nothing
                // in this getter or its neighbours catches it, so the exception reaches whoever
                // read the property.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489017), resourceCulture);
            }
        }
        public static string lblBomgarSite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489032), resourceCulture);
            }
        }
        public static string lblBookmark {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489059), resourceCulture);
            }
        }
        public static string lblBoundaries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489082), resourceCulture);
            }
        }
        public static string lblBox {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489109), resourceCulture);
            }
        }
        public static string lblBoxNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489122), resourceCulture);
            }
        }
        public static string lblBrackets {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489147), resourceCulture);
            }
        }
        public static string lblBright {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489170), resourceCulture);
            }
        }
        public static string lblBroadcast {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489189), resourceCulture);
            }
        }
        public static string lblBroadcasting {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489214), resourceCulture);
            }
        }
        /// <summary>
        /// lblBrowserExtensionIsInstalled and lblBrowserExtensionIsNotInstalled are two separate
        /// lookups; neither getter inspects any browser or extension, so code that shows one or the
        /// other must make that choice itself before reading the property.
        /// </summary>
        public static string lblBrowserExtensionIsInstalled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489245), resourceCulture);
            }
        }
        public static string lblBrowserExtensionIsNotInstalled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489306), resourceCulture);
            }
        }
        public static string lblBrowserExtensions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489373), resourceCulture);
            }
        }
        public static string lblBucket {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489414), resourceCulture);
            }
        }
        public static string lblBucketName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489433), resourceCulture);
            }
        }
        public static string lblBufferSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489460), resourceCulture);
            }
        }
        public static string lblBuild {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489487), resourceCulture);
            }
        }
        public static string lblBuildNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489504), resourceCulture);
            }
        }
        public static string lblBusinessVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489533), resourceCulture);
            }
        }
        public static string lblByDefaultNoProtocolIsSpecified {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489570), resourceCulture);
            }
        }
        public static string lblByID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489637), resourceCulture);
            }
        }
        public static string lblByName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489652), resourceCulture);
            }
        }
        /// <summary>
        /// This property is spelled lblByPassMRCHostEntry while the next ones use lblBypass; C#
        /// member names are case-sensitive, so callers must use each spelling exactly as declared
        /// or the code will not compile.
        /// </summary>
        public static string lblByPassMRCHostEntry {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489671), resourceCulture);
            }
        }
        public static string lblBypassOnLocal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489714), resourceCulture);
            }
        }
        public static string lblBypassProxyOnLocal {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489747), resourceCulture);
            }
        }
        public static string lblBypassProxyServerOnLocalAddresses {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489790), resourceCulture);
            }
        }
        /// <summary>
        /// lblByte and lblByteLowercase each fetch their own entry, as do lblBytes and
        /// lblBytesLowercase below; the getters apply no ToLower or other casing, so any difference
        /// in case between a pair comes from the stored resource text alone.
        /// </summary>
        public static string lblByte {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489863), resourceCulture);
            }
        }
        public static string lblByteLowercase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489878), resourceCulture);
            }
        }
        public static string lblBytes {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489911), resourceCulture);
            }
        }
        public static string lblBytesLowercase {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489928), resourceCulture);
            }
        }
        /// <summary>
        /// Any spaces in the value of lblByWithSpace come from the resource entry itself; this
        /// getter neither trims nor pads the string, so callers that splice it between other words
        /// depend on the entry keeping them.
        /// </summary>
        public static string lblByWithSpace {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489963), resourceCulture);
            }
        }
        public static string lblCache {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(489992), resourceCulture);
            }
        }
        public static string lblCacheEncoding {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490009), resourceCulture);
            }
        }
        public static string lblCachingMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490042), resourceCulture);
            }
        }
        public static string lblCAD {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490071), resourceCulture);
            }
        }
        public static string lblCallHome {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490084), resourceCulture);
            }
        }
        public static string lblCallMobile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490107), resourceCulture);
            }
        }
        public static string lblCallSkype {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490134), resourceCulture);
            }
        }
        public static string lblCallWork {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490159), resourceCulture);
            }
        }
        public static string lblCALSerial {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490182), resourceCulture);
            }
        }
        public static string lblCALUserCount {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490207), resourceCulture);
            }
        }
        /// <summary>
        /// lblCanAdd and the lblCanAdd, lblCanDelete, lblCanEdit, lblCanExport, lblCanImport and
        /// lblCanView properties that follow only return strings; none of these getters checks or
        /// grants any permission.
        /// </summary>
        public static string lblCanAdd {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490238), resourceCulture);
            }
        }
        public static string lblCanAddCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490257), resourceCulture);
            }
        }
        public static string lblCanAddDataEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490298), resourceCulture);
            }
        }
        public static string lblCanAddSessions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490339), resourceCulture);
            }
        }
        /// <summary>
        /// lblCancel and lblCanceled are separate lookups with separate integers; nothing here
        /// derives one from the other by adding a suffix, so each depends only on its own entry.
        /// </summary>
        public static string lblCancel {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490374), resourceCulture);
            }
        }
        public static string lblCanceled {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490393), resourceCulture);
            }
        }
        public static string lblCanDelete {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490416), resourceCulture);
            }
        }
        public static string lblCanDeleteCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490441), resourceCulture);
            }
        }
        public static string lblCanDeleteDataEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490488), resourceCulture);
            }
        }
        public static string lblCanDeleteSessions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490535), resourceCulture);
            }
        }
        public static string lblCanEdit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490576), resourceCulture);
            }
        }
        public static string lblCanEditCredentials {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490597), resourceCulture);
            }
        }
        public static string lblCanEditDataEntries {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490640), resourceCulture);
            }
        }
        public static string lblCanEditSessions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490683), resourceCulture);
            }
        }
        public static string lblCanExport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490720), resourceCulture);
            }
        }
        public static string lblCanImport {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490745), resourceCulture);
            }
        }
        public static string lblCanViewDetails {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490770), resourceCulture);
            }
        }
        public static string lblCanViewGlobalLogs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490805), resourceCulture);
            }
        }
        public static string lblCanViewInformation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490846), resourceCulture);
            }
        }
        public static string lblCapacity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490889), resourceCulture);
            }
        }
        public static string lblCapitalizeRibbonTitles {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490912), resourceCulture);
            }
        }
        public static string lblCaption {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490963), resourceCulture);
            }
        }
        public static string lblCardNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(490984), resourceCulture);
            }
        }
        public static string lblCardOwner {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491011), resourceCulture);
            }
        }
        public static string lblCardType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491036), resourceCulture);
            }
        }
        public static string lblCarrier {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491059), resourceCulture);
            }
        }
        public static string lblCaseMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491080), resourceCulture);
            }
        }
        public static string lblCaseSensitive {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491103), resourceCulture);
            }
        }
        public static string lblCaseSensitivity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491136), resourceCulture);
            }
        }
        public static string lblCDRom {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491173), resourceCulture);
            }
        }
        public static string lblCE {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491190), resourceCulture);
            }
        }
        public static string lblCell {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491201), resourceCulture);
            }
        }
        public static string lblCenterInScreen {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491216), resourceCulture);
            }
        }
        public static string lblCertificate {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491251), resourceCulture);
            }
        }
        public static string lblCertificateFile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491280), resourceCulture);
            }
        }
        /// <summary>
        /// lblCertificatePassword returns a resource string like its neighbours; the getter reads
        /// no certificate and holds no password value.
        /// </summary>
        public static string lblCertificatePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491317), resourceCulture);
            }
        }
        public static string lblCertificatePath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491362), resourceCulture);
            }
        }
        public static string lblCertificatesMustHavePrivateKeyToBeShown {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491399), resourceCulture);
            }
        }
        public static string lblCertificateStore {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491484), resourceCulture);
            }
        }
        public static string lblCertificateThumbprint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491523), resourceCulture);
            }
        }
        /// <summary>
        /// lblChangeAppliedOnNextRestart and lblChangeEffectiveOnNextRestart below are distinct
        /// properties with distinct integers; neither getter restarts anything or records that a
        /// setting changed.
        /// </summary>
        public static string lblChangeAppliedOnNextRestart {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491572), resourceCulture);
            }
        }
        public static string lblChangeAvatar {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491631), resourceCulture);
            }
        }
        public static string lblChangeDefaultWorkingDirectory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491662), resourceCulture);
            }
        }
        public static string lblChangeEffectiveOnNextRestart {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491727), resourceCulture);
            }
        }
        public static string lblChangeEncryptionKeys {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491790), resourceCulture);
            }
        }
        public static string lblChangeID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491837), resourceCulture);
            }
        }
        public static string lblChangePassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491860), resourceCulture);
            }
        }
        public static string lblCharacterType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491895), resourceCulture);
            }
        }
        public static string lblCheckedOut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491928), resourceCulture);
            }
        }
        public static string lblCheckForAddOnUpdateAtStartup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(491955), resourceCulture);
            }
        }
        public static string lblCheckForServerAvailability {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492018), resourceCulture);
            }
        }
        /// <summary>
        /// lblCheckForUpdateAtStartup and lblCheckForUpdateIncludeBetaVersions start no update
        /// check; reading either only performs the resource lookup and returns its result.
        /// </summary>
        public static string lblCheckForUpdateAtStartup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492077), resourceCulture);
            }
        }
        public static string lblCheckForUpdateIncludeBetaVersions {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492130), resourceCulture);
            }
        }
        public static string lblCheckInRequestOnClose {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492203), resourceCulture);
            }
        }
        public static string lblCheckIsOnline {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492252), resourceCulture);
            }
        }
        public static string lblCheckMaximalVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492285), resourceCulture);
            }
        }
        /// <summary>
        /// The Mac variants lblCheckMaximalVersionMac and lblCheckMinimalVersionMac make no
        /// platform test; choosing between them and their plain counterparts is left to the caller,
        /// and each getter returns its string the same way on any system.
        /// </summary>
        public static string lblCheckMaximalVersionMac {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492330), resourceCulture);
            }
        }
        public static string lblCheckMinimalVersion {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492381), resourceCulture);
            }
        }
        public static string lblCheckMinimalVersionMac {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492426), resourceCulture);
            }
        }
        public static string lblCheckOpenedConnectionOnClose {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492477), resourceCulture);
            }
        }
        public static string lblCheckOut {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492540), resourceCulture);
            }
        }
        public static string lblCheckoutMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492563), resourceCulture);
            }
        }
        public static string lblCheckoutPrompt {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492594), resourceCulture);
            }
        }
        public static string lblCheckoutRequired {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492629), resourceCulture);
            }
        }
        /// <summary>
        /// lblCheckPoint ends the block with the same shape as every getter above: one call to
        /// produce the name, one GetString call with resourceCulture, and the result returned as
        /// is, which may be null when no entry matches.
        /// </summary>
        public static string lblCheckPoint {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(492668), resourceCulture);
            }
        }
    }
}
