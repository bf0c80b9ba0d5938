/*
 * Reads connection settings from XML into connection objects with a forward-only XmlReader. A
 * properties loop for each connection kind walks the child elements of the current element. For
 * each element name it asks GetPropertyMappingType which kind of value the name maps to in a
 * per-type table, then hands the element to a typed loader. That loader reads the element's text,
 * converts it with StringToBool, StringToInt or ReadEnumFromString, and sets the matching
 * property. Names with no usable mapping are reported to OnFallBackPropertiesExecution and
 * skipped. Each loop expects the reader on the connection's start tag and stops at the end tag
 * named by elementEnd.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business.ExternalTools;
using System.Xml;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Collects every child element of the current element as an item filled in by
        /// LoadXmlProperties. A self-closing element yields a zero-length array without moving the
        /// reader.
        /// </summary>
        private static WebCustomAutoFillHtmlItem[] LoadWebBrowserCustomAutofillHtmlItem(XmlReader reader)
        {
            if (reader.IsEmptyElement)
                return new WebCustomAutoFillHtmlItem[0];
            List<WebCustomAutoFillHtmlItem> CustomAutoFillHtmlitems = new List<WebCustomAutoFillHtmlItem>();
            // Text, whitespace and comment nodes fall through the switch and are ignored.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement:
                        // The first end tag reached ends the list. LoadXmlProperties therefore has
                        // to leave the reader past each item's own end tag, or the list would stop
                        // after the first item.
                        return CustomAutoFillHtmlitems.ToArray();
                    case XmlNodeType.Element:
                        WebCustomAutoFillHtmlItem _item = new WebCustomAutoFillHtmlItem();
                        LoadXmlProperties(reader, _item, "WebCustomAutoFillHtmlItem");
                        CustomAutoFillHtmlitems.Add(_item);
                        break;
                }
            }
            // Reached only when the input runs out before an end tag; the items read so far are
            // still returned.
            return CustomAutoFillHtmlitems.ToArray();
        }
        /// <summary>
        /// Handles properties that hold nested structures, chosen by element name. AddOn passes the
        /// current value to the legacy loader, which returns the value to store. Any other name, or
        /// a self-closing element, returns without reading, leaving the reader where it was.
        /// </summary>
        private static void LoadVPNConnectionMacComplex(VPNConnectionMac connection, XmlReader reader)
        {
            if (reader.IsEmptyElement)
                return;
            string property = reader.Name;
            switch (property)
            {
                case "AddOn":
                    connection.AddOn = LoadLegacyVPNConnectionCommandMac(reader, connection.AddOn);
                    break;
                case "VPNConnectionCommands":
                    connection.VPNConnectionCommands = LoadVPNConnectionCommandList(reader);
                    break;
            }
        }
        /// <summary>
        /// elementEnd names the end tag that ends this block, so the same loop can read a wrapper
        /// element with another name.
        /// </summary>
        private static void LoadVPNConnectionMacProperties(XmlReader reader, VPNConnectionMac connection, string elementEnd = "VPNConnectionMac")
        {
            if (reader.IsEmptyElement)
                return;

            bool finished = false;
            bool advanced = false;
            // When advanced is true, the previous loader has already moved the reader to the node
            // after its element, so Read must not be called again. For example, with
            // <A>1</A><B>2</B>, reading A leaves the reader on <B>. An extra Read would land on
            // B's text and B would never be loaded.
            while (!finished && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // The typed loaders call ReadElementContentAsString and the fallback calls
                        // Skip. Both leave the reader on the next sibling.
                        advanced = true;
                        switch (GetPropertyMappingType(s_vpnConnectionMacProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool: LoadVPNConnectionMacBool(connection, reader); break;
                            case ConnectionLoaderPropertyType.ByteArray: LoadVPNConnectionMacBytearray(connection, reader); break;
                            case ConnectionLoaderPropertyType.Enum: LoadVPNConnectionMacEnum(connection, reader); break;
                            case ConnectionLoaderPropertyType.Int: LoadVPNConnectionMacInt(connection, reader); break;
                            // The complex loader may return with the reader still on or inside its
                            // element, so the loop has to Read on.
                            case ConnectionLoaderPropertyType.Complex: LoadVPNConnectionMacComplex(connection, reader); advanced = false; break;
                            case ConnectionLoaderPropertyType.String: LoadVPNConnectionMacString(connection, reader); break;
                            case ConnectionLoaderPropertyType.NullOrEmpty:
                            default:
                                // Skip passes over the whole unknown subtree, children included,
                                // so advanced stays true.
                                OnFallBackPropertiesExecution(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    // End tags with other names, such as those of nested elements, are passed
                    // over. Only the named one stops the loop.
                    case XmlNodeType.EndElement:
                        if (reader.Name == elementEnd)
                            finished = true;
                        break;
                }
            }
        }
        /// <summary>
        /// The name is taken before ReadElementContentAsString, because that call moves the reader
        /// and Name would then belong to the next node. The element is consumed even when the name
        /// matches no case, which keeps the caller's loop in step.
        /// </summary>
        private static void LoadWaykConnectionBool(WaykConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            var value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "Scaled": connection.Scaled = StringToBool(value); break;
                case "UseWaykDen": connection.UseWaykDen = StringToBool(value); break;
            }
        }
        /// <summary>
        /// Converts the element text with ReadEnumFromString into the enum type of each named
        /// property. Names with no case are read and dropped.
        /// </summary>
        private static void LoadWaykConnectionEnum(WaykConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            var value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "QualityMode": connection.QualityMode = ReadEnumFromString<WaykQualityMode>(value); break;
                case "WaykDenSource": connection.WaykDenSource = ReadEnumFromString<WaykDenSource>(value); break;
                case "PreferredAuthType": connection.PreferredAuthType = ReadEnumFromString<WaykAuthType>(value); break;
                case "MacUseOpenGL": connection.MacUseOpenGL = ReadEnumFromString<DefaultBoolean>(value); break;
            }
        }
        /// <summary>
        /// Stores the element text unchanged; an element with no content gives an empty string.
        /// </summary>
        private static void LoadWaykConnectionString(WaykConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            string value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "Host": connection.Host = value; break;
                case "DenAddress": connection.DenAddress = value; break;
                case "SafePassword": connection.SafePassword = value; break;
            }
        }
        /// <summary>
        /// Port is the only int property handled here. Its text goes through StringToInt.
        /// </summary>
        private static void LoadWaykConnectionInt(WaykConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            var value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "Port": connection.Port = StringToInt(value); break;
            }
        }
        /// <summary>
        /// Same loop as the VPN one, but there are no ByteArray or Complex branches. Names mapped
        /// to those kinds reach the default branch and are reported and skipped.
        /// </summary>
        private static void LoadWaykConnectionProperties(XmlReader reader, WaykConnection connection, string elementEnd = "WaykConnection")
        {
            if (reader.IsEmptyElement)
                return;

            bool finished = false;
            bool advanced = false;
            // advanced avoids a second Read after a loader has already moved past its element.
            // Without it, the next sibling would be skipped.
            while (!finished && (advanced || reader.Read()))
            {
                advanced = false;
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        advanced = true;
                        switch (GetPropertyMappingType(s_waykConnectionProperties, reader.Name))
                        {
                            case ConnectionLoaderPropertyType.Bool: LoadWaykConnectionBool(connection, reader); break;
                            case ConnectionLoaderPropertyType.Enum: LoadWaykConnectionEnum(connection, reader); break;
                            case ConnectionLoaderPropertyType.Int: LoadWaykConnectionInt(connection, reader); break;
                            case ConnectionLoaderPropertyType.String: LoadWaykConnectionString(connection, reader); break;
                            case ConnectionLoaderPropertyType.NullOrEmpty:
                            default:
                                OnFallBackPropertiesExecution(reader.Name);
                                reader.Skip();
                                break;
                        }
                        break;
                    // The loop ends only at an end tag named elementEnd; other end tags are passed
                    // over.
                    case XmlNodeType.EndElement:
                        if (reader.Name == elementEnd)
                            finished = true;
                        break;
                }
            }
        }
        /// <summary>
        /// Each name maps to one boolean property through StringToBool. The element is read even
        /// when no case matches, so the caller's loop always moves past it.
        /// </summary>
        private static void LoadWebConnectionBool(WebConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            string value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "AlwaysLaunchOnProtocolRequest": connection.AlwaysLaunchOnProtocolRequest = StringToBool(value); break;
                case "AutoFillLogin": connection.AutoFillLogin = StringToBool(value); break;
                case "AutomaticRefresh": connection.AutomaticRefresh = StringToBool(value); break;
                case "AutoSubmit": connection.AutoSubmit = StringToBool(value); break;
                case "DisableAutomation": connection.DisableAutomation = StringToBool(value); break;
                case "DisableAutoSubmit": connection.DisableAutoSubmit = StringToBool(value); break;
                case "EnableKeyboardShortcuts": connection.EnableKeyboardShortcuts = StringToBool(value); break;
                case "EnableWebBrowserExtension": connection.EnableWebBrowserExtension = StringToBool(value); break;
                case "Force32Bit": connection.Force32Bit = StringToBool(value); break;
                case "ForceHttps": connection.ForceHttps = StringToBool(value); break;
                case "IgnoreCertificateAuthentication": connection.IgnoreCertificateAuthentication = StringToBool(value); break;
                case "IgnoreCertificateErrors": connection.IgnoreCertificateErrors = StringToBool(value); break;
                case "NoMerge": connection.NoMerge = StringToBool(value); break;
                case "PrivateSession": connection.PrivateSession = StringToBool(value); break;
                case "PromptForCredentials": connection.PromptForCredentials = StringToBool(value); break;
                case "ProxyPromptForCredentials": connection.ProxyPromptForCredentials = StringToBool(value); break;
                case "ScriptErrorsSuppressed": connection.ScriptErrorsSuppressed = StringToBool(value); break;
                case "ShowFavicon": connection.ShowFavicon = StringToBool(value); break;
                case "ShowToolbar": connection.ShowToolbar = StringToBool(value); break;
                case "ShowUrl": connection.ShowUrl = StringToBool(value); break;
                case "SubmitWithoutUserName": connection.SubmitWithoutUserName = StringToBool(value); break;
                case "UrlEncodeBasicAuthentication": connection.UrlEncodeBasicAuthentication = StringToBool(value); break;
                case "UseBasicAuthentication": connection.UseBasicAuthentication = StringToBool(value); break;
                case "UseRegularExpression": connection.UseRegularExpression = StringToBool(value); break;
            }
        }
        /// <summary>
        /// Each case converts the text into that property's own enum type. UseLegacyClick uses
        /// DefaultBoolean rather than bool, so it sits here and not with the boolean loader.
        /// </summary>
        private static void LoadWebConnectionEnum(WebConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            var value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "AuthenticationMode": connection.AuthenticationMode = ReadEnumFromString<WebBrowserAuthenticationMode>(value); break;
                case "BrowserExtensionLinkerCompareType": connection.BrowserExtensionLinkerCompareType = ReadEnumFromString<BrowserExtensionLinkerCompareType>(value); break;
                case "ChromeProxyType": connection.ChromeProxyType = ReadEnumFromString<ChromeProxyType>(value); break;
                case "MozillaManualProxyConfigurationProxyType": connection.MozillaManualProxyConfigurationProxyType = ReadEnumFromString<MozillaManualProxyConfigurationProxyType>(value); break;
                case "MozillaProxyType": connection.MozillaProxyType = ReadEnumFromString<MozillaNetworkProxyType>(value); break;
                case "OTPCodeSize": connection.OTPCodeSize = ReadEnumFromString<OTPCodeSize>(value); break;
                case "OTPHashAlgorithm": connection.OTPHashAlgorithm = ReadEnumFromString<OTPHashAlgorithm>(value); break;
                case "ProxyCredentialSource": connection.ProxyCredentialSource = ReadEnumFromString<CredentialSourceMode>(value); break;
                case "TabPageMode": connection.TabPageMode = ReadEnumFromString<WebTabPageMode>(value); break;
                case "UseLegacyClick": connection.UseLegacyClick = ReadEnumFromString<DefaultBoolean>(value); break;
                case "WebBrowserSubApplication": connection.WebBrowserSubApplication = ReadEnumFromString<WebBrowserSubApplication>(value); break;
            }

        }
        /// <summary>
        /// Six named properties are converted with StringToInt. Unlisted names are read and
        /// dropped, so the reader still moves past the element.
        /// </summary>
        private static void LoadWebConnectionInt(WebConnection connection, XmlReader reader)
        {
            string property = reader.Name;
            var value = reader.ReadElementContentAsString();
            switch (property)
            {
                case "AutomaticRefreshTime": connection.AutomaticRefreshTime = StringToInt(value); break;
                case "DelayedRefreshTime": connection.DelayedRefreshTime = StringToInt(value); break;
                case "OTPTimeStep": connection.OTPTimeStep = StringToInt(value); break;
                case "ProxyPort": connection.ProxyPort = StringToInt(value); break;
                case "ResubmitTimeout": connection.ResubmitTimeout = StringToInt(value); break;
                case "ZoomFactor": connection.ZoomFactor = StringToInt(value); break;
            }
        }
    }
}
