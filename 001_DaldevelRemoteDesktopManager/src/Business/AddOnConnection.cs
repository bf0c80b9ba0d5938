/*
 * Holds an add-on session's description, version and a free-form properties text, and keeps that
 * text in two forms. XML text that is assigned is GZIP-compressed to Base64 for storage and
 * written to XML under the element Properties. The Properties property decompresses the stored
 * text lazily and caches it. The DoSet methods ask the add-on found by the sub connection type to
 * rewrite that text with a new domain, password or user name, and report whether it did.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Utils;
using System.Xml.Serialization;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Architecture;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class AddOnConnection : BaseConnection, ISessionAddOnData
    {
        #region Constructors

        /// <summary>
        /// Starts every text field empty rather than null; an empty Properties value is stored as
        /// is by CompressIfNeeded.
        /// </summary>
        public AddOnConnection()
        {
            AddOnDescription = string.Empty;
            AddOnVersion = string.Empty;

            Properties = string.Empty;
        }

        #endregion

        #region Properties

        [DefaultValue("")]
        public string AddOnDescription { get; set; }

        [DefaultValue("")]
        public string AddOnVersion { get; set; }

        [PSExclude]
        [DefaultValue("")]
        [XmlElement("Properties")]
        public string CompressedProperties
        {
            get { return compressedProperties; }
            // Every assignment, from deserialization or from the Properties setter, passes through
            // CompressIfNeeded, so XML is stored compressed and other text is kept verbatim.
            set { compressedProperties = CompressIfNeeded(value); }
        }

        [PSInclude]
        [XmlIgnore]
        public string Properties
        {
            get
            {
                // The setter nulls the cache, so null here means the cached text is stale; it is
                // rebuilt once from the stored form and reused until the next set.
                if (properties == null)
                {
                    properties = DecompressIfNeeded(compressedProperties);
                }

                return properties;
            }
            set
            {
                // Clearing the cache first makes the next read decompress the new stored value
                // instead of returning the old text.
                properties = null;
                CompressedProperties = value;
            }
        }
        #endregion //Properties

        public AddOnConnection Clone()
        {
            // Shallow copy: the stored and cached strings are shared with the original, which is
            // harmless because strings are immutable.
            return MemberwiseClone() as AddOnConnection;
        }

        public bool ShouldSerialize()
        {
            return !string.IsNullOrEmpty(AddOnVersion);
        }

        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            // Only add-on connections with a non-null domain are handled; anything else returns
            // false and leaves Properties untouched.
            if (connectionTypeValue != ConnectionType.AddOn || domain == null)
            {
                return false;
            }

            var descriptor = BusinessManager.AddOnService.Find(subConnectionType);
            // The add-on must declare credential support and expose SessionAddOn3, or false is
            // returned. The rewritten text goes back through the Properties setter and is
            // compressed again.
            if (descriptor != null && descriptor.SupportCredentials && descriptor.SessionAddOn3 != null)
            {
                Properties = descriptor.SessionAddOn3.SetDomain(Properties, domain);
                return true;
            }

            return false;
        }

        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.AddOn || password == null)
            {
                return false;
            }

            var descriptor = BusinessManager.AddOnService.Find(subConnectionType);
            // The same checks as DoSetDomain; the add-on receives the current decompressed text
            // and the new password.
            if (descriptor != null && descriptor.SupportCredentials && descriptor.SessionAddOn3 != null)
            {
                Properties = descriptor.SessionAddOn3.SetPassword(Properties, password);
                return true;
            }

            return false;
        }

        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.AddOn || userName == null)
            {
                return false;
            }

            var descriptor = BusinessManager.AddOnService.Find(subConnectionType);
            if (descriptor != null && descriptor.SupportCredentials && descriptor.SessionAddOn3 != null)
            {
                Properties = descriptor.SessionAddOn3.SetUserName(Properties, userName);
                return true;
            }

            return false;
        }

        #region Private Methods
        //need to call with properties variable since properties property will load decompressed properties when used
        private static string CompressIfNeeded(string properties)
        {
            // Empty text and non-XML text come back unchanged. Only XML is compressed, so Base64
            // produced earlier is not compressed a second time.
            if (string.IsNullOrEmpty(properties) || IsDecompressedStringNeedCompression(properties))
            {
                return properties;
            }

            return CompressionUtils.CompressStringBase64(properties, CompressionUtilsMode.GZIP);
        }

        //need to call with properties variable since properties property will load decompressed properties when used
        private static string DecompressIfNeeded(string properties)
        {
            // The inverse test: empty or XML text is returned as is, other text is decoded as GZIP
            // Base64, and a failed decode returns the input unchanged.
            if (string.IsNullOrEmpty(properties) || !IsDecompressedStringNeedCompression(properties))
            {
                return properties;
            }

            try
            {
                return CompressionUtils.DecompressBase64AsString(properties, CompressionUtilsMode.GZIP);
            }
            catch
            {
                return properties;
            }
        }

        /// <summary>
        /// Returns true when the text is not XML, and both helpers read that as already compressed.
        /// </summary>
        private static bool IsDecompressedStringNeedCompression(string properties)
        {
            return !SerializationUtils.IsXml(properties);
        }
        #endregion //Private Methods

        #region Member Variables

        private string compressedProperties;

        private string properties;

        #endregion //Member Variables
    } // AddOnConnection

} // Daldevel.RemoteDesktopManager.Business
