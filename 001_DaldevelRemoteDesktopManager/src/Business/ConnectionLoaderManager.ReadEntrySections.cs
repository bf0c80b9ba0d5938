/*
 * Dispatches one XML element of a serialized connection to the reader for the matching section of
 * a Connection. ReadXmlConnection looks at the current element name and, for each recognised
 * section, hands the reader and the section object the connection already holds to a ReadXml
 * overload, together with the same name it matched on. Two branches differ: AddOn stores the value
 * returned by ReadXml back into the property, and the sub-connection element replaces the
 * connection's Children with what ReadXmlChildrenConnections builds. Empty elements and
 * unrecognised names change nothing and leave the reader where it was, so any skipping of such
 * elements is left to the caller.
 */
using Java.Security;
using System.Security.Cryptography;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills one section of connection from the element the reader is positioned on and returns
        /// nothing, so results reach the caller only through properties of connection. reader.Name
        /// and IsEmptyElement are read at entry, so the reader should be on a start tag: on an end
        /// tag IsEmptyElement is false and Name is still the element name, so a closing
        /// &lt;/RDP&gt; would be dispatched just like an opening one.
        /// </summary>
        static void ReadXmlConnection(Connection connection, XmlReader reader)
        {
            // A self-closing element such as <RDP/> carries no content, so the method returns here
            // and connection.RDP keeps whatever values it already had; <RDP></RDP> is not empty in
            // XmlReader's sense and goes on to ReadXml. Because this check comes before the
            // switch, an empty sub-connection element also leaves Children untouched instead of
            // replacing it.
            if (reader.IsEmptyElement)
                return;
            // A switch on a string compares ordinally and case-sensitively, so "rdp" or "Rdp"
            // match no label and fall through with no effect, as does any name without a case. The
            // labels mix literals with MetaInformation.XML constants; those must be compile-time
            // constants, and two labels with the same value do not compile, so a constant can
            // never share its value with one of the literal names here.
            switch (reader.Name)
            {
                case "ActiveDirectoryConsole":
                    // Here and in the other three-argument calls the section object is passed as a
                    // property value, not by ref, so ReadXml cannot replace what the connection
                    // holds and can only work on that object; the name given as the last argument
                    // is in every case the same string the label matched.
                    ReadXml(reader, connection.ActiveDirectoryConsole, "ActiveDirectoryConsole");
                    break;
                case "AddOn":
                    // AddOn alone assigns ReadXml's return value back to the property, so this
                    // reader may hand back a different object rather than filling the existing
                    // one, and it is not given an element name.
                    connection.AddOn = ReadXml(reader, connection.AddOn);
                    break;
                case "Agent":
                    ReadXml(reader, connection.Agent, "Agent");
                    break;
                case "Aws":
                    ReadXml(reader, connection.Aws, "Aws");
                    break;
                case "Azure":
                    ReadXml(reader, connection.Azure, "Azure");
                    break;
                case "AzureStorage":
                    ReadXml(reader, connection.AzureStorage, "AzureStorage");
                    break;
                // A label drawn from MetaInformation.XML matches whatever value that constant
                // holds, so changing the constant changes which element name this branch accepts
                // with no edit here; the same constant is passed on as the third argument, keeping
                // the matched name and the name given to ReadXml in step.
                case MetaInformation.XML.XML_BEYOND_TRUST_PASSWORD_SAFE_CONSOLE:
                    ReadXml(reader, connection.BeyondTrustPasswordSafeConsole, MetaInformation.XML.XML_BEYOND_TRUST_PASSWORD_SAFE_CONSOLE);
                    break;
                case "BoxNet":
                    ReadXml(reader, connection.BoxNet, "BoxNet");
                    break;
                case MetaInformation.XML.XML_ELEMENT_CHROME_REMOTE_DESKTOP:
                    ReadXml(reader, connection.ChromeRemoteDesktop, MetaInformation.XML.XML_ELEMENT_CHROME_REMOTE_DESKTOP);
                    break;
                case MetaInformation.XML.XML_CITRIX:
                    ReadXml(reader, connection.Citrix, MetaInformation.XML.XML_CITRIX);
                    break;
                case "Cmd":
                    ReadXml(reader, connection.Cmd, "Cmd");
                    break;
                case MetaInformation.XML.XML_CONTROL_UP_ROOT:
                    ReadXml(reader, connection.ControlUp, MetaInformation.XML.XML_CONTROL_UP_ROOT);
                    break;
                case "Credentials":
                    ReadXml(reader, connection.Credentials, "Credentials");
                    break;
                case MetaInformation.XML.XML_ELEMENT_CUSTOMER:
                    ReadXml(reader, connection.Customer, MetaInformation.XML.XML_ELEMENT_CUSTOMER);
                    break;
                case MetaInformation.XML.XML_ELEMENT_DAMEWARE:
                    ReadXml(reader, connection.Dameware, MetaInformation.XML.XML_ELEMENT_DAMEWARE);
                    break;
                case "DataEntry":
                    ReadXml(reader, connection.DataEntry, "DataEntry");
                    break;
                case MetaInformation.XML.XML_ELEMENT_DATA_REPORT:
                    ReadXml(reader, connection.DataReport, MetaInformation.XML.XML_ELEMENT_DATA_REPORT);
                    break;
                case MetaInformation.XML.XML_ELEMENT_DESK_ROLL:
                    ReadXml(reader, connection.DeskRoll, MetaInformation.XML.XML_ELEMENT_DESK_ROLL);
                    break;
                case "Document":
                    ReadXml(reader, connection.Document, "Document");
                    break;
                case MetaInformation.XML.XML_ELEMENT_DROP_BOX:
                    ReadXml(reader, connection.DropBox, MetaInformation.XML.XML_ELEMENT_DROP_BOX);
                    break;
                case MetaInformation.XML.XML_ELEMENT_EVENTS:
                    ReadXml(reader, connection.Events, MetaInformation.XML.XML_ELEMENT_EVENTS);
                    break;
                case MetaInformation.XML.XML_ELEMENT_FILE_EXPLORER:
                    ReadXml(reader, connection.FileExplorer, MetaInformation.XML.XML_ELEMENT_FILE_EXPLORER);
                    break;
                case "Ftp":
                    ReadXml(reader, connection.Ftp, "Ftp");
                    break;
                case MetaInformation.XML.XML_ELEMENT_GOOGLE_CLOUD:
                    ReadXml(reader, connection.GoogleCloud, MetaInformation.XML.XML_ELEMENT_GOOGLE_CLOUD);
                    break;
                case MetaInformation.XML.XML_ELEMENT_GOOGLE_DRIVE:
                    ReadXml(reader, connection.GoogleDrive, MetaInformation.XML.XML_ELEMENT_GOOGLE_DRIVE);
                    break;
                case MetaInformation.XML.XML_ELEMENT_GOTO_ASSIST:
                    ReadXml(reader, connection.GotoAssist, MetaInformation.XML.XML_ELEMENT_GOTO_ASSIST);
                    break;
                case MetaInformation.XML.XML_ELEMENT_GROUP_DETAILS:
                    ReadXml(reader, connection.GroupDetails, MetaInformation.XML.XML_ELEMENT_GROUP_DETAILS);
                    break;
                case "HostDetails":
                    ReadXml(reader, connection.HostDetails, "HostDetails");
                    break;
                // Element and property names need not agree: the XML_ELEMENT_HP label feeds HpRGS,
                // and further down XML_ELEMENT_S3_BUCKET feeds S3, XML_ELEMENT_SKY_DRIVE feeds
                // SkyDrive, XML_ELEMENT_SSH_TERMINAL_CONSOLE feeds TerminalConsole and XML_WVP
                // feeds WindowsVirtualPC, so the property cannot be inferred from the element name
                // alone.
                case MetaInformation.XML.XML_ELEMENT_HP:
                    ReadXml(reader, connection.HpRGS, MetaInformation.XML.XML_ELEMENT_HP);
                    break;
                case MetaInformation.XML.XML_ELEMENT_HYPER_V:
                    ReadXml(reader, connection.HyperV, MetaInformation.XML.XML_ELEMENT_HYPER_V);
                    break;
                case MetaInformation.XML.XML_ELEMENT_I_DRAC:
                    ReadXml(reader, connection.IDrac, MetaInformation.XML.XML_ELEMENT_I_DRAC);
                    break;
                case "ILO":
                    ReadXml(reader, connection.ILO, "ILO");
                    break;
                case "Intel":
                    ReadXml(reader, connection.Intel, "Intel");
                    break;
                case MetaInformation.XML.XML_ELEMENT_INVENTORY_REPORT:
                    ReadXml(reader, connection.InventoryReport, MetaInformation.XML.XML_ELEMENT_INVENTORY_REPORT);
                    break;
                case "ITerm":
                    ReadXml(reader, connection.ITerm, "ITerm");
                    break;
                // Jump, JumpCommand and JumpDesktop each have their own label and their own
                // property; an element matching one of them only reaches that one section.
                case MetaInformation.XML.XML_ELEMENT_Jump:
                    ReadXml(reader, connection.Jump, MetaInformation.XML.XML_ELEMENT_Jump);
                    break;
                case MetaInformation.XML.XML_ELEMENT_JUMP_COMMAND:
                    ReadXml(reader, connection.JumpCommand, MetaInformation.XML.XML_ELEMENT_JUMP_COMMAND);
                    break;
                case MetaInformation.XML.XML_ELEMENT_JUMP_DESKTOP:
                    ReadXml(reader, connection.JumpDesktop, MetaInformation.XML.XML_ELEMENT_JUMP_DESKTOP);
                    break;
                case MetaInformation.XML.XML_ELEMENT_LOG_ME_IN:
                    ReadXml(reader, connection.LogMeIn, MetaInformation.XML.XML_ELEMENT_LOG_ME_IN);
                    break;
                case MetaInformation.XML.XML_ELEMENT_META_INFORMATION:
                    ReadXml(reader, connection.MetaInformation, MetaInformation.XML.XML_ELEMENT_META_INFORMATION);
                    break;
                case "PCAnywhere":
                    ReadXml(reader, connection.PCAnywhere, "PCAnywhere");
                    break;
                case "PlayList":
                    ReadXml(reader, connection.PlayList, "PlayList");
                    break;
                case "PowerShell":
                    ReadXml(reader, connection.PowerShell, "PowerShell");
                    break;
                case MetaInformation.XML.XML_ELEMENT_PROXY_SERVER:
                    ReadXml(reader, connection.ProxyServer, MetaInformation.XML.XML_ELEMENT_PROXY_SERVER);
                    break;
                case MetaInformation.XML.XML_ELEMENT_PROXY_TUNNEL:
                    ReadXml(reader, connection.ProxyTunnel, MetaInformation.XML.XML_ELEMENT_PROXY_TUNNEL);
                    break;
                // Mac variants such as ProxyTunnelMac, TerminalMac and VPNMac are separate
                // sections with their own element names; reading one of them does not touch its
                // non-Mac counterpart, so a connection can carry both sets independently.
                case MetaInformation.XML.XML_ELEMENT_PROXY_TUNNEL_MAC:
                    ReadXml(reader, connection.ProxyTunnelMac, MetaInformation.XML.XML_ELEMENT_PROXY_TUNNEL_MAC);
                    break;
                case MetaInformation.XML.XML_ELEMENT_PUTTY:
                    ReadXml(reader, connection.Putty, MetaInformation.XML.XML_ELEMENT_PUTTY);
                    break;
                case MetaInformation.XML.XML_ELEMENT_RADMIN:
                    ReadXml(reader, connection.Radmin, MetaInformation.XML.XML_ELEMENT_RADMIN);
                    break;
                case "RDCommander":
                    ReadXml(reader, connection.RDCommander, "RDCommander");
                    break;
                case MetaInformation.XML.XML_RDP:
                    ReadXml(reader, connection.RDP, MetaInformation.XML.XML_RDP);
                    break;
                case "RemoteAssistance":
                    ReadXml(reader, connection.RemoteAssistance, "RemoteAssistance");
                    break;
                case MetaInformation.XML.XML_ELEMENT_REMOTE_COMMAND:
                    ReadXml(reader, connection.RemoteCommand, MetaInformation.XML.XML_ELEMENT_REMOTE_COMMAND);
                    break;
                case MetaInformation.XML.XML_ELEMENT_REPORT_TOOL:
                    ReadXml(reader, connection.ReportTool, MetaInformation.XML.XML_ELEMENT_REPORT_TOOL);
                    break;
                case "Root":
                    ReadXml(reader, connection.Root, "Root");
                    break;
                case MetaInformation.XML.XML_ELEMENT_RUN_AS_CONNECTION:
                    ReadXml(reader, connection.RunAsConnection, MetaInformation.XML.XML_ELEMENT_RUN_AS_CONNECTION);
                    break;
                case MetaInformation.XML.XML_ELEMENT_S3_BUCKET:
                    ReadXml(reader, connection.S3, MetaInformation.XML.XML_ELEMENT_S3_BUCKET);
                    break;
                case MetaInformation.XML.XML_ELEMENT_S_CP:
                    ReadXml(reader, connection.Scp, MetaInformation.XML.XML_ELEMENT_S_CP);
                    break;
                case MetaInformation.XML.XML_ELEMENT_SCREEN_CONNECT:
                    ReadXml(reader, connection.ScreenConnect, MetaInformation.XML.XML_ELEMENT_SCREEN_CONNECT);
                    break;
                case "Script":
                    ReadXml(reader, connection.Script, "Script");
                    break;
                case "Security":
                    ReadXml(reader, connection.Security, "Security");
                    break;
                case MetaInformation.XML.XML_ELEMENT_SHORTCUT:
                    ReadXml(reader, connection.Shortcut, MetaInformation.XML.XML_ELEMENT_SHORTCUT);
                    break;
                case MetaInformation.XML.XML_ELEMENT_SKY_DRIVE:
                    ReadXml(reader, connection.SkyDrive, MetaInformation.XML.XML_ELEMENT_SKY_DRIVE);
                    break;
                case MetaInformation.XML.XML_ELEMENT_SNMP_REPORT:
                    ReadXml(reader, connection.SNMPReport, MetaInformation.XML.XML_ELEMENT_SNMP_REPORT);
                    break;
                case MetaInformation.XML.XML_ELEMENT_SPICEWORKS:
                    ReadXml(reader, connection.Spiceworks, MetaInformation.XML.XML_ELEMENT_SPICEWORKS);
                    break;
                case MetaInformation.XML.XML_ELEMENT_SPLUNK:
                    ReadXml(reader, connection.Splunk, MetaInformation.XML.XML_ELEMENT_SPLUNK);
                    break;
                case MetaInformation.XML.XML_ELEMENT_STATS:
                    ReadXml(reader, connection.Stats, MetaInformation.XML.XML_ELEMENT_STATS);
                    break;
                case "Sync":
                    ReadXml(reader, connection.Sync, "Sync");
                    break;
                case MetaInformation.XML.XML_ELEMENT_TEAM_VIEWER:
                    ReadXml(reader, connection.TeamViewer, MetaInformation.XML.XML_ELEMENT_TEAM_VIEWER);
                    break;
                case "TeamViewerConsole":
                    ReadXml(reader, connection.TeamViewerConsole, "TeamViewerConsole");
                    break;
                case "Template":
                    ReadXml(reader, connection.Template, "Template");
                    break;
                case "Terminal":
                    ReadXml(reader, connection.Terminal, "Terminal");
                    break;
                // The label is the SSH terminal console constant while the target is
                // TerminalConsole, distinct from the Terminal and TerminalMac sections matched by
                // the literal names above and below.
                case MetaInformation.XML.XML_ELEMENT_SSH_TERMINAL_CONSOLE:
                    ReadXml(reader, connection.TerminalConsole, MetaInformation.XML.XML_ELEMENT_SSH_TERMINAL_CONSOLE);
                    break;
                case "TerminalMac":
                    ReadXml(reader, connection.TerminalMac, "TerminalMac");
                    break;
                case MetaInformation.XML.XML_ELEMENT_TOOLS:
                    ReadXml(reader, connection.Tools, MetaInformation.XML.XML_ELEMENT_TOOLS);
                    break;
                case MetaInformation.XML.XML_ELEMENT_VIRTUAL_BOX:
                    ReadXml(reader, connection.VirtualBox, MetaInformation.XML.XML_ELEMENT_VIRTUAL_BOX);
                    break;
                case MetaInformation.XML.XML_ELEMENT_VIRTUAL_PC:
                    ReadXml(reader, connection.VirtualPC, MetaInformation.XML.XML_ELEMENT_VIRTUAL_PC);
                    break;
                case MetaInformation.XML.XML_VMRC:
                    ReadXml(reader, connection.VMRC, MetaInformation.XML.XML_VMRC);
                    break;
                case MetaInformation.XML.XML_ELEMENT_V_MWARE:
                    ReadXml(reader, connection.VMWare, MetaInformation.XML.XML_ELEMENT_V_MWARE);
                    break;
                case MetaInformation.XML.XML_ELEMENT_VNC:
                    ReadXml(reader, connection.VNC, MetaInformation.XML.XML_ELEMENT_VNC);
                    break;
                case MetaInformation.XML.XML_ELEMENT_VPN:
                    ReadXml(reader, connection.VPN, MetaInformation.XML.XML_ELEMENT_VPN);
                    break;
                case "VPNMac":
                    ReadXml(reader, connection.VPNMac, "VPNMac");
                    break;
                case MetaInformation.XML.XML_WAYK:
                    ReadXml(reader, connection.Wayk, MetaInformation.XML.XML_WAYK);
                    break;
                case MetaInformation.XML.XML_WEB:
                    ReadXml(reader, connection.Web, MetaInformation.XML.XML_WEB);
                    break;
                case MetaInformation.XML.XML_WEB_DAV:
                    ReadXml(reader, connection.WebDav, MetaInformation.XML.XML_WEB_DAV);
                    break;
                case MetaInformation.XML.XML_WVP:
                    ReadXml(reader, connection.WindowsVirtualPC, MetaInformation.XML.XML_WVP);
                    break;
                case MetaInformation.XML.XML_XEN_SERVER:
                    ReadXml(reader, connection.XenServer, MetaInformation.XML.XML_XEN_SERVER);
                    break;
                case "XWindow":
                    ReadXml(reader, connection.XWindow, "XWindow");
                    break;
                case MetaInformation.XML.XML_ELEMENT_SUBCONNECTION:
                    // The sub-connection element is the only branch that writes a new collection:
                    // Children is replaced outright by what ReadXmlChildrenConnections returns, so
                    // if one connection element holds two such elements, the second overwrites the
                    // result of the first rather than adding to it.
                    connection.Children = ReadXmlChildrenConnections(reader);
                    break;
            }
        }
    }
}
