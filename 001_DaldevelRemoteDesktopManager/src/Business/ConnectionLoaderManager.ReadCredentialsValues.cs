/*
 * Fills a CredentialsConnection's properties from XML child elements, with one reader method for
 * each target value type: bool, nullable int, enum, int and long. Each method takes a reader
 * positioned on an element, captures the element's name, and consumes its text content. It then
 * converts that text with a helper (StringToBool, ReadDecimal, StringToEnum, StringToInt,
 * StringToLong) and assigns the result to the property of the same name. The only shared state is
 * the connection being filled and the reader, which every call leaves past the element it read.
 * The caller must route each element to the method for its type. An element sent to the wrong
 * method, or with an unlisted name, is consumed and its value discarded.
 */
using System.Xml;

using Daldevel.RemoteDesktopManager.Business.Entity;
using Daldevel.RemoteDesktopManager.Business.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Sets one boolean property of conn from the current element. The element name picks the
        /// property and StringToBool converts the text. Names not listed here are still read, so
        /// the reader moves past them, but nothing is assigned.
        /// </summary>
        private static void ReadCredentialsConnectionBool(CredentialsConnection conn, XmlReader subReader)
        {
            // The name has to be captured first. ReadElementContentAsString consumes the whole
            // element and leaves the reader on the next node, so reading Name afterwards would
            // return that next node's name and pick the wrong case.
            string subElementName = subReader.Name;
            // Reads the element's text content and advances past its end tag. Because of this, the
            // caller must not skip the element again after this method returns.
            string subValue = subReader.ReadElementContentAsString();
            
            // String switch matching is exact and case-sensitive, and there is no default branch.
            // An element whose name differs from a label only in letter case matches nothing, and
            // its value is silently lost.
            switch (subElementName)
            {
                case "CanUseInsecure":
                    conn.CanUseInsecure = StringToBool(subValue);
                    break;

                // These two names differ only by the "Aim" part and set two distinct properties.
                // Reading one never changes the other.
                case "CyberArkAimUseMyAccountSettings":
                    conn.CyberArkAimUseMyAccountSettings = StringToBool(subValue);
                    break;
                    
                case "CyberArkUseMyAccountSettings":
                    conn.CyberArkUseMyAccountSettings = StringToBool(subValue);
                    break;
                
                case "DashlaneAlwaysPromptWithList":
                    conn.DashlaneAlwaysPromptWithList = StringToBool(subValue);
                    break;
                
                case "LastPassAlwaysPromptForPassword":
                    conn.LastPassAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "LastPassAlwaysPromptWithList":
                    conn.LastPassAlwaysPromptWithList = StringToBool(subValue);
                    break;

                case "LastPassForceResetPasswordOnAlwaysAsk":
                    conn.LastPassForceResetPasswordOnAlwaysAsk = StringToBool(subValue);
                    break;
                    
                case "LastPassTrustThisDevice":
                    conn.LastPassTrustThisDevice = StringToBool(subValue);
                    break;
                    
                // 1Password
                case "OnePasswordAlwaysPromptForPassword":
                    conn.OnePasswordAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "PassPortalPromptForOrganizationPassphrase":
                    conn.PassPortalPromptForOrganizationPassphrase = StringToBool(subValue);
                    break;
                    
                case "PassPortalPromptWithPasswordList":
                    conn.PassPortalPromptWithPasswordList = StringToBool(subValue);
                    break;

                // PasswordBox
                case "PasswordBoxAlwaysPromptForPassword":
                    conn.PasswordBoxAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "PasswordBoxAlwaysPromptWithList":
                    conn.PasswordBoxAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                // The casing follows the labels as written. Here it is "Passwordstate" with a
                // lower-case s, while the next two labels use "PasswordState". An element
                // <PasswordstateSendAPIKeyThroughHeader> would therefore fall through and be
                // ignored.
                case "PasswordstateIsSystemApiKey":
                    conn.PasswordstateIsSystemApiKey = StringToBool(subValue);
                    break;
                    
                case "PasswordStateSendAPIKeyThroughHeader":
                    conn.PasswordStateSendAPIKeyThroughHeader = StringToBool(subValue);
                    break;
                    
                case "PasswordStateUseDefaultCredentials":
                    conn.PasswordStateUseDefaultCredentials = StringToBool(subValue);
                    break;
                    
                case "PasswordstateUseMyAccountSettings":
                    conn.PasswordstateUseMyAccountSettings = StringToBool(subValue);
                    break;
                    
                // Case order does not affect matching, since the switch selects by value. This
                // label can sit above the group comment for the same prefix without any change in
                // behaviour.
                case "PasswordVaultManagerAlwaysPromptWithList":
                    conn.PasswordVaultManagerAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                // PasswordVaultManager
                case "PasswordVaultManagerAutoClose":
                    conn.PasswordVaultManagerAutoClose = StringToBool(subValue);
                    break;
                    
                case "PMProUseMyAccountSettings":
                    conn.PMProUseMyAccountSettings = StringToBool(subValue);
                    break;
                    
                case "PrivateKeyAutomaticallyLoadToKeyAgent":
                    conn.PrivateKeyAutomaticallyLoadToKeyAgent = StringToBool(subValue);
                    break;
                    
                case "PrivateKeyPromptForPassPhrase":
                    conn.PrivateKeyPromptForPassPhrase = StringToBool(subValue);
                    break;
                    
                case "PromptForCredential":
                    conn.PromptForCredential = StringToBool(subValue);
                    break;
                    
                case "PromptForPassword":
                    conn.PromptForPassword = StringToBool(subValue);
                    break;
                    
                // RoboForm
                case "RoboFormAlwaysPromptForPassword":
                    conn.RoboFormAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "RoboFormAlwaysPromptWithList":
                    conn.RoboFormAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                case "SecretServerTrimMachineDomainAfterFirstDot":
                    conn.SecretServerTrimMachineDomainAfterFirstDot = StringToBool(subValue);
                    break;
                    
                case "SecretServerUseRadiusPassword":
                    conn.SecretServerUseRadiusPassword = StringToBool(subValue);
                    break;
                    
                // StickyPasswordManager
                case "StickyPasswordAlwaysPromptForPassword":
                    conn.StickyPasswordAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "StickyPasswordAlwaysPromptWithList":
                    conn.StickyPasswordAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                case "TeamPassAlwaysPromptWithList":
                    conn.TeamPassAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                // TeamPass
                case "TeamPassUsePersonalCredential":
                    conn.TeamPassUsePersonalCredential = StringToBool(subValue);
                    break;

                //TrueKey
                case "TrueKeyAlwaysPromptWithList":
                    conn.TrueKeyAlwaysPromptWithList = StringToBool(subValue);
                    break;
                    
                // The general flag and the ForHost flag are separate elements and properties.
                // Setting UseMyAccountSettings does not set UseMyAccountSettingsForHost.
                case "UseMyAccountSettings":
                    conn.UseMyAccountSettings = StringToBool(subValue);
                    break;
                    
                case "UseMyAccountSettingsForHost":
                    conn.UseMyAccountSettingsForHost = StringToBool(subValue);
                    break;
                    
                // ZohoVault
                case "ZohoVaultAlwaysPromptForPassword":
                    conn.ZohoVaultAlwaysPromptForPassword = StringToBool(subValue);
                    break;
                    
                case "ZohoVaultAlwaysPromptWithList":
                    conn.ZohoVaultAlwaysPromptWithList = StringToBool(subValue);
                    break;
            }
        }

        /// <summary>
        /// Handles the one element whose property is filled from ReadDecimal. Any other name
        /// reaching this method is consumed without effect, as in the boolean reader.
        /// </summary>
        private static void ReadCredentialsConnectionNullableInt(CredentialsConnection conn, XmlReader subReader)
        {
            // As in every method here, Name is captured before the content read moves the reader
            // on.
            string subElementName = subReader.Name;
            string subValue = subReader.ReadElementContentAsString();
            
            switch (subElementName)
            {
                case "PleasantPasswordServerPort":
                    // The port text goes through ReadDecimal rather than StringToInt. So this
                    // element must be routed here, not to ReadCredentialsConnectionInt, whose
                    // switch does not list it.
                    conn.PleasantPasswordServerPort = ReadDecimal(subValue);
                    break;
            }
        }

        /// <summary>
        /// Sets one enum-typed property from the current element. StringToEnum is called with the
        /// property's enum type as its type argument, so each case names the type it converts to.
        /// Unlisted names are read and discarded.
        /// </summary>
        private static void ReadCredentialsConnectionEnum(CredentialsConnection conn, XmlReader subReader)
        {
            string subElementName = subReader.Name;
            // The content is read once, as a string, before the switch. Every branch then converts
            // that same string.
            string subValue = subReader.ReadElementContentAsString();
            
            switch (subElementName)
            {
                case "AuthAnvilPasswordServerListMode":
                    // The generic argument decides which enum the text is parsed into. Changing a
                    // property's enum type means changing the type argument in its case to match.
                    conn.AuthAnvilPasswordServerListMode = StringToEnum<AuthAnvilPasswordServerListMode>(subValue);
                    break;
                    
                case "CredentialType":
                    conn.CredentialType = StringToEnum<CredentialResolverConnectionType>(subValue);
                    break;
                    
                case "CustomCredentialMode":
                    conn.CustomCredentialMode = StringToEnum<CustomCredentialMode>(subValue);
                    break;
                    
                // CyberArk
                case "CyberArkDomainField":
                    conn.CyberArkDomainField = StringToEnum<CyberArkDomainField>(subValue);
                    break;
                    
                case "CyberArkDomainSearchMethod":
                    conn.CyberArkDomainSearchMethod = StringToEnum<CyberArkDomainSearchMethod>(subValue);
                    break;
                    
                case "DataProviderType":
                    conn.DataProviderType = StringToEnum<ConnectionStringDataProviderType>(subValue);
                    break;
                    
                case "DataSourceType":
                    conn.DataSourceType = StringToEnum<ConnectionStringDataSourceType>(subValue);
                    break;
                    
                case "DefaultAction":
                    conn.DefaultAction = StringToEnum<CredentialEntryAction>(subValue);
                    break;
                    
                // HostCredentialSource and HostSource are parsed into the same enum type,
                // CredentialHostResolvingSource, but fill different properties. The element name
                // alone decides which one is set.
                case "HostCredentialSource":
                    conn.HostCredentialSource = StringToEnum<CredentialHostResolvingSource>(subValue);
                    break;
                    
                case "HostSource":
                    conn.HostSource = StringToEnum<CredentialHostResolvingSource>(subValue);
                    break;
                    
                // KeePass
                case "KeePassMethod":
                    conn.KeePassMethod = StringToEnum<KeePassMethod>(subValue);
                    break;
                    
                case "KeePassNameFilteringCaseSensitive":
                    // Although its name reads like a flag, this value is parsed as the
                    // DefaultBoolean enum through StringToEnum, not through StringToBool. The
                    // element belongs to this method, and routing it to the boolean reader would
                    // drop it.
                    conn.KeePassNameFilteringCaseSensitive = StringToEnum<DefaultBoolean>(subValue);
                    break;
                    
                case "KeePassNameFilteringMode":
                    conn.KeePassNameFilteringMode = StringToEnum<KeePassNameFilteringMode>(subValue);
                    break;

                // LastPass
                case "LastPassMode":
                    conn.LastPassMode = StringToEnum<LastPassModeType>(subValue);
                    break;
                    
                case "LastPassTwoFactorAuthenticationMode":
                    conn.LastPassTwoFactorAuthenticationMode = StringToEnum<LastPassTwoFactorAuthenticationType>(subValue);
                    break;
                
                case "OnePasswordMode":
                    conn.OnePasswordMode = StringToEnum<OnePasswordModeType>(subValue);
                    break;
                    
                case "OnePasswordWebEndpoint":
                    conn.OnePasswordWebEndpoint = StringToEnum<OnePasswordWebEndpoint>(subValue);
                    break;
                    
                case "OnePasswordWebHostMode":
                    conn.OnePasswordWebHostMode = StringToEnum<OnePasswordWebHostMode>(subValue);
                    break;
                    
                // OTP settings are split across readers. OTPCodeSize and OTPHashAlgorithm are
                // enums handled here, while OTPTimeStep is an int handled in
                // ReadCredentialsConnectionInt.
                case "OTPCodeSize":
                    conn.OTPCodeSize = StringToEnum<OTPCodeSize>(subValue);
                    break;
                    
                case "OTPHashAlgorithm":
                    conn.OTPHashAlgorithm = StringToEnum<OTPHashAlgorithm>(subValue);
                    break;
                    
                case "PassPortalHostMode":
                    conn.PassPortalHostMode = StringToEnum<PassPortalHostMode>(subValue);
                    break;
                    
                // PasswordBox
                case "PasswordBoxMode":
                    conn.PasswordBoxMode = StringToEnum<PasswordBoxModeType>(subValue);
                    break;
                    
                // Unlike the entries around it, PasswordListSortPriority has no product prefix. It
                // is still matched only by its exact name.
                case "PasswordListSortPriority":
                    conn.PasswordListSortPriority = StringToEnum<PasswordListSortPriority>(subValue);
                    break;
                    
                case "PasswordstateAPIMode":
                    conn.PasswordstateAPIMode = StringToEnum<PasswordStateApiMode>(subValue);
                    break;
                    
                case "PrivateKeyType":
                    conn.PrivateKeyType = StringToEnum<PrivateKeyType>(subValue);
                    break;
                    
                case "SecretServerCredentialMode":
                    conn.SecretServerCredentialMode = StringToEnum<SecretServerCredentialMode>(subValue);
                    break;
                    
                case "WebBrowserApplication":
                    conn.WebBrowserApplication = StringToEnum<WebBrowserApplication>(subValue);
                    break;
            }
        }

        /// <summary>
        /// Sets one int property from the current element, converted with StringToInt. This covers
        /// the numeric IDs and most ports. Unlisted names are consumed without assignment.
        /// </summary>
        private static void ReadCredentialsConnectionInt(CredentialsConnection conn, XmlReader subReader)
        {
            string subElementName = subReader.Name;
            // Read before the switch, so the element is consumed even when no case matches.
            string subValue = subReader.ReadElementContentAsString();
            
            switch (subElementName)
            {
                // IDs and ports share this method because both target int properties. The Pleasant
                // password server port is the exception and goes through the nullable-int reader.
                case "AuthAnvilPasswordServerOrganizationID":
                    conn.AuthAnvilPasswordServerOrganizationID = StringToInt(subValue);
                    break;
                
                case "HubPort":
                    conn.HubPort = StringToInt(subValue);
                    break;
                    
                case "OTPTimeStep":
                    conn.OTPTimeStep = StringToInt(subValue);
                    break;

                case "PassPortalPasswordClientID":
                    conn.PassPortalPasswordClientID = StringToInt(subValue);
                    break;
                    
                case "PassPortalPasswordID":
                    conn.PassPortalPasswordID = StringToInt(subValue);
                    break;
                    
                case "PasswordstatePasswordID":
                    conn.PasswordstatePasswordID = StringToInt(subValue);
                    break;
                    
                case "PasswordstatePasswordListID":
                    conn.PasswordstatePasswordListID = StringToInt(subValue);
                    break;
                    
                // Passwordstate has three int elements here: a password ID, a password list ID and
                // a port. Each maps to its own property by exact name.
                case "PasswordstatePort":
                    conn.PasswordstatePort = StringToInt(subValue);
                    break;
                    
                case "PMProPort":
                    conn.PMProPort = StringToInt(subValue);
                    break;
                    
                // WebFillerPort is the last int case. Any name after it in the XML that is not
                // listed above falls out of the switch unassigned.
                case "WebFillerPort":
                    conn.WebFillerPort = StringToInt(subValue);
                    break;
            }
        }

        /// <summary>
        /// Sets the one long-typed property, converting its text with StringToLong. Other account
        /// and password IDs in this class are read as int by ReadCredentialsConnectionInt.
        /// </summary>
        private static void ReadCredentialsConnectionLong(CredentialsConnection conn, XmlReader subReader)
        {
            string subElementName = subReader.Name;
            // Consumes the element before the switch, like the other readers, so an unmatched name
            // still leaves the reader on the next node.
            string subValue = subReader.ReadElementContentAsString();
            
            switch (subElementName)
            {
                // StickyPasswordAccountId is the only long case. If another long property is
                // added, it needs a case here, or its element will be read and ignored.
                case "StickyPasswordAccountId":
                    conn.StickyPasswordAccountId = StringToLong(subValue);
                    break;
            }
        }
    }
}
