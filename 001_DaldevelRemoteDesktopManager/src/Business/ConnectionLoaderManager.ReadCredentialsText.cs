/*
 * Copies the text of one XML element onto the matching string property of a CredentialsConnection.
 * The reader must sit on an element start. The method records that element's name, consumes its
 * text content, and then compares the name, in a fixed order, against 144 names fetched from
 * StringTable. The first match assigns the text to its property and returns, so at most one
 * property changes per call. An element that matches no name is still consumed and its text is
 * dropped. Either way the reader ends past the element's end tag, ready for the next node.
 */
using System.Xml;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Precondition: reader is positioned on an element node. Otherwise
        /// ReadElementContentAsString throws InvalidOperationException before any comparison runs.
        /// The connection is written only when a name matches, so a null connection fails with
        /// NullReferenceException only for matched elements. For unknown elements it is never
        /// dereferenced.
        /// </summary>
        private static void LoadCredentialConnectionFromXmlReader(CredentialsConnection connection, XmlReader reader)
        {
			// The name must be captured before the read. ReadElementContentAsString moves the
			// reader past the end tag, after which reader.Name reports the following node. For
			// input like <a>x</a><b/>, reading the name afterwards would yield "b", and x would be
			// stored on b's property instead.
			string elementName = reader.Name;
			// Returns the element's text content. An empty element, either <e></e> or <e/>,
			// returns an empty string, and that empty string is assigned, overwriting any earlier
			// value. An element that contains child elements makes this call throw XmlException.
			// The content is consumed before matching, so unknown elements are skipped rather than
			// leaving the reader stuck on them.
			string value = reader.ReadElementContentAsString ();

			// The == operator on strings compares ordinally and is case-sensitive, so a name
			// differing only in letter case matches nothing. Each test calls StringTable.Get
			// afresh. A matching element pays one lookup per branch up to its own, and an unknown
			// element pays all 144 lookups before falling out the bottom.
			if (elementName == StringTable.Get (789632)) {
				connection.AuthAnvilPasswordServerCertificatePath = value;
				// Returning right after the assignment stops the remaining comparisons. The result
				// would differ only if two keys produced the same name; then the earlier branch
				// wins and the later property is never set by this method.
				return;
			}
			if (elementName == StringTable.Get (789709)) {
				connection.AuthAnvilPasswordServerCertificatePathMac = value;
				return;
			}
			if (elementName == StringTable.Get (789792)) {
				connection.AuthAnvilPasswordServerCredentialName = value;
				return;
			}
			if (elementName == StringTable.Get (789867)) {
				connection.AuthAnvilPasswordServerPasswordGuid = value;
				return;
			}
			if (elementName == StringTable.Get (789938)) {
				connection.AuthAnvilPasswordServerUsername = value;
				return;
			}
			if (elementName == StringTable.Get (790001)) {
				connection.AuthAnvilPasswordServerWebUrl = value;
				return;
			}
			// The text goes in exactly as read. Nothing in this chain parses, trims or checks it,
			// so any format rules belong to the CredentialsConnection properties or to code that
			// reads them later.
			if (elementName == StringTable.Get (790060)) {
				connection.ClearTextConnectionString = value;
				return;
			}
			// Most keys in the chain rise steadily from branch to branch, but this one and a few
			// others (those for Domain, SafeOTPKey, SafePassword and UserName) fall outside that
			// run. They are looked up the same way, and their position in the chain affects only
			// which branch wins if names coincide.
			if (elementName == StringTable.Get (776063)) {
				connection.ConnectionSubType = value;
				return;
			}
			if (elementName == StringTable.Get (790111)) {
				connection.CredentialManagerEntry = value;
				return;
			}
			if (elementName == StringTable.Get (790156)) {
				connection.CustomCredentialLinkID = value;
				return;
			}
			if (elementName == StringTable.Get (790201)) {
				connection.CustomScript = value;
				return;
			}
			// The five script parameter elements map one-to-one onto five separate properties. An
			// element absent from the input simply leaves its property at whatever value the
			// connection already held, because this method only ever writes on a match.
			if (elementName == StringTable.Get (790226)) {
				connection.CustomScriptParameter1 = value;
				return;
			}
			if (elementName == StringTable.Get (790271)) {
				connection.CustomScriptParameter2 = value;
				return;
			}
			if (elementName == StringTable.Get (790316)) {
				connection.CustomScriptParameter3 = value;
				return;
			}
			if (elementName == StringTable.Get (790361)) {
				connection.CustomScriptParameter4 = value;
				return;
			}
			if (elementName == StringTable.Get (790406)) {
				connection.CustomScriptParameter5 = value;
				return;
			}
			if (elementName == StringTable.Get (790451)) {
				connection.CyberArkAimFolder = value;
				return;
			}
			if (elementName == StringTable.Get (790486)) {
				connection.CyberArkAimObject = value;
				return;
			}
			if (elementName == StringTable.Get (790521)) {
				connection.CyberArkAimSafeApplicationId = value;
				return;
			}
			if (elementName == StringTable.Get (790578)) {
				connection.CyberArkAimSafeName = value;
				return;
			}
			if (elementName == StringTable.Get (790617)) {
				connection.CyberArkAimUrl = value;
				return;
			}
			if (elementName == StringTable.Get (790646)) {
				connection.CyberArkAimUsername = value;
				return;
			}
			if (elementName == StringTable.Get (790685)) {
				connection.CyberArkAimWebServiceUrl = value;
				return;
			}
			if (elementName == StringTable.Get (790734)) {
				connection.CyberArkDomainCustomField = value;
				return;
			}
			if (elementName == StringTable.Get (790785)) {
				connection.CyberArkKeywords = value;
				return;
			}
			if (elementName == StringTable.Get (790818)) {
				connection.CyberArkSafeName = value;
				return;
			}
			if (elementName == StringTable.Get (790851)) {
				connection.CyberArkSafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (790892)) {
				connection.CyberArkUrl = value;
				return;
			}
			if (elementName == StringTable.Get (790915)) {
				connection.CyberArkUsername = value;
				return;
			}
			if (elementName == StringTable.Get (790948)) {
				connection.CyberArkVirtualDirectoryName = value;
				return;
			}
			if (elementName == StringTable.Get (791005)) {
				connection.DashlaneAccountID = value;
				return;
			}
			if (elementName == StringTable.Get (791040)) {
				connection.DashlaneAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (791079)) {
				connection.DashlaneUsername = value;
				return;
			}
			// If the same element appears twice among the inputs, each occurrence comes through
			// its own call and reassigns the property. The last occurrence in document order
			// therefore decides the final value.
			if (elementName == StringTable.Get (777477)) {
				connection.Domain = value;
				return;
			}
			if (elementName == StringTable.Get (791112)) {
				connection.HubCredentialID = value;
				return;
			}
			if (elementName == StringTable.Get (791143)) {
				connection.HubCredentialName = value;
				return;
			}
			if (elementName == StringTable.Get (791178)) {
				connection.HubSafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (791209)) {
				connection.HubUserName = value;
				return;
			}
			if (elementName == StringTable.Get (791232)) {
				connection.HubWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (791251)) {
				connection.KeepassDatabase = value;
				return;
			}
			if (elementName == StringTable.Get (791282)) {
				connection.KeepassFilter = value;
				return;
			}
			if (elementName == StringTable.Get (791309)) {
				connection.KeepassName = value;
				return;
			}
			if (elementName == StringTable.Get (791332)) {
				connection.KeepassUuid = value;
				return;
			}
			if (elementName == StringTable.Get (791355)) {
				connection.LastPassAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (791394)) {
				connection.LastPassName = value;
				return;
			}
			if (elementName == StringTable.Get (791419)) {
				connection.LastPassSafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (791460)) {
				connection.LastPassUuid = value;
				return;
			}
			// Like every other branch, this stores a plain string. Whether the property accepts an
			// empty string meaningfully is not checked here; an empty element still overwrites.
			if (elementName == StringTable.Get (791485)) {
				connection.MnemonicPassword = value;
				return;
			}
			if (elementName == StringTable.Get (791518)) {
				connection.OnePasswordAccountId = value;
				return;
			}
			if (elementName == StringTable.Get (791559)) {
				connection.OnePasswordAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (791604)) {
				connection.OnePasswordDatabase = value;
				return;
			}
			if (elementName == StringTable.Get (791643)) {
				connection.OnePasswordDatabaseSafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (791706)) {
				connection.OnePasswordName = value;
				return;
			}
			if (elementName == StringTable.Get (791737)) {
				connection.OnePasswordSafeSecretKey = value;
				return;
			}
			if (elementName == StringTable.Get (791786)) {
				connection.OnePasswordUsername = value;
				return;
			}
			if (elementName == StringTable.Get (791825)) {
				connection.OnePasswordUuid = value;
				return;
			}
			if (elementName == StringTable.Get (791856)) {
				connection.OnePasswordWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (791891)) {
				connection.PassPortalEndPoint = value;
				return;
			}
			if (elementName == StringTable.Get (791928)) {
				connection.PassPortalPasswordClientName = value;
				return;
			}
			if (elementName == StringTable.Get (791985)) {
				connection.PassPortalPasswordCredentialName = value;
				return;
			}
			if (elementName == StringTable.Get (792050)) {
				connection.PassPortalPasswordDescription = value;
				return;
			}
			if (elementName == StringTable.Get (792109)) {
				connection.PassPortalPasswordUserName = value;
				return;
			}
			if (elementName == StringTable.Get (792162)) {
				connection.PassPortalUrl = value;
				return;
			}
			if (elementName == StringTable.Get (792189)) {
				connection.PassPortalUsername = value;
				return;
			}
			if (elementName == StringTable.Get (792226)) {
				connection.PasswordBoxAccountName = value;
				return;
			}
			// Properties grouped by a shared prefix are filled independently. Nothing here
			// requires the elements of a group to appear together or all at once, so a partial
			// group loads without error.
			if (elementName == StringTable.Get (792271)) {
				connection.PasswordBoxName = value;
				return;
			}
			if (elementName == StringTable.Get (792302)) {
				connection.PasswordBoxSafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (792349)) {
				connection.PasswordBoxUuid = value;
				return;
			}
			if (elementName == StringTable.Get (792380)) {
				connection.PasswordListItemId = value;
				return;
			}
			if (elementName == StringTable.Get (792417)) {
				connection.PasswordSafeDatabase = value;
				return;
			}
			if (elementName == StringTable.Get (792458)) {
				connection.PasswordSafeGroup = value;
				return;
			}
			if (elementName == StringTable.Get (792493)) {
				connection.PasswordSafeTitle = value;
				return;
			}
			if (elementName == StringTable.Get (792528)) {
				connection.PasswordSafeUuid = value;
				return;
			}
			if (elementName == StringTable.Get (792561)) {
				connection.PasswordstateDomain = value;
				return;
			}
			if (elementName == StringTable.Get (792600)) {
				connection.PasswordstatePasswordListCustomImage = value;
				return;
			}
			if (elementName == StringTable.Get (792673)) {
				connection.PasswordstatePasswordListName = value;
				return;
			}
			if (elementName == StringTable.Get (792732)) {
				connection.PasswordstatePasswordName = value;
				return;
			}
			if (elementName == StringTable.Get (792783)) {
				connection.PasswordstateUsername = value;
				return;
			}
			if (elementName == StringTable.Get (792826)) {
				connection.PasswordstateWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (792865)) {
				connection.PasswordVaultManagerName = value;
				return;
			}
			if (elementName == StringTable.Get (792914)) {
				connection.PasswordVaultManagerUuid = value;
				return;
			}
			if (elementName == StringTable.Get (792963)) {
				connection.PleasantPasswordServerCredentialID = value;
				return;
			}
			if (elementName == StringTable.Get (793032)) {
				connection.PleasantPasswordServerCredentialName = value;
				return;
			}
			if (elementName == StringTable.Get (793105)) {
				connection.PleasantPasswordServerUserName = value;
				return;
			}
			if (elementName == StringTable.Get (793166)) {
				connection.PleasantPasswordServerWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (793223)) {
				connection.PMProAccountID = value;
				return;
			}
			if (elementName == StringTable.Get (793252)) {
				connection.PMProAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (793285)) {
				connection.PMProAuthToken = value;
				return;
			}
			if (elementName == StringTable.Get (793314)) {
				connection.PMProResourceID = value;
				return;
			}
			if (elementName == StringTable.Get (793345)) {
				connection.PMProResourceName = value;
				return;
			}
			if (elementName == StringTable.Get (793380)) {
				connection.PMProWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (793403)) {
				connection.PrivateKeyFileName = value;
				return;
			}
			if (elementName == StringTable.Get (793440)) {
				connection.PrivateKeyOverrideUsername = value;
				return;
			}
			if (elementName == StringTable.Get (793493)) {
				connection.RoboFormAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (793532)) {
				connection.RoboFormDomainKey = value;
				return;
			}
			if (elementName == StringTable.Get (793567)) {
				connection.RoboFormEmail = value;
				return;
			}
			if (elementName == StringTable.Get (793594)) {
				connection.RoboFormPasswordKey = value;
				return;
			}
			if (elementName == StringTable.Get (793633)) {
				connection.RoboFormUsernameKey = value;
				return;
			}
			// Properties whose names begin with Safe receive the element text unchanged, just like
			// every other branch. Whatever form the file stores is exactly what the property is
			// given, and any conversion is outside this method.
			if (elementName == StringTable.Get (793672)) {
				connection.SafeAuthAnvilPasswordServerPassword = value;
				return;
			}
			if (elementName == StringTable.Get (793743)) {
				connection.SafeAuthAnvilPasswordServerPrivateVaultKey = value;
				return;
			}
			// This element and the one feeding ClearTextConnectionString, earlier in the chain,
			// are separate names. If both appear, both are assigned independently in document
			// order. No branch here chooses between them or clears the other.
			if (elementName == StringTable.Get (793828)) {
				connection.SafeConnectionString = value;
				return;
			}
			if (elementName == StringTable.Get (793869)) {
				connection.SafeDashlanePassword = value;
				return;
			}
			if (elementName == StringTable.Get (793910)) {
				connection.SafeDashlaneUKI = value;
				return;
			}
			if (elementName == StringTable.Get (783902)) {
				connection.SafeOTPKey = value;
				return;
			}
			if (elementName == StringTable.Get (793941)) {
				connection.SafePassPortalOrganizationPassphrase = value;
				return;
			}
			if (elementName == StringTable.Get (794014)) {
				connection.SafePassPortalPassword = value;
				return;
			}
			// A general-purpose field that sits among the prefixed ones. It is matched by the same
			// ordinal comparison, so its position in the chain only changes how many lookups
			// precede it.
			if (elementName == StringTable.Get (779851)) {
				connection.SafePassword = value;
				return;
			}
			if (elementName == StringTable.Get (794059)) {
				connection.SafePasswordstateAPIKey = value;
				return;
			}
			if (elementName == StringTable.Get (794106)) {
				connection.SafePasswordstatePassword = value;
				return;
			}
			if (elementName == StringTable.Get (794157)) {
				connection.SafePleasantPasswordServerPassword = value;
				return;
			}
			if (elementName == StringTable.Get (794226)) {
				connection.SafePrivateKeyData = value;
				return;
			}
			if (elementName == StringTable.Get (794263)) {
				connection.SafePrivateKeyOverridePassword = value;
				return;
			}
			if (elementName == StringTable.Get (794324)) {
				connection.SafePrivateKeyPassPhrase = value;
				return;
			}
			if (elementName == StringTable.Get (794373)) {
				connection.SafeRoboFormPassword = value;
				return;
			}
			if (elementName == StringTable.Get (794414)) {
				connection.SafeSecretServerPrivateKeyModePassword = value;
				return;
			}
			if (elementName == StringTable.Get (794491)) {
				connection.SafeStickyPasswordPassword = value;
				return;
			}
			if (elementName == StringTable.Get (794544)) {
				connection.SafeTrueKeyPassword = value;
				return;
			}
			if (elementName == StringTable.Get (794583)) {
				connection.SafeZohoVaultPassphrase = value;
				return;
			}
			if (elementName == StringTable.Get (794630)) {
				connection.SafeZohoVaultPassword = value;
				return;
			}
			// Branches from here on are reached only after every earlier comparison has failed.
			// The elements that map to them therefore cost the most lookups per call.
			if (elementName == StringTable.Get (794673)) {
				connection.SecretServerDomain = value;
				return;
			}
			if (elementName == StringTable.Get (794710)) {
				connection.SecretServerFilter = value;
				return;
			}
			if (elementName == StringTable.Get (794747)) {
				connection.SecretServerName = value;
				return;
			}
			if (elementName == StringTable.Get (794780)) {
				connection.SecretServerOrganization = value;
				return;
			}
			if (elementName == StringTable.Get (794829)) {
				connection.SecretServerPrivateKeyModeDomain = value;
				return;
			}
			if (elementName == StringTable.Get (794894)) {
				connection.SecretServerPrivateKeyModeUsername = value;
				return;
			}
			if (elementName == StringTable.Get (794963)) {
				connection.SecretServerSecretId = value;
				return;
			}
			if (elementName == StringTable.Get (795004)) {
				connection.SecretServerTemplate = value;
				return;
			}
			if (elementName == StringTable.Get (795045)) {
				connection.SecretServerUsername = value;
				return;
			}
			if (elementName == StringTable.Get (795086)) {
				connection.SecretServerWebUrl = value;
				return;
			}
			if (elementName == StringTable.Get (795123)) {
				connection.StickyPasswordAccountName = value;
				return;
			}
			if (elementName == StringTable.Get (795174)) {
				connection.StickyPasswordCredentialUsername = value;
				return;
			}
			if (elementName == StringTable.Get (795239)) {
				connection.StickyPasswordUsername = value;
				return;
			}
			if (elementName == StringTable.Get (795284)) {
				connection.TeamPassAccount = value;
				return;
			}
			if (elementName == StringTable.Get (795315)) {
				connection.TeamPassAccountID = value;
				return;
			}
			if (elementName == StringTable.Get (795350)) {
				connection.TeamPassApiKey = value;
				return;
			}
			if (elementName == StringTable.Get (795379)) {
				connection.TeamPassHost = value;
				return;
			}
			if (elementName == StringTable.Get (795404)) {
				connection.TeamPassUsername = value;
				return;
			}
			if (elementName == StringTable.Get (795437)) {
				connection.TrueKeyAccountID = value;
				return;
			}
			if (elementName == StringTable.Get (795470)) {
				connection.TrueKeyAccountTitle = value;
				return;
			}
			if (elementName == StringTable.Get (795509)) {
				connection.TrueKeyEmail = value;
				return;
			}
			// This key is far outside the numeric run of its neighbours but is fetched and
			// compared the same way. Its element still consumes its content as well.
			if (elementName == StringTable.Get (24124)) {
				connection.UserName = value;
				return;
			}
			if (elementName == StringTable.Get (795534)) {
				connection.ZohoVaultAccountID = value;
				return;
			}
			if (elementName == StringTable.Get (795571)) {
				connection.ZohoVaultAccountName = value;
				return;
			}
			// This is the last branch. An element matching none of the names falls past it and the
			// method returns with the connection unchanged. No exception is thrown and no message
			// is produced, so a misspelled element name silently loses its value while the reader
			// still advances.
			if (elementName == StringTable.Get (795612)) {
				connection.ZohoVaultUsername = value;
				return;
			}
        }
    }
}
