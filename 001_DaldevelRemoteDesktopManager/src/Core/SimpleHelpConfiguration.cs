using System.IO;
using System.Text;
using System.Xml.Serialization;

using Kernel = Daldevel.RemoteDesktopManager.Kernel;
using static Daldevel.RemoteDesktopManager.Kernel;

namespace Core
{
    /// <summary>
    /// Details of a SimpleHelp RemoteDesktop connection. Can be saved in an encrypted format.
    /// </summary>
    public class SimpleHelpConfiguration
    {
        private string _safePassword;
        private string _technicianLink;
        private string _username;


		/// <summary>
		/// Built lazily on first use and then reused, since creating an XmlSerializer for a type is
		/// costly.
		/// </summary>
		private static XmlSerializer _serializer;
		private static XmlSerializer Serializer {
			get {
				// Two threads arriving together may each build a serializer; the last assignment
				// wins and both results serialize the same way.
				if (_serializer == null) {
					_serializer = new XmlSerializer (typeof (SimpleHelpConfiguration));
				}
				return _serializer;
			}
		}


        private bool _isUsingWindowsAuthentication;

        /// <summary>
        /// Constructor
        /// </summary>
        public SimpleHelpConfiguration()
        {
            TechnicianLink = string.Empty;
            Username = string.Empty;
            // Goes through the Password setter, so SafePassword starts as the encrypted form of an
            // empty string rather than null.
            Password = string.Empty;
        }

        /// <summary>
        /// With this default, XML serialization omits the element when the value is false.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsUsingWindowsAuthentication
		{
			get
			{
				return _isUsingWindowsAuthentication;
			}
			set
			{
				_isUsingWindowsAuthentication = value;
			}
		}

        /// <summary>
        /// The password used to access the SimpleHelp service
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [XmlIgnore]
        public string Password
        {
            // Decrypts on every read using the fixed phrase; a SafePassword set from another
            // phrase will not decrypt correctly.
            get { return AddOnService.Decrypt(SafePassword, GetPasswordPhrase()); }
            // Only the encrypted form is stored, so the plain text exists solely inside this
            // getter and setter.
            set { SafePassword = AddOnService.Encrypt(value, GetPasswordPhrase()); }
        }

        /// <summary>
        /// The Encrypted password used to access SimpleHelp service
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string SafePassword
        {
            get
            {
                return _safePassword;
            }
            set
            {
                _safePassword = value;
            }
        }

        /// <summary>
        /// URI to the SimpleHelp Technical Service
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string TechnicianLink
		{
			get
			{
				return _technicianLink;
			}
			set
			{
				_technicianLink = value;
			}
		}

        /// <summary>
        /// The username to access the SimpleHelp RemoteDesktop service
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Username
		{
			get
			{
				return _username;
			}
			set
			{
				_username = value;
			}
		}



        /// <summary>
        /// Provides a connection string for this SimpleHelp connection.
        /// </summary>
        /// <param name="parameters">The string of connection parameters to load.</param>
        /// <returns>Returns a SimpleHelp connection instance.</returns>
        public static SimpleHelpConfiguration FromXml(string parameters)
        {
			// Parsing and any failure on malformed XML are left to the shared loader.
			return Daldevel.Utils.SerializationUtils.LoadObjectFromString<SimpleHelpConfiguration>(parameters, true);
        }

        /// <summary>
        /// Serializes this SimpleHelp connection into an XML string.
        /// </summary>
        /// <returns>An Xml string representing the current SimpleHelp connection</returns>
        public string ToXml()
        {
            using (var stream = new MemoryStream())
            {
				// Password is excluded from serialization, so the XML holds only the encrypted
				// value.
				Serializer.Serialize(stream, this);

                // The stream's bytes are decoded as UTF-8, matching the serializer's default
                // encoding.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

		/// <summary>
		/// The phrase is fixed, so every instance encrypts with the same key.
		/// </summary>
		private static string GetPasswordPhrase()
		{
			return "SECRET_SIMPLEHELP_FTW";
		}


	}
}
