/*
 * Copies settings from XML elements onto a Connection, with one helper for each kind of value:
 * enums, integers, Guids and plain strings. Each helper expects the reader to be on an element. It
 * records the element's name, reads its text content, and then tries a chain of name comparisons,
 * each against a string that EncryptedStrings.Decrypt returns for a numeric key. The first match
 * converts the text with ParseEnum, ParseInt or ParseGuid, or keeps it unchanged for strings,
 * assigns it to one property and returns. The helpers share no state, and the Connection passed in
 * is the only object they change.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Sets at most one enum-typed property per call. The branches are tried from top to
        /// bottom, and the return after each assignment skips the remaining comparisons once a name
        /// matches. A name that matches none of them leaves the connection unchanged, but the
        /// element has still been consumed.
        /// </summary>
        private static void ReadEnumProperty(Connection connection, System.Xml.XmlReader reader)
		{
			// The name has to be captured before the content is read. ReadElementContentAsString
			// moves the reader past the element's end tag, after which Name describes the next
			// node.
			string name = reader.Name;
			// The reader must be on an element that holds only text. An empty element yields an
			// empty string, which is passed to the parser unchanged.
			string value = reader.ReadElementContentAsString();
			// Each test is an ordinary case-sensitive string equality against the text Decrypt
			// returns for the key. An element name that differs only in letter case falls through
			// every branch.
			if (name == EncryptedStrings.Decrypt(774792))
			{
				// The generic argument picks the enum type the text is parsed into, and it must
				// match the property's type. For example, ConnectionForeColorStyle feeds
				// ForeColorStyle further down.
				connection.AlternateHostMode = ParseEnum<AlternateHostMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(774827))
			{
				connection.ApplicationIntegrationMode = ParseEnum<ApplicationIntegrationMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(774880))
			{
				connection.AuthentificationLevel = ParseEnum<AuthentificationLevel>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(774923))
			{
				connection.ConnectionType = ParseEnum<ConnectionType>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(774952))
			{
				connection.CredentialInheritedMode = ParseEnum<CredentialInheritedMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(774999))
			{
				connection.DescriptionMode = ParseEnum<DescriptionMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775030))
			{
				connection.DisplayMonitor = ParseEnum<DisplayMonitor>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775059))
			{
				connection.DomainOverrideType = ParseEnum<DomainOverrideType>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775096))
			{
				connection.ForeColorStyle = ParseEnum<ConnectionForeColorStyle>(value);
                return;
            }
            if (name == EncryptedStrings.Decrypt(775125))
			{
				connection.IntelligentCacheAction = ParseEnum<IntelligentCacheAction>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775170))
			{
				connection.KeyboardHook = ParseEnum<KeyboardHook>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775195))
			{
				connection.OfflineAction = ParseEnum<OfflineAction>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775222))
			{
				// PinEmbeddedMode and Visibility both take DefaultBoolean rather than an enum of
				// their own, so the same parse serves both.
				connection.PinEmbeddedMode = ParseEnum<DefaultBoolean>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775253))
			{
				connection.PingConnectionMethod = ParseEnum<PingConnectionMethod>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775294))
			{
				connection.PingConnectionMode = ParseEnum<PingConnectionMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775331))
			{
				connection.PrivateVaultGlobalAvailability = ParseEnum<PrivateVaultGlobalAvailability>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775392))
			{
				connection.ReconnectMode = ParseEnum<ReconnectMode>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775419))
			{
				connection.ScreenColor = ParseEnum<ScreenColor>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775442))
			{
				connection.ScreenSize = ParseEnum<ScreenSize>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775463))
			{
				connection.SoundHook = ParseEnum<SoundHook>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775482))
			{
				connection.UserNameFormat = ParseEnum<ConnectionUserNameFormat>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775511))
			{
				connection.Visibility = ParseEnum<DefaultBoolean>(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775532))
			{
				connection.WebBrowserApplication = ParseEnum<WebBrowserApplication>(value);
                return;
            }
            if (name == EncryptedStrings.Decrypt(775575))
            {
                connection.JumpType = ParseEnum<JumpType>(value);
                return;
            }
            if (name == EncryptedStrings.Decrypt(775584))
			{
                connection.VNCType = ParseEnum<VNCType>(value);
                return;
			}
        }

        /// <summary>
        /// Integer settings follow the same pattern, with five candidate names each converted by
        /// ParseInt. For example, text "42" under the name matched by the third comparison sets
        /// SortPriority to whatever ParseInt yields for "42". The method then returns without
        /// touching the other four properties.
        /// </summary>
        private static void ReadIntProperty(Connection connection, System.Xml.XmlReader reader)
		{
			string name = reader.Name;
			string value = reader.ReadElementContentAsString();
			if (name == EncryptedStrings.Decrypt(775599))
			{
				connection.AutomaticallyCloseInterval = ParseInt(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775652))
			{
				connection.PingConnectionScanPort = ParseInt(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775697))
			{
				connection.SortPriority = ParseInt(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775722))
			{
				connection.SubMode = ParseInt(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775737))
			{
				// The port is stored on its own; the matching broadcast address arrives separately
				// as a string through ReadStringProperty.
				connection.WakeOnLANPort = ParseInt(value);
				return;
			}
		}

		
		/// <summary>
		/// Reads the Guid-valued settings: the connection's own ID, SecurityGroup and
		/// JumpConnectionID, each converted by ParseGuid.
		/// </summary>
		private static void ReadGuidProperty(Connection connection, System.Xml.XmlReader reader)
		{
			string name = reader.Name;
			string value = reader.ReadElementContentAsString();
			if (name == EncryptedStrings.Decrypt(763273))
			{
				// ID is assigned like any other property, so an element that carries it replaces
				// whatever identifier the connection held before this read.
				connection.ID = ParseGuid(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775764))
			{
				connection.SecurityGroup = ParseGuid(value);
                return;
			}
			if (name == EncryptedStrings.Decrypt(775791))
			{
				// JumpConnectionID is a Guid, unlike the string-typed ConnectionID fields set in
				// ReadStringProperty, so it goes through ParseGuid rather than being copied.
				connection.JumpConnectionID = ParseGuid(value);
                return;
			}
		}

		
		/// <summary>
		/// This is the longest branch chain. Text settings are copied with no conversion, trimming
		/// or validation, so whitespace and empty values from the file reach the connection exactly
		/// as read.
		/// </summary>
		private static void ReadStringProperty(Connection connection, System.Xml.XmlReader reader)
		{
			string name = reader.Name;
			string value = reader.ReadElementContentAsString();
			if (name == EncryptedStrings.Decrypt(775824))
			{
				// Several of these properties hold references or lists in text form, such as
				// AlternateHosts, the various ConnectionID fields and Group. This method does no
				// splitting or lookup on any of them.
				connection.AlternateHosts = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(775853))
			{
				connection.AlternateShell = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(775882))
			{
				// ClearTextPassword is stored exactly as the element's text, as VPNSafePassword is
				// further down. This method applies no decoding step to either.
				connection.ClearTextPassword = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(775917))
			{
				connection.Color = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(775928))
			{
				connection.CommandLine = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(775951))
			{
				connection.CommandLineWorkingDirectory = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776006))
			{
				connection.ConnectionStringConnectionID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776063))
			{
				connection.ConnectionSubType = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776098))
			{
				connection.CreatedBy = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776117))
			{
				// CreationDateTimeString and UpdateDateTimeString keep dates as text. No date
				// parsing happens here, so a malformed value is accepted without error.
				connection.CreationDateTimeString = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776150))
			{
				connection.CreationSource = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776179))
			{
				connection.CredentialConnectionGroup = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776230))
			{
				connection.CredentialConnectionID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776275))
			{
				connection.CredentialDynamicDescription = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776332))
			{
				connection.CredentialDynamicValue = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776377))
			{
				connection.CredentialPrivateVaultSearchString = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776446))
			{
				connection.CustomPort = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776467))
			{
				connection.CustomStatus = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776492))
			{
				// Data receives the whole element text as one string, whatever its internal
				// format; DataFileName is kept as a separate setting.
				connection.Data = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776501))
			{
				connection.DataFileName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(750945))
			{
				connection.Description = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776526))
			{
				connection.DescriptionRtf = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776555))
			{
				connection.DescriptionUrl = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776584))
			{
				connection.DocumentLinkConnectionID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776633))
			{
				connection.ForeColor = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(763866))
			{
				connection.Group = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776652))
			{
				connection.GroupCredentialPrompt = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776695))
			{
				connection.GroupTab = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776712))
			{
				connection.HostNetworkInterfaceMac = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776759))
			{
				connection.ImageMD5 = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776776))
			{
				connection.ImageName = value;
                return;
			}
			// Name is set like any other string, so an empty element leaves the connection with an
			// empty name rather than an earlier value.
			if (name == EncryptedStrings.Decrypt(750936))
			{
				connection.Name = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776795))
			{
				connection.OfflineOriginalData = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776834))
			{
				connection.PersonalConnectionID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776875))
			{
				connection.PrivateKeyConnectionID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776920))
			{
				connection.RDPFileName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776943))
			{
				connection.ShellWorkingDirectory = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776986))
			{
				connection.Stamp = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(776997))
			{
				connection.Status = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777010))
			{
				connection.StatusLockedBy = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777039))
			{
				connection.StatusMessage = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777066))
			{
				connection.SwitchDataSourceID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777103))
			{
				connection.SwitchDataSourceName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777144))
			{
				connection.SwitchRepositoryID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777181))
			{
				connection.SwitchRepositoryName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777222))
			{
				connection.TabTitle = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777239))
			{
				connection.TemplateName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777264))
			{
				connection.TemplateSecurityGroup = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777307))
			{
				connection.TemplateSourceID = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777340))
			{
				connection.UpdateDateTimeString = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777369))
			{
				connection.UpdatedBy = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777388))
			{
				connection.Url = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777395))
			{
				connection.WakeOnLANBroadcastIPAddress = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777450))
			{
				connection.WebBrowserUrl = value;
                return;
			}
			// Domain and UserName are stored separately, and this method does not combine them.
			// UserNameFormat is read as an enum by ReadEnumProperty and kept as its own setting.
			if (name == EncryptedStrings.Decrypt(777477))
			{
				connection.Domain = value;
                return;
			}
            if (name == EncryptedStrings.Decrypt(24124))
			{
				connection.UserName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777490))
			{
				connection.VNCOptions = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777511))
			{
				connection.VNCUrl = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777524))
			{
				connection.VPNDomain = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777543))
			{
				connection.VPNName = value;
                return;
			}
			if (name == EncryptedStrings.Decrypt(777558))
			{
				connection.VPNSafePassword = value;
                return;
			}
			// This is the last candidate. When no comparison matches, the method ends with the
			// content already read and discarded, so the reader has still advanced past the
			// element.
			if (name == EncryptedStrings.Decrypt(777589))
			{
				connection.VPNUserName = value;
				return;
			}
		}

    }
}
