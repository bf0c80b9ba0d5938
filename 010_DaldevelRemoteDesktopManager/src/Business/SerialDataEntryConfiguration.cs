using System;
using System.ComponentModel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Gere la saisie série
    /// </summary>
    public class SerialDataEntryConfiguration
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public SerialDataEntryConfiguration()
        {
            // Every string starts empty rather than null, which matches the [DefaultValue("")]
            // attributes.
            Serial               = string.Empty;
            RegistrationName     = string.Empty;

            Software             = string.Empty;
            Version              = string.Empty;
        }

        /// <summary>
        /// Obtenir ou définit le nom de registration
        /// </summary>
        public string RegistrationName { get; set; }

        /// <summary>
        /// Obtenir le premier s'il y a plusieur série
        /// </summary>
        public string FirstSerial
        {
            get
            {
                // Serial can hold several keys, one per line. This returns only the first line.
                return StringUtils.FirstLine(Serial);
            }
        }

        #region Override Accessors

        string _serial;

        /// <summary>
        /// Définit ou obtient la série
        /// </summary>
        [DefaultValue("")]
        public string Serial
        {
            get
            {
                return _serial;
            }

            set
            {
                // Every value is passed through the sanitizer on set, including values loaded from
                // XML.
                _serial = SanitizeSerialKeys(value);
            }
        }

        /// <summary>
        /// Définit ou obtient le produit
        /// </summary>
        [DefaultValue("")]
        public string Software { get; set; }

        /// <summary>
        /// Définit ou obtient la version du produit
        /// </summary>
        [DefaultValue("")]
        public string Version { get; set; }

        #endregion

        /// <summary>
        /// Créer à partir du xml
        /// </summary>
        /// <param name="parameters">Paramètre xml</param>
        /// <returns>Retourne SerialDataEntryConfiguration</returns>
        public static SerialDataEntryConfiguration FromXml(string parameters)
        {
            // The object is built through its setters, so the serial read from XML is sanitized
            // too.
            return SerializationUtils.LoadObjectFromString<SerialDataEntryConfiguration>(parameters, true);
        }

        /// <summary>
        /// Convertir en xml
        /// </summary>
        /// <returns>Retourne le xml</returns>
        public string ToXml()
        {
            return SerializationUtils.SaveObjectToString(this);
        }

        /// <summary>
        /// Sanitize les clés
        /// </summary>
        /// <param name="keys">Clés</param>
        /// <returns>String</returns>
        static string SanitizeSerialKeys(string keys)
        {
            // Null and empty values are returned as they are.
            if (string.IsNullOrEmpty(keys))
            {
                return keys;
            }
            
            // A value that already contains "/" is treated as already in the right form and is
            // returned unchanged.
            if (keys.Contains("/"))
            {
                return keys;
            }

            // Only values that hold one of the marker sequences are rewritten. Everything else
            // passes through.
            if (keys.IndexOf("’l^", StringComparison.OrdinalIgnoreCase) < 0 &&
                keys.IndexOf("l^", StringComparison.OrdinalIgnoreCase) < 0 )
            {
                return keys;
            }

            // Both marker forms end up as "/". For example, "AAl^BB" becomes "AA/BB".
            return keys.Replace("/", "l^")
                       .Replace("’l^", "l^")
                       .Replace("l^", "/");
        }
    }
}
