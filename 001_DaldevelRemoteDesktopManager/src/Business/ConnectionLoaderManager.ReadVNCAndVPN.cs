/*
 * Turns XML connection settings into VNC and VPN connection objects. ReadVNCConnection walks the
 * child elements of a VNC node. For each element it looks up the name in s_vncConnectionProperties
 * to learn the value kind, then hands the reader to one of four kind-specific readers. Each of
 * these captures the element name, consumes the element text and assigns the matching property.
 * Names whose kind is not Bool, Enum, Int or String are passed to NotHandled and skipped. The VPN
 * side reads add-on connections through MultiReadMultiProperties, builds arrays of
 * VPNConnectionCommand, and converts boolean and byte-array VPN properties with the same
 * capture-name-then-consume pattern.
 */
using Daldevel.RemoteDesktopManager.CoreUtils;
using Daldevel.RemoteDesktopManager.CoreUtils.AddOns.Protocols;
using Daldevel.RemoteDesktopManager.UI;
using Daldevel.RemoteDesktopManager.Utils.Android;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.RemoteDesktopManager.AddOn.Tools.Connections;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.RemoteDesktopManager.AddOn.Tools.Connections.Rdp;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.VPN.CheckPoint.Endpoint;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.VPN.CheckPoint.Endpoint.Model;
using Daldevel.RemoteDesktopManager.Utils.Android.AddOns.VPN.PfSense.OpenVPN;
using Daldevel.RemoteDesktopManager.Utils.Android.Entities.Cloud.LogMeIn.Rescue.Api;
using Daldevel.RemoteDesktopManager.Utils.Android.Protocol;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Handles VNC elements classified as Bool and converts their text with ReadBoolean. The
        /// reader must sit on the element's start tag on entry. The whole element is consumed even
        /// when its name matches none of the branches below, and in that case the connection is
        /// left unchanged.
        /// </summary>
        static private void ReadVNCConnectionProperties(VNCConnection value, XmlReader reader)
        {
            // The name must be captured before the content is read, because
            // ReadElementContentAsString moves the reader past the end tag, and reader.Name would
            // then describe the following node.
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "DisableClipboard")
            {
                value.DisableClipboard = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "EmulateThreeButton")
            {
                value.EmulateThreeButton = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "FullScreen")
            {
                value.FullScreen = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "HideToolStrip")
            {
                value.HideToolStrip = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "RequestSharedSession")
            {
                value.RequestSharedSession = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "Scaled")
            {
                value.Scaled = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "ShowStatus")
            {
                value.ShowStatus = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "StretchMode")
            {
                value.StretchMode = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "SwapMouseButtons")
            {
                value.SwapMouseButtons = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "TrackMouseMovement")
            {
                value.TrackMouseMovement = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseConfigFile")
            {
                value.UseConfigFile = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "ViewOnly")
            {
                value.ViewOnly = (bool)ReadBoolean(element);
                return;
            }
        }

        /// <summary>
        /// Handles VNC elements classified as Enum, with ReadEnum&lt;T&gt; converting the text to
        /// the property's enum type. Most key-symbol properties share VNCKeySymbol, while
        /// MacUseOpenGL uses the tri-state DefaultBoolean.
        /// </summary>
        static private void ReadVNCConnectionProperties2(VNCConnection value, XmlReader reader)
        {
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "AltKeySymbol")
            {
                value.AltKeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }

            if (nodeName == "ARDAltKeySymbol")
            {
                value.ARDAltKeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }

            if (nodeName == "ARDSessionSelectRequestType")
            {
                value.ARDSessionSelectRequestType = ReadEnum<ARDSessionSelectRequestType>(element);
                return;
            }

            if (nodeName == "AuthentificationType")
            {
                value.AuthentificationType = ReadEnum<VNCAuthentificationType>(element);
                return;
            }

            if (nodeName == "CommandKeySymbol")
            {
                value.CommandKeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }

            if (nodeName == "CtrlKeySymbol")
            {
                value.CtrlKeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }

            if (nodeName == "KeyboardLayout")
            {
                value.KeyboardLayout = ReadEnum<VNCKeyboardLayout>(element);
                return;
            }

            if (nodeName == "MouseCursorMode")
            {
                value.MouseCursorMode = ReadEnum<VNCCursorMode>(element);
                return;
            }

            if (nodeName == "PreferredEncoding")
            {
                value.PreferredEncoding = ReadEnum<VNCEncoding>(element);
                return;
            }

            if (nodeName == "ScreenColorDepth")
            {
                value.ScreenColorDepth = ReadEnum<VNCColorDepth>(element);
                return;
            }

            if (nodeName == "SelectDisplayMode")
            {
                value.SelectDisplayMode = ReadEnum<VNCSelectDisplayMode>(element);
                return;
            }

            if (nodeName == "ShiftKeySymbol")
            {
                value.ShiftKeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }

            if (nodeName == "MacUseOpenGL")
            {
                value.MacUseOpenGL = ReadEnum<DefaultBoolean>(element);
                return;
            }

            if (nodeName == "VNCEmbeddedType")
            {
                value.VNCEmbeddedType = ReadEnum<VNCEmbeddedType>(element);
                return;
            }

            if (nodeName == "VNCType")
            {
                value.VNCType = ReadEnum<VNCType>(element);
                return;
            }

            if (nodeName == "WindowskeySymbol")
            {
                value.WindowskeySymbol = ReadEnum<VNCKeySymbol>(element);
                return;
            }
        }

        /// <summary>
        /// Handles VNC elements classified as Int, such as Port. For example,
        /// &lt;Port&gt;5900&lt;/Port&gt; reaches the Port branch and stores 5900 through ReadInt.
        /// </summary>
        static private void ReadVNCConnectionProperties3(VNCConnection value, XmlReader reader)
        {
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "CustomCompressionLevel")
            {
                value.CustomCompressionLevel = (int)ReadInt(element);
                return;
            }

            if (nodeName == "EmbeddedDelayx64Only")
            {
                value.EmbeddedDelayx64Only = (int)ReadInt(element);
                return;
            }

            if (nodeName == "JPEGCompressionLevel")
            {
                value.JPEGCompressionLevel = (int)ReadInt(element);
                return;
            }

            if (nodeName == "Port")
            {
                value.Port = (int)ReadInt(element);
                return;
            }

            if (nodeName == "SelectDisplayIndex")
            {
                value.SelectDisplayIndex = (int)ReadInt(element);
                return;
            }
        }

        /// <summary>
        /// Handles VNC elements classified as String and stores the element text exactly as read,
        /// with no conversion or trimming. An empty element such as &lt;Host/&gt; stores an empty
        /// string.
        /// </summary>
        static private void ReadVNCConnectionProperties4(VNCConnection value, XmlReader reader)
        {
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "ConfigFileName")
            {
                value.ConfigFileName = element;
                return;
            }

            if (nodeName == "DSM")
            {
                value.DSM = element;
                return;
            }

            if (nodeName == "EmbeddedConfiguration")
            {
                value.EmbeddedConfiguration = element;
                return;
            }

            if (nodeName == "Host")
            {
                value.Host = element;
                return;
            }

            if (nodeName == "MsDomain")
            {
                value.MsDomain = element;
                return;
            }

            if (nodeName == "MsSafePassword")
            {
                value.MsSafePassword = element;
                return;
            }

            if (nodeName == "MsUser")
            {
                value.MsUser = element;
                return;
            }

            if (nodeName == "Options")
            {
                value.Options = element;
                return;
            }

            if (nodeName == "OtherParameters")
            {
                value.OtherParameters = element;
                return;
            }

            if (nodeName == "ProxyHost")
            {
                value.ProxyHost = element;
                return;
            }

            if (nodeName == "SafePassword")
            {
                value.SafePassword = element;
                return;
            }
        }

        /// <summary>
        /// Fills an existing VNCConnection from the children of the current element and stops at
        /// the closing tag named nodeName. It leaves the reader on that end tag, or at end of
        /// stream if the tag never arrives.
        /// </summary>
        static private void ReadVNCConnection(XmlReader reader, VNCConnection value, string nodeName = "VNCConnection")
        {
            // A self-closing container has no children and no end tag, so looping would read on
            // into sibling nodes and never see a matching EndElement.
            if (reader.IsEmptyElement)
            {
                return;
            }

            // finished marks the container's closing tag. advanced records that the previous step
            // already moved the reader onto the next node.
            bool finished = false;
            bool advanced = false;

            // Read is called only when nothing has advanced the reader. Calling it after an
            // element handler would step over the sibling the handler already landed on. The loop
            // also ends if Read returns false at end of stream.
            while (!finished && (advanced || reader.Read()))
            {
                // Resetting the flag means that text, whitespace and comment nodes fall through
                // the switch and trigger a fresh Read on the next pass.
                advanced = false;
                switch (reader.NodeType)
                {	
                    case XmlNodeType.Element:
                        // Set before dispatch because every branch below moves the reader beyond
                        // the current element, either by reading its content or by Skip. For
                        // example, after <Port>5900</Port> is consumed the reader is already on
                        // the next sibling, such as <Host>, and the loop examines it without
                        // calling Read again.
                        advanced = true;
                        // The lookup decides which reader runs. That reader must also list the
                        // same name; otherwise the element is consumed and silently dropped.
                        switch (GetPropertyType(s_vncConnectionProperties, reader.Name))
                        {
                                case ConnectionLoaderPropertyType.Bool:
                                    ReadVNCConnectionProperties(value, reader);
                                    break;

                                case ConnectionLoaderPropertyType.Enum:
                                    ReadVNCConnectionProperties2(value, reader);
                                    break;

                                case ConnectionLoaderPropertyType.Int:
                                    ReadVNCConnectionProperties3(value, reader);
                                    break;

                                case ConnectionLoaderPropertyType.String:
                                    ReadVNCConnectionProperties4(value, reader);
                                    break;

                            default:
                                // NotHandled gets the name before Skip moves the reader past the
                                // whole element, including any nested children.
                                NotHandled(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    case XmlNodeType.EndElement:
                        // Only the closing tag with the expected name ends the loop. The nodeName
                        // parameter lets callers reuse this reader for a container named something
                        // other than VNCConnection.
                        if (reader.Name == nodeName)
                        {
                            finished = true;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for a self-closing AddOnConnection element, even when the caller passed an
        /// instance in. Otherwise it fills the given instance, or a new one, and returns it.
        /// </summary>
        static private AddOnConnection ReadAddOnConnection(XmlReader reader, AddOnConnection value)
		{
			if (reader.IsEmptyElement)
			{
				return null;
			}

            // A fresh AddOnConnection is created only when the caller supplied none, so a supplied
            // instance keeps any values it already had.
            if (value == null) value = new AddOnConnection();

			// The "AddOnConnection" name is passed on to MultiReadMultiProperties.
			MultiReadMultiProperties(reader, value, "AddOnConnection");

			return value;
		}

		/// <summary>
		/// Builds an array of commands from the children of a collection element. A self-closing
		/// collection yields an empty array rather than null.
		/// </summary>
		static private VPNConnectionCommand[] ReadVPNConnectionCommandCollection(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				return new VPNConnectionCommand[0];
			}

			List<VPNConnectionCommand> value = new List<VPNConnectionCommand>();
			while (reader.Read())
			{
				var type = reader.NodeType;
				switch (type)
				{
					// Every child element is treated as a command, whatever its tag name.
					case XmlNodeType.Element:
						// A new command is created per element so the array entries never share
						// state.
						var command = new VPNConnectionCommand();
						ReadVPNConnectionCommand(reader, command, "VPNConnectionCommand");

						value.Add(command);
						break;

					// The first end tag seen is taken as the collection's close. This holds as
					// long as ReadVPNConnectionCommand leaves the reader past each command's own
					// end tag.
					case XmlNodeType.EndElement:
						return value.ToArray();
				}
			}

			// Reached only when the stream ends before the collection's closing tag; the commands
			// gathered so far are returned.
			return value.ToArray();
		}
        /// <summary>
        /// Handles boolean VPN elements by the same pattern as the VNC readers: capture the name,
        /// consume the text, then match. A name not listed here is consumed without changing the
        /// connection.
        /// </summary>
        static private void ReadVPNConnectionProperties2(VPNConnection value, XmlReader reader)
        {
            // Captured first for the same reason as in the VNC readers: reading the content moves
            // the reader off this element.
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "AutoClose")
            {
                value.AutoClose = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "CiscoAcceptContinuePrompt")
            {
                value.CiscoAcceptContinuePrompt = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "CiscoNoCertPwd")
            {
                value.CiscoNoCertPwd = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "CiscoPromptForPassword")
            {
                value.CiscoPromptForPassword = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "CiscoWaitForExit")
            {
                value.CiscoWaitForExit = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "CustomWaitForExit")
            {
                value.CustomWaitForExit = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "Enabled")
            {
                value.Enabled = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "Force64Bit")
            {
                value.Force64Bit = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "ForceAllowMultipleConnections")
            {
                value.ForceAllowMultipleConnections = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "ForceBackground")
            {
                value.ForceBackground = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "GoOfflineOnConnect")
            {
                value.GoOfflineOnConnect = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "GoOnlineOnDisconnect")
            {
                value.GoOnlineOnDisconnect = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "IgnoreErrorCode")
            {
                value.IgnoreErrorCode = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "IsAfterConnectCommandEnabled")
            {
                value.IsAfterConnectCommandEnabled = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "IsBeforeDisconnectCommandEnabled")
            {
                value.IsBeforeDisconnectCommandEnabled = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "IsCompressed")
            {
                value.IsCompressed = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "OverrideParent")
            {
                value.OverrideParent = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "OverrideVisibility")
            {
                value.OverrideVisibility = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "SendCredentialsThroughKeystrokes")
            {
                value.SendCredentialsThroughKeystrokes = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "ShowConsoleError")
            {
                value.ShowConsoleError = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseAdapterToDetectOpened")
            {
                value.UseAdapterToDetectOpened = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseCertificateOnly")
            {
                value.UseCertificateOnly = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseConnectionManagerAdministratorKit")
            {
                value.UseConnectionManagerAdministratorKit = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseDynamicPort")
            {
                value.UseDynamicPort = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UsePrivateLinkedSession")
            {
                value.UsePrivateLinkedSession = (bool)ReadBoolean(element);
                return;
            }

            if (nodeName == "UseUnifiedVPN")
            {
                value.UseUnifiedVPN = (bool)ReadBoolean(element);
                return;
            }
        }

        /// <summary>
        /// Handles the one VPN byte-array property. ReadByteArray turns the element text into the
        /// PhonebookEmbeddedBytes value, and any other name reaching this method is consumed and
        /// ignored.
        /// </summary>
        static private void ReadVPNConnectionProperties3(VPNConnection value, XmlReader reader)
        {
            string nodeName = reader.Name;
            string element = reader.ReadElementContentAsString();
            if (nodeName == "PhonebookEmbeddedBytes")
            {
                value.PhonebookEmbeddedBytes = ReadByteArray(element);
                return;
            }
        }
    }
}
