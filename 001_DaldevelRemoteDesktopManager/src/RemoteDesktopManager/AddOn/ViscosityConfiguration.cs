/*
 * Holds a connection name and turns it to and from XML text: writing uses one shared XmlSerializer
 * built on first use, while reading is handed to SerializationUtils.
 */
using System.Text;
using System ;
using System.IO;
using System.Xml.Serialization;
using Daldevel.Utils;
using System.ComponentModel;

namespace RemoteDesktopManager.AddOn
{
    public class ViscosityConfiguration
    {
        #region Properties
        /// <summary>
        /// Cached because building an XmlSerializer for a type is costly; the property below
        /// creates it on first use.
        /// </summary>
        private static XmlSerializer _viscosityConfigurationSerializer = null;
        private static XmlSerializer ViscosityConfigurationSerializer
        {
            get
            {
                if (_viscosityConfigurationSerializer == null)
                    _viscosityConfigurationSerializer = new XmlSerializer(typeof(ViscosityConfiguration));
                return _viscosityConfigurationSerializer;
            }
        }
        #endregion Properties

        #region Constructors
        public ViscosityConfiguration()
        {
            ConnectionName = String.Empty;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// XmlSerializer omits the element when the name equals this default, and when that element
        /// is missing on load the constructor's empty string stays.
        /// </summary>
        [DefaultValue("")]
        public String ConnectionName { get; set; }
        #endregion Properties

        #region Methods
        public static ViscosityConfiguration FromXml(String parameters)
        {
            return SerializationUtils.LoadObjectFromString<ViscosityConfiguration>(parameters, false);
        }

        public String ToXml()
        {
            // The serializer writes bytes into the memory stream, and those bytes are then decoded
            // as UTF-8 into the returned string.
            using (var stream = new MemoryStream())
            {
                ViscosityConfigurationSerializer.Serialize(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
        #endregion Methods
    }
}
