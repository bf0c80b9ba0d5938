/*
 * Holds the XML shape of an imported connection document for XmlSerializer. RTSZDocument is the
 * root, and its Items array keeps every child element in document order. Each child becomes the
 * RoyalBase subclass that its element name selects, such as a folder, credential, gateway or
 * connection. Every value is kept as a raw string, so later code has to convert it. HasPassword
 * tells whether an item has a secret: RoyalBase checks CredentialPassword, and a subclass
 * overrides it when it keeps its secret in its own property.
 */
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

#pragma warning disable 1591 // disable warning for missing comments in auto generated code

namespace Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV3
{
    //<RoyalFolder ID="FOLDERID" Name="RC4String" Created="DateTime" CreatedBy="RC4String" Modified="DateTime" ModifiedBy="RC4String" ParentID="FOLDERID" CredentialID="CREDID" SecureGatewayID="GATEID" Description="MLBString" />
    //<RoyalSecureGateway ID="SGID" Name="RC4String" Created="DateTime" CreatedBy="RC4String" Modified="DateTime" ModifiedBy="RC4String" ParentID="FOLDERID" CredentialID="CREDID" SecureGatewayID="GATEID" SecureGatewayHost="MLBString" SecureGatewayPort="RC4String" SecureGatewayCredentialMode="Inherit|UserPassword" SecureGatewayCredentialName="RC4String" SecureGatewayUsername="RC4String" SecureGatewayPassword="ENCRYPTEDMLBString" />

    public class RoyalBase : ICredential
    {
        /*
        <xs:attribute name="CredentialID" type="xs:string" use="required"/>
        <xs:attribute name="CredentialFromParent" type="xs:string" use="required"/>
        <xs:attribute name="CredentialMode" type="xs:string" use="required"/>
        <xs:attribute name="CredentialName" type="xs:decimal" use="required"/>
        <xs:attribute name="CredentialPassword" type="xs:string" use="optional"/>
        <xs:attribute name="CredentialUsername" type="xs:string" use="required"/>
        <xs:attribute name="Created" type="xs:string" use="required"/>
        <xs:attribute name="CreatedBy" type="xs:string" use="required"/>
        <xs:attribute name="ID" type="xs:string" use="required"/>
        <xs:attribute name="Modified" type="xs:string" use="required"/>
        <xs:attribute name="ModifiedBy" type="xs:string" use="required"/>
        <xs:attribute name="Name" type="xs:string" use="required"/>
        <xs:attribute name="ParentID" type="xs:string" use="required"/>
        <xs:attribute name="SecureGatewayFromParent" type="xs:string" use="required"/>
        <xs:attribute name="SecureGatewayID" type="xs:string" use="required"/>
        <xs:attribute name="Tags" type="xs:string"/>
        */

        [XmlElement("CredentialID")]
        public string CredentialId { get; set; }

        /// <summary>
        /// Only CredentialId is renamed, so that it reads the CredentialID element. Without
        /// XmlAttribute, XmlSerializer reads this and every other public property from a child
        /// element with the same name as the property, not from an XML attribute.
        /// </summary>
        public string CredentialFromParent { get; set; }

        public string CredentialMode { get; set; }

        public string CredentialName { get; set; }

        public string CredentialPassword { get; set; }

        public string CredentialUsername { get; set; }

        public string Created { get; set; }

        public string CreatedBy { get; set; }

        public string ID { get; set; }

        public string Modified { get; set; }

        public string ModifiedBy { get; set; }

        public string Name { get; set; }

        public string ParentID { get; set; }

        public string SecureGatewayFromParent { get; set; }

        public string SecureGatewayID { get; set; }

        /// <summary>
        /// Null, empty and whitespace-only values all count as no password; for example, "  " gives
        /// false. RoyalDocument, RoyalCredential and RoyalSecureGateway override this to check
        /// their own field instead.
        /// </summary>
        public virtual bool HasPassword => !string.IsNullOrWhiteSpace(this.CredentialPassword);
    }

    /// <summary>
    /// With no XmlRoot attribute, XmlSerializer expects the root element to be named after the
    /// class, RTSZDocument.
    /// </summary>
    public class RTSZDocument {
        
        private RoyalBase[] itemsField;

