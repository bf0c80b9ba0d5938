/*
 * Fills a VPNConnectionMac from XML, one element per call, by matching the reader's current
 * element name against a fixed set of names and storing the element's text in the matching
 * property. The work is split by kind of value: flags, a byte blob, enumerations, integers and
 * plain strings, and each method converts the text through its own helper before assigning it.
 * Every method follows the same pattern: capture the name, consume the element's content, then run
 * an if/else chain. An element whose name the chain does not know is still consumed, so its text
 * is dropped and the reader moves on. Properties named by no element keep whatever values the
 * connection already had.
 */
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Maps flag elements to boolean properties, passing the text through BooleanFromString.
		/// Element names carry an extra "Is" prefix over the property name, so "IsEnabled" sets
		/// Enabled and "IsIsCompressed" sets IsCompressed. Names are compared with ordinal,
		/// case-sensitive string equality, so "isenabled" matches nothing.
		/// </summary>
		static void DecodeElements(VPNConnectionMac iConnection, XmlReader iXmlReader)
		{
			// The name must be read first, because ReadElementContentAsString leaves the reader
			// past the end tag, where Name belongs to the following node.
			string name = iXmlReader.Name;
			// Requires the reader to sit on an element start. The call throws XmlException if the
			// element holds child elements and returns an empty string for an empty element such
			// as <IsEnabled/>. It advances past the element, so a single element can be handed to
			// only one of these methods.
			string value = iXmlReader.ReadElementContentAsString();

			// At most one branch runs. If the same element appears twice, the later call
			// overwrites the earlier value.
			if (name == "IsCallback")
				iConnection.AutoClose = BooleanFromString(value);
			else if (name == "IsCiscoAcceptContinuePrompt")
				iConnection.CiscoAcceptContinuePrompt = BooleanFromString(value);
			else if (name == "IsCiscoNoCertPwd")
				iConnection.CiscoNoCertPwd = BooleanFromString(value);
			else if (name == "IsCiscoPromptForPassword")
				iConnection.CiscoPromptForPassword = BooleanFromString(value);
			else if (name == "IsCiscoWaitForExit")
				iConnection.CiscoWaitForExit = BooleanFromString(value);
			else if (name == "IsCustomWaitForExit")
				iConnection.CustomWaitForExit = BooleanFromString(value);
			else if (name == "IsEnabled")
				iConnection.Enabled = BooleanFromString(value);
			else if (name == "IsForce64Bit")
				iConnection.Force64Bit = BooleanFromString(value);
			else if (name == "IsForceAllowMultipleConnections")
				iConnection.ForceAllowMultipleConnections = BooleanFromString(value);
			else if (name == "IsForceBackground")
				iConnection.ForceBackground = BooleanFromString(value);
			else if (name == "IsGoOfflineOnConnect")
				iConnection.GoOfflineOnConnect = BooleanFromString(value);
			else if (name == "IsGoOnlineOnDisconnect")
				iConnection.GoOnlineOnDisconnect = BooleanFromString(value);
			else if (name == "IsIgnoreErrorCode")
				iConnection.IgnoreErrorCode = BooleanFromString(value);
			else if (name == "IsIsAfterConnectCommandEnabled")
				iConnection.IsAfterConnectCommandEnabled = BooleanFromString(value);
			else if (name == "IsIsBeforeDisconnectCommandEnabled")
				iConnection.IsBeforeDisconnectCommandEnabled = BooleanFromString(value);
			else if (name == "IsIsCompressed")
				iConnection.IsCompressed = BooleanFromString(value);
			else if (name == "IsOverrideParent")
				iConnection.OverrideParent = BooleanFromString(value);
			else if (name == "IsOverrideVisibility")
				iConnection.OverrideVisibility = BooleanFromString(value);
			else if (name == "IsSendCredentialsThroughKeystrokes")
				iConnection.SendCredentialsThroughKeystrokes = BooleanFromString(value);
			else if (name == "IsShowConsoleError")
				iConnection.ShowConsoleError = BooleanFromString(value);
			else if (name == "IsUseAdapterToDetectOpened")
				iConnection.UseAdapterToDetectOpened = BooleanFromString(value);
			else if (name == "IsUseCertificateOnly")
				iConnection.UseCertificateOnly = BooleanFromString(value);
			else if (name == "IsUseConnectionManagerAdministratorKit")
				iConnection.UseConnectionManagerAdministratorKit = BooleanFromString(value);
			else if (name == "IsUseDynamicPort")
				iConnection.UseDynamicPort = BooleanFromString(value);
			else if (name == "IsUsePrivateLinkedSession")
				iConnection.UsePrivateLinkedSession = BooleanFromString(value);
			else if (name == "IsUseUnifiedVPN")
				iConnection.UseUnifiedVPN = BooleanFromString(value);
		}

		/// <summary>
		/// Handles the single binary element, turning its text into bytes with BytesFromString; any
		/// other name is read and discarded. This is separate from the PhonebookEmbedded and
		/// PhonebookEmbeddedData elements, which DecodeStrings keeps as text.
		/// </summary>
		static void DecodeBinaryBlob(VPNConnectionMac iConnection, XmlReader iXmlReader)
		{
			string name = iXmlReader.Name;
			string value = iXmlReader.ReadElementContentAsString();

			if (name == "PhonebookEmbeddedBytes")
				iConnection.PhonebookEmbeddedBytes = BytesFromString(value);
		}

		/// <summary>
		/// Parses enumeration elements through the generic FromString, with the target enum chosen
		/// per branch. Four event elements share ConnectionEventType and three elements share
		/// DefaultBoolean, so the type argument given here, not the element name, selects the enum
		/// the text is converted to.
		/// </summary>
		static void DecodeEnums(VPNConnectionMac iConnection, XmlReader iXmlReader)
		{
			string name = iXmlReader.Name;
			string value = iXmlReader.ReadElementContentAsString();

			// Some element names differ from their property: "RdmVPNMode" sets Mode and
			// "VPNConnectionType" sets VPNConnectionWaitType. Renaming either side means changing
			// the string here as well, or the element will silently stop loading.
			if (name == "AfterVPNConnectionEvent")
				iConnection.AfterVPNConnectionEvent = FromString<ConnectionEventType>(value);
			else if (name == "AfterVPNDisconnectionEvent")
				iConnection.AfterVPNDisconnectionEvent = FromString<ConnectionEventType>(value);
			else if (name == "AppleVPNMethod")
				iConnection.AppleVPNMethod = FromString<AppleVPNMethod>(value);
			else if (name == "Application")
				iConnection.Application = FromString<VPNApplication>(value);
			else if (name == "BeforeVPNConnectionEvent")
				iConnection.BeforeVPNConnectionEvent = FromString<ConnectionEventType>(value);
			else if (name == "BeforeVPNDisconnectionEvent")
				iConnection.BeforeVPNDisconnectionEvent = FromString<ConnectionEventType>(value);
			else if (name == "CloseMode")
				iConnection.CloseMode = FromString<VPNCloseMode>(value);
			else if (name == "EnableAutoDetectIsOnlineVPN")
				iConnection.EnableAutoDetectIsOnlineVPN = FromString<DefaultBoolean>(value);
			else if (name == "ForceLocalhostWithDynamicPort")
				iConnection.ForceLocalhostWithDynamicPort = FromString<DefaultBoolean>(value);
			else if (name == "RdmVPNMode")
				iConnection.Mode = FromString<VPNMode>(value);
			else if (name == "PhoneBookType")
				iConnection.PhoneBookType = FromString<PhonebookTypeList>(value);
			else if (name == "ReconnectMode")
				iConnection.ReconnectMode = FromString<VPNReconnectMode>(value);
			else if (name == "Visibility")
				iConnection.Visibility = FromString<DefaultBoolean>(value);
			else if (name == "VPNConnectionType")
				iConnection.VPNConnectionWaitType = FromString<VPNConnectionWaitType>(value);
		}

		/// <summary>
		/// Reads integer settings through IntegerFromString. These cover delays, wait times, a ping
		/// port and an interval, and each is stored as whatever integer the helper returns, with no
		/// range check made here.
		/// </summary>
		static void DecodeIntegerNumbers(VPNConnectionMac iConnection, XmlReader iXmlReader)
		{
			string name = iXmlReader.Name;
			string value = iXmlReader.ReadElementContentAsString();

			// The same capture-then-consume order applies here. If an element is absent from the
			// XML, the property keeps its prior value.
			if (name == "AdapterAfterIPDelayMilliseconds")
				iConnection.AdapterAfterIPDelayMilliseconds = IntegerFromString(value);
			else if (name == "AdapterIPWaitTime")
				iConnection.AdapterIPWaitTime = IntegerFromString(value);
			else if (name == "AutofillDelay")
				iConnection.AutofillDelay = IntegerFromString(value);
			else if (name == "CiscoWaitTimeCommand")
				iConnection.CiscoWaitTimeCommand = IntegerFromString(value);
			else if (name == "CloseConnectionAfterTime")
				iConnection.CloseConnectionAfterTime = IntegerFromString(value);
			else if (name == "ExistingSessionWaitTime")
				iConnection.ExistingSessionWaitTime = IntegerFromString(value);
			else if (name == "PingCustomPort")
				iConnection.PingCustomPort = IntegerFromString(value);
			else if (name == "SonicWaitTime")
				iConnection.SonicWaitTime = IntegerFromString(value);
			else if (name == "WaitInterval")
				iConnection.WaitInterval = IntegerFromString(value);
		}

		/// <summary>
		/// Copies string elements straight into properties with no conversion, so an empty element
		/// yields an empty string rather than leaving the old value. Password and secret elements
		/// such as CiscoSafePassword, SafeSecret and VPNSafePassword are stored exactly as read,
		/// and this method does no decoding.
		/// </summary>
		static void DecodeStrings(VPNConnectionMac iConnection, XmlReader iXmlReader)
		{
			string name = iXmlReader.Name;
			string value = iXmlReader.ReadElementContentAsString();

			// Each lookup walks the chain in order until a name matches. A name that is not in the
			// list falls through every comparison, and its content is lost.
			if (name == "AdapterName")
				iConnection.AdapterName = value;
			else if (name == "AfterVPNConnectionCommandLine")
				iConnection.AfterVPNConnectionCommandLine = value;
			else if (name == "AfterVPNConnectionPromptMessage")
				iConnection.AfterVPNConnectionPromptMessage = value;
			else if (name == "AfterVPNConnectionScriptFileName")
				iConnection.AfterVPNConnectionScriptFileName = value;
			else if (name == "AfterVPNDisconnectionCommandLine")
				iConnection.AfterVPNDisconnectionCommandLine = value;
			else if (name == "AfterVPNDisconnectionPromptMessage")
				iConnection.AfterVPNDisconnectionPromptMessage = value;
			else if (name == "AfterVPNDisconnectionScriptFileName")
				iConnection.AfterVPNDisconnectionScriptFileName = value;
			else if (name == "AppleVPNName")
				iConnection.AppleVPNName = value;
			else if (name == "ApplicationSubType")
				iConnection.ApplicationSubType = value;
			else if (name == "BeforeVPNConnectionCommandLine")
				iConnection.BeforeVPNConnectionCommandLine = value;
			else if (name == "BeforeVPNConnectionPromptMessage")
				iConnection.BeforeVPNConnectionPromptMessage = value;
			else if (name == "BeforeVPNConnectionScriptFileName")
				iConnection.BeforeVPNConnectionScriptFileName = value;
			else if (name == "BeforeVPNDisconnectionCommandLine")
				iConnection.BeforeVPNDisconnectionCommandLine = value;
			else if (name == "BeforeVPNDisconnectionPromptMessage")
				iConnection.BeforeVPNDisconnectionPromptMessage = value;
			else if (name == "BeforeVPNDisconnectionScriptFileName")
				iConnection.BeforeVPNDisconnectionScriptFileName = value;
			else if (name == "CiscoProfile")
				iConnection.CiscoProfile = value;
			else if (name == "CiscoSafePassword")
				iConnection.CiscoSafePassword = value;
			else if (name == "CiscoUserName")
				iConnection.CiscoUserName = value;
			else if (name == "CloseArguments")
				iConnection.CloseArguments = value;
			else if (name == "CredentialConnectionGroup")
				iConnection.CredentialConnectionGroup = value;
			else if (name == "CredentialDynamicDescription")
				iConnection.CredentialDynamicDescription = value;
			else if (name == "CredentialDynamicValue")
				iConnection.CredentialDynamicValue = value;
			else if (name == "DetectNetworkAdapterName")
				iConnection.DetectNetworkAdapterName = value;
			else if (name == "Domain")
				iConnection.Domain = value;
			else if (name == "EmbeddedMicrosoftConfiguration")
				iConnection.EmbeddedMicrosoftConfiguration = value;
			else if (name == "EmbeddedMicrosoftConfigurationFileName")
				iConnection.EmbeddedMicrosoftConfigurationFileName = value;
			else if (name == "ExecutableFileName")
				iConnection.ExecutableFileName = value;
			else if (name == "ExistingGatewayID")
				iConnection.ExistingGatewayID = value;
			else if (name == "ExistingSessionID")
				iConnection.ExistingSessionID = value;
			else if (name == "Name")
				iConnection.Name = value;
			else if (name == "OpenArguments")
				iConnection.OpenArguments = value;
			else if (name == "PersonalConnectionID")
				iConnection.PersonalConnectionID = value;
			else if (name == "Phonebook")
				iConnection.Phonebook = value;
			else if (name == "PhonebookConnectionID")
				iConnection.PhonebookConnectionID = value;
			else if (name == "PhonebookEmbedded")
				iConnection.PhonebookEmbedded = value;
			else if (name == "PhonebookEmbeddedData")
				iConnection.PhonebookEmbeddedData = value;
			else if (name == "PingCustomHost")
				iConnection.PingCustomHost = value;
			else if (name == "PrivateVaultSearchString")
				iConnection.PrivateVaultSearchString = value;
			else if (name == "RasPhoneNumber")
				iConnection.RasPhoneNumber = value;
			else if (name == "SafeSecret")
				iConnection.SafeSecret = value;
			else if (name == "SafeSonicPassword")
				iConnection.SafeSonicPassword = value;
			else if (name == "SonicDomain")
				iConnection.SonicDomain = value;
			else if (name == "SonicProfile")
				iConnection.SonicProfile = value;
			else if (name == "SonicRealm")
				iConnection.SonicRealm = value;
			else if (name == "SonicServer")
				iConnection.SonicServer = value;
			else if (name == "SonicUserName")
				iConnection.SonicUserName = value;
			else if (name == "UserName")
				iConnection.UserName = value;
			else if (name == "VPNCredentialConnectionID")
				iConnection.VPNCredentialConnectionID = value;
			else if (name == "VPNGroupName")
				iConnection.VPNGroupName = value;
			else if (name == "VPNSafePassword")
				iConnection.VPNSafePassword = value;
		}
	}
}
