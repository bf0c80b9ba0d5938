/*
 * Copies settings for an RDPConnection out of XML, one element at a time, using four private
 * readers split by kind of value: booleans, enums, integers and strings. Each reader records the
 * current element's name and consumes its text. It then walks a chain of name tests, where every
 * expected name comes from EncodedStrings.Decode with a numeric key. The first matching test
 * converts the text with ParseBoolean, ParseEnum or ParseInteger, or keeps it as is for strings.
 * It assigns one property on the connection and returns. An element whose name matches no test is
 * still consumed, so the reader moves past it and the connection is left unchanged.
 */
using System;
using System.Xml;
using Daldevel.RemoteDesktopManager.Data;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Expects the reader on the start of an element whose text is a boolean. The element name
        /// picks which flag on the connection is set. The tests run top to bottom, so a name near
        /// the end, such as the one for PromptForCredsOnClient, is found only after 34 Decode calls
        /// and string comparisons. Nothing is returned; the only effects are on the connection and
        /// the reader position.
        /// </summary>
        private static void ReadRdpBooleanProperty(RDPConnection connection, System.Xml.XmlReader reader)
        {
            // The name must be captured before the next call. ReadElementContentAsString moves the
            // reader past the end tag, after which reader.Name describes the following node rather
            // than this element.
            string elementName = reader.Name;
            // Reads all text of the element and advances past it. A self-closing element yields an
            // empty string. An element holding child elements makes XmlReader throw an
            // XmlException before any property is touched.
            string value = reader.ReadElementContentAsString();

            // Uses ordinal, case-sensitive string equality, so the element name must match the
            // decoded text exactly. A match ends the method through the return, so if two keys
            // ever produced the same name, only the earlier branch would run.
            if (elementName == EncodedStrings.Decode(820305))
            {
                // The raw text goes straight to ParseBoolean. This method adds no default of its
                // own, so whatever ParseBoolean returns for unreadable text is what the property
                // receives.
                connection.AccomodateWindowChromeMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820356))
            {
                connection.AllowBackgroundInput = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820397))
            {
                connection.AudioCaptureRedirectionMode = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820452))
            {
                connection.BandWidthAutoDetect = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820491))
            {
                connection.BarPinned = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820510))
            {
                connection.Centered = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820527))
            {
                connection.Compression = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820550))
            {
                connection.EnableSuperPan = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820579))
            {
                connection.FrameBufferRedirection = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820624))
            {
                connection.InvertHungarianCharactersMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820681))
            {
                connection.IsShadowSession = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820712))
            {
                connection.MultiMonitors = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820739))
            {
                connection.NetworkAutoDetect = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820774))
            {
                connection.NetworkLevelAuthentication = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820827))
            {
                connection.PingForGateway = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820856))
            {
                connection.PromptCredentialOnce = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820897))
            {
                connection.PublicMode = ParseBoolean(value);
                return;
            }
            // The chain has no grouping by name: this flag sits between PublicMode and
            // RedirectDirectX. A new flag can go anywhere in the chain, as long as its key's
            // decoded name differs from every other test; otherwise one branch would hide the
            // other.
            if (elementName == EncodedStrings.Decode(820918))
            {
                connection.AlwaysSendVirtualKeyCodes = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(820969))
            {
                connection.RedirectDirectX = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821000))
            {
                connection.RedirectDrivesMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821035))
            {
                connection.RedirectHomeMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821066))
            {
                connection.RedirectRootMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821097))
            {
                connection.RemoteApp = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821116))
            {
                connection.RestrictedAdminMode = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821155))
            {
                connection.SendNumLockAfterConnect = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821202))
            {
                connection.ShadowSessionControl = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821243))
            {
                connection.SmartSizingStreched = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821282))
            {
                connection.TlsSecurity = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821305))
            {
                connection.UseEnhancedSessionMode = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821350))
            {
                connection.UseRedirectionServerName = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821399))
            {
                connection.UseWinposstr = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821424))
            {
                connection.WindowsKeyCutPasteMac = ParseBoolean(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821467))
            {
                connection.WindowsKeyPassthroughMac = ParseBoolean(value);
                return;
            }
            // This is the last boolean test. A name that gets past it leaves the connection
            // untouched, but its content has already been consumed above, so the reader still
            // advances past this one element.
            if (elementName == EncodedStrings.Decode(821516))
            {
                connection.PromptForCredsOnClient = ParseBoolean(value);
                return;
            }
        }

        /// <summary>
        /// Follows the same pattern as the boolean reader, but the element name also chooses the
        /// enum type passed to ParseEnum. The target type of each property is therefore fixed here
        /// rather than taken from the XML. A name near the end, such as the one for
        /// VideoPlaybackMode, is reached only after 26 tests.
        /// </summary>
        private static void ReadRdpEnumProperty(RDPConnection connection, System.Xml.XmlReader reader)
        {
            string elementName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (elementName == EncodedStrings.Decode(821561))
            {
                connection.GatewayCredentialInheritedMode = ParseEnum<CredentialInheritedMode>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821622))
            {
                // RDPKeyMask is shared by four properties here: AlternateKeyMask, CommandKeyMask,
                // ControlKeyMask and ShiftKeyMask. Their branches parse the same way and differ
                // only in which property receives the result, so text that is valid for one mask
                // is valid for the others.
                connection.AlternateKeyMask = ParseEnum<RDPKeyMask>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821655))
            {
                connection.ApplicationExternalExternal = ParseEnum<RDPApplicationExternal>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821710))
            {
                connection.AudioQualityMode = ParseEnum<RDPAudioQualityMode>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821743))
            {
                connection.ClientSpec = ParseEnum<RDPClientSpec>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821764))
            {
                connection.CommandKeyMask = ParseEnum<RDPKeyMask>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821793))
            {
                connection.CompressionLevel = ParseEnum<CompressionLevel>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(774923))
            {
                connection.ConnectionType = ParseEnum<RDPNetworkConnectionType>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821826))
            {
                connection.ControlKeyMask = ParseEnum<RDPKeyMask>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821855))
            {
                // This setting is parsed as a DefaultBoolean enum member, not through
                // ParseBoolean, so the element's text must fit that enum rather than plain boolean
                // text. The same holds for LoadAddOnsMode, MacUseOpenGL, PreResolveHostname and
                // RDPLogOffWhenDisconnecting below.
                connection.EnableCredSSPSupport = ParseEnum<DefaultBoolean>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821896))
            {
                connection.EngineMac = ParseEnum<RDPEngineMac>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821915))
            {
                connection.FreeRDPCodecLevel = ParseEnum<FreeRDPCodecLevel>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821950))
            {
                connection.FreeRDPGatewayTransport = ParseEnum<FreeRDPGatewayTransport>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(821997))
            {
                connection.GatewayCredentialsSource = ParseEnum<RDPGatewayCredentialsSource>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822046))
            {
                connection.GatewayProfileUsageMethod = ParseEnum<RDPGatewayProfileUsageMethod>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822097))
            {
                connection.GatewayUsageMethod = ParseEnum<RDPGatewayUsageMethod>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822134))
            {
                connection.LoadAddOnsMode = ParseEnum<DefaultBoolean>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(810786))
            {
                connection.MacUseOpenGL = ParseEnum<DefaultBoolean>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822163))
            {
                connection.PreResolveHostname = ParseEnum<DefaultBoolean>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822200))
            {
                connection.RDPLogOffMethod = ParseEnum<RDPLogOffMethod>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822231))
            {
                connection.RDPLogOffWhenDisconnecting = ParseEnum<DefaultBoolean>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822284))
            {
                connection.RDPType = ParseEnum<RDPType>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822299))
            {
                connection.ScreenSizingMode = ParseEnum<RDPScreenSizingMode>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822332))
            {
                connection.ShiftKeyMask = ParseEnum<RDPKeyMask>(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(744257))
            {
                connection.Version = ParseEnum<RDPVersion>(value);
                return;
            }
            // This is the last enum test. An unmatched name falls out of the method with the
            // element already consumed and no property changed.
            if (elementName == EncodedStrings.Decode(822357))
            {
                connection.VideoPlaybackMode = ParseEnum<RDPVideoPlaybackMode>(value);
                return;
            }
        }

        /// <summary>
        /// The integer counterpart of the readers above, covering delays, counts, sizes, intervals
        /// and IDs. Every value passes through ParseInteger, so that method's handling of
        /// non-numeric or out-of-range text decides what lands in each property.
        /// </summary>
        private static void ReadRdpIntegerProperty(RDPConnection connection, System.Xml.XmlReader reader)
        {
            string elementName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (elementName == EncodedStrings.Decode(822392))
            {
                connection.AfterLoginDelay = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822423))
            {
                connection.AutoReconnectionAttempts = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822472))
            {
                // AzureInstanceID is parsed as an integer, while HyperVInstanceID in the string
                // reader keeps its raw text. The two identifiers therefore follow different rules
                // when loaded.
                connection.AzureInstanceID = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822503))
            {
                // CustomHeight and CustomWidth come from separate elements and are set
                // independently. A document holding only one of them changes only that dimension
                // and leaves the other at its current value.
                connection.CustomHeight = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822528))
            {
                connection.CustomWidth = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822551))
            {
                connection.DesktopScalingLevel = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822590))
            {
                connection.DeviceScalingLevel = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(818502))
            {
                // The parsed number is stored as is, with no unit conversion. Whatever unit the
                // number has in the XML is the unit the property holds.
                connection.KeepAliveInterval = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822627))
            {
                connection.MinInputSendInterval = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822668))
            {
                connection.MinutesToIdleTimeout = ParseInteger(value);
                return;
            }
            if (elementName == EncodedStrings.Decode(822709))
            {
                connection.ShadowSessionID = ParseInteger(value);
                return;
            }
        }

        /// <summary>
        /// Unlike the other three readers, this one does no conversion: the element text is
        /// assigned exactly as read, with no trimming. Whitespace inside the element is kept, and
        /// an empty element sets the property to an empty string rather than null.
        /// </summary>
        private static void ReadRdpStringProperty(RDPConnection connection, System.Xml.XmlReader reader)
        {
            string elementName = reader.Name;
            string value = reader.ReadElementContentAsString();

            if (elementName == EncodedStrings.Decode(822740))
            {
                connection.AfterLoginProgram = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822775))
            {
                connection.AlternateFullAddress = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822816))
            {
                connection.AzureRoleName = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(777477))
            {
                // Domain here and GatewayDomain further down are separate elements. A document can
                // therefore set the session domain and the gateway domain to different values.
                connection.Domain = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822843))
            {
                connection.FreeRDPLoggingFileName = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822888))
            {
                connection.FreeRDPLoggingFilePath = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822933))
            {
                connection.FreeRDPLoggingFilter = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(822974))
            {
                connection.GatewayAccessToken = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823011))
            {
                connection.GatewayCredentialConnectionGroup = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823076))
            {
                connection.GatewayCredentialConnectionID = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823135))
            {
                connection.GatewayCredentialDynamicDescription = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823206))
            {
                connection.GatewayCredentialDynamicValue = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823265))
            {
                connection.GatewayDomain = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823292))
            {
                connection.GatewayHostname = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823323))
            {
                connection.GatewayPersonalConnectionID = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823378))
            {
                connection.GatewayPrivateVaultSearchString = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823441))
            {
                connection.GatewaySafePassword = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823480))
            {
                connection.GatewayUserName = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823511))
            {
                connection.HyperVInstanceID = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823544))
            {
                // KeyboardLayoutStr and KeyboardLayoutText are distinct elements, each filling its
                // own property. Reading one does not change the other.
                connection.KeyboardLayoutStr = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823579))
            {
                connection.KeyboardLayoutText = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823616))
            {
                connection.LoadBalanceInfo = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823647))
            {
                connection.RemoteApplicationCmdLine = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823696))
            {
                connection.RemoteApplicationProgram = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(779851))
            {
                connection.SafePassword = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(24124))
            {
                // UserName sits near the end of the chain, so it matches only after 25 earlier
                // tests fail. Moving a frequently used name earlier would shorten the work without
                // changing any result, as long as every decoded name stays distinct.
                connection.UserName = value;
                return;
            }
            if (elementName == EncodedStrings.Decode(823745))
            {
                connection.Winposstr = value;
                return;
            }
            // This is the last string test. An element whose name matches none of the tests is
            // discarded here, with its text already read and dropped.
            if (elementName == EncodedStrings.Decode(823764))
            {
                connection.WorkspaceId = value;
                return;
            }
        }
    }
}
