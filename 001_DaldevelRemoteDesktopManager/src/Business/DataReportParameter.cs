/*
 * Keeps one report parameter whose default value is held only in encrypted form. The plain
 * ParameterDefaultValue property encrypts on set and decrypts on get through
 * Kernel.EncryptionService, always with the key from CommonKey. Only the encrypted
 * SafeParamDefault is written by the XML serializer.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [System.Serializable]
    public class DataReportParameter
    {
        /// <summary>
        /// ParameterName is not assigned here and stays null. Assigning string.Empty to
        /// ParameterDefaultValue goes through the setter, which stores an empty SafeParamDefault
        /// without calling the encryption service.
        /// </summary>
        public DataReportParameter()
        {
            ParameterDataType = DataReportParamDataType.Unused;
            ParameterDefaultValue = string.Empty;
            ParameterLabel = string.Empty;
            ParameterNumber = 0;
        }

        [DefaultValue(DataReportParamDataType.Unused)]
        public DataReportParamDataType ParameterDataType { get; set; }

        /// <summary>
        /// Because of XmlIgnore the serializer skips this property, and every read decrypts
        /// SafeParamDefault again.
        /// </summary>
        [XmlIgnore]
        public string ParameterDefaultValue
        {
            // protect the parameter default value
            get
            {
                // A never-set or cleared value reads back as an empty string without calling
                // DecryptBasic.
                if (string.IsNullOrEmpty(SafeParamDefault))
                    return string.Empty;

                return Kernel.EncryptionService.DecryptBasic(SafeParamDefault, CommonKey());
            }
            set
            {
                // Null and empty are both stored as empty, so setting null and reading back gives
                // string.Empty, not null.
                if (string.IsNullOrEmpty(value))
                {
                    this.SafeParamDefault = string.Empty;

                }
                else
                {
                    this.SafeParamDefault = Kernel.EncryptionService.EncryptBasic(value, CommonKey());
                }

            }

        }

        [DefaultValue("")]
        public string ParameterLabel { get; set; }
        public string ParameterName { get; set; }
        [DefaultValue(0)]
        public int ParameterNumber { get; set; }

        /// <summary>
        /// Used to store the protected parameter
        /// </summary>
        [DefaultValue("")]
        public string SafeParamDefault { get; set; }

        /// <summary>
        /// The copy is shallow, but every member is a value type or a string, so changing the
        /// copy's properties leaves the source unchanged.
        /// </summary>
        public DataReportParameter Clone()
        {
            return this.MemberwiseClone() as DataReportParameter;
        }

        /// <summary>
        /// The same key is passed to both EncryptBasic and DecryptBasic, so a stored value is read
        /// back with the key it was written with.
        /// </summary>
        private static string CommonKey()
        {
            return "xVXYbgb_M_5G8$0g+w+251521";
        }
    }
}