        /// <summary>
        /// Each attribute maps one element name to one concrete type, so a mixed sequence of
        /// children fills a single RoyalBase array in document order. An element whose name is not
        /// listed here is not added to Items. A new subclass therefore needs its own attribute here
        /// before it can appear in the array.
        /// </summary>
        [XmlElement(ElementName = "RoyalDocument", Type = typeof(RoyalDocument))]
        [XmlElement(ElementName = "RoyalRDSConnection", Type = typeof(RoyalRDSConnection))]
        [XmlElement(ElementName = "RoyalSSHConnection", Type = typeof(RoyalSSHConnection))]
        [XmlElement(ElementName = "RoyalSecureGateway", Type = typeof(RoyalSecureGateway))]
        [XmlElement(ElementName = "RoyalCredential", Type = typeof(RoyalCredential))]
        [XmlElement(ElementName = "RoyalVNCConnection", Type = typeof(RoyalVNCConnection))]
        [XmlElement(ElementName = "RoyalWebConnection", Type = typeof(RoyalWebConnection))]
        [XmlElement(ElementName = "RoyalFolder", Type = typeof(RoyalFolder))]
        public RoyalBase[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    public class RoyalDocument : RoyalBase
    {
        /// <summary>
        /// A document item keeps its protection as PasswordHash, so the inherited
        /// CredentialPassword check is replaced rather than combined.
        /// </summary>
        public override bool HasPassword => !string.IsNullOrWhiteSpace(this.PasswordHash);

        public string PasswordHash { get; set; }
    }

    public class RoyalRDSConnection : RoyalBase
    {
        /// <summary>
        /// Switches and sizes are all plain strings, so unusual text in the file cannot make
        /// deserialization fail. Any conversion to bool or int is left to the code that reads these
        /// values.
        /// </summary>
        public string AllowDesktopComposition { get; set; }

        public string AllowFontSmoothing { get; set; }

        public string AllowThemes { get; set; }

        public string AllowWallpaper { get; set; }

        public string AudioRedirectionMode { get; set; }

        public string BitmapPersistence { get; set; }

        public string ColorDepth { get; set; }

        public string ConnectToAdministerOrConsole { get; set; }

        public string CustomImageList { get; set; }

        public string Description { get; set; }

        public string DesktopHeight { get; set; }

        public string DesktopWidth { get; set; }

        public string DisplayMode { get; set; }

        public string Drives { get; set; }

        public string EnableWindowsKey { get; set; }

        public string PhysicalAddress { get; set; }

        /// <summary>
        /// XmlSerializer uses DefaultValue only when writing: a value equal to "3389" is left out
        /// of the output. On reading, a missing element leaves RDPPort null, not "3389".
        /// </summary>
        [DefaultValue("3389")]
        public string RDPPort { get; set; }

        public string RedirectClipboard { get; set; }

        public string RedirectDevices { get; set; }

        public string RedirectDirectX { get; set; }

        public string RedirectDrives { get; set; }

        public string RedirectPorts { get; set; }

        public string RedirectPrinters { get; set; }

        public string RedirectSmartCards { get; set; }

        public string SmartSizing { get; set; }

        public string StartProgram { get; set; }

        public string WorkDir { get; set; }

        public string URI { get; set; }
    }

    public class RoyalSSHConnection : RoyalBase {
        
        public string Description { get; set; }

        public string IsTelnetConnection { get; set; }

        public string Port { get; set; }

        public string URI { get; set; }
    }

    public class RoyalCredential : RoyalBase {
        
        /// <summary>
        /// These are separate from the inherited CredentialUsername and CredentialPassword.
        /// HasPassword below looks only at Password, so a credential with a value in
        /// CredentialPassword alone reports false.
        /// </summary>
        public string Password { get; set; }

        public string UserName { get; set; }

        public override bool HasPassword => !string.IsNullOrWhiteSpace(this.Password);
    }

    public class RoyalFolder : RoyalBase {
        
        public string Description { get; set; }
    }

    public class RoyalSecureGateway : RoyalBase {
        
        public string SecureGatewayHost { get; set; }

        public string Description { get; set; }

        public string SecureGatewayPort { get; set; }

        public string SecureGatewayCredentialMode { get; set; }

        public string SecureGatewayCredentialName { get; set; }

        public string SecureGatewayPassword { get; set; }

        public string SecureGatewayUsername { get; set; }

        /// <summary>
        /// Only the gateway's own password counts here. A gateway with only the inherited
        /// CredentialPassword set reports false.
        /// </summary>
        public override bool HasPassword => !string.IsNullOrWhiteSpace(this.SecureGatewayPassword);
    }

    public class RoyalVNCConnection : RoyalBase {
        
        public string Description { get; set; }

        public string PhysicalAddress { get; set; }

        /// <summary>
        /// Like RDPPort, "5900" is not assigned when the element is missing; it only causes that
        /// value to be omitted when the object is serialized.
        /// </summary>
        [DefaultValue("5900")]
        public string Port { get; set; }

        public string SwapMouseButtons { get; set; }

        public string URI { get; set; }

        public string ViewOnly { get; set; }
    }

    public class RoyalWebConnection : RoyalBase {

        public string AutoFillMapping { get; set; }

        public string Description { get; set; }

        public string URI { get; set; }
    }
}
