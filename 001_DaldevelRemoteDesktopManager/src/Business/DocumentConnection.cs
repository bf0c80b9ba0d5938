/*
 * Holds the settings of a document connection: where the document comes from (a linked file or
 * program, or bytes embedded in the entry), how it is opened and what viewers may do with it. It
 * is shaped for XML serialization. The constructor gives most properties the same value their
 * DefaultValue attribute declares, so a default can be left out on write and comes back unchanged
 * on read. Only stored forms are persisted: the password encrypted in SafePassword and the
 * document bytes compressed in EmbeddedData. Password and Data are unserialized views that convert
 * on every access.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Managers;
    using Utils;

    [Serializable]
    [AngularModelGenerator]
    public class DocumentConnection : BaseConnection
    {

        public DocumentConnection()
        {
            // This goes through the Password setter, which stores an empty SafePassword for empty
            // input without calling the encryption service.
            Password = string.Empty;

            Filename = string.Empty;
            Program = string.Empty;
            WorkingDirectory = string.Empty;
            UseShellExecute = true;
            UseDefaultWorkingDirectory = true;

            EmbeddedDataID = string.Empty;

            TextDocumentFormat = string.Empty;

            Title = string.Empty;
            AllowExport = true;
            AllowPreview = true;
            ReadOnly = true;
        }

        /// <summary>
        /// This key is used by both EncryptBasic and DecryptBasic in the Password property, so both
        /// directions must receive the same value for a stored password to round-trip.
        /// </summary>
        private static string SafePasswordPhrase
        {
            get
            {
                return "[ENCRYPTION_PASSPHRASE]";
            }
        }

        /// <summary>
        /// XmlSerializer reads this companion flag to decide whether to write EmbeddedData, so the
        /// element appears only when ShouldSerializeEmbeddedData returns true. The empty setter
        /// lets the reader assign the flag without any effect.
        /// </summary>
        [XmlIgnore]
        public bool EmbeddedDataSpecified
        {
            get
            {
                return ShouldSerializeEmbeddedData();
            }
            set
            {
            }
        }

        [DefaultValue( "" )]
        public string TextDocumentFormat { get; set; }

        [DefaultValue( true )]
        public bool AllowExport { get; set; }

        [DefaultValue(false)]
        public bool AllowExportForEveryone { get; set; }

        [DefaultValue( true )]
        public bool AllowPreview { get; set; }
        
        [DefaultValue("")]
        public string ConnectionSubType { get; set; }

        /// <summary>
        /// This is the uncompressed view of EmbeddedData and is excluded from the XML. Each get
        /// decompresses and each set compresses through the static helpers on Connection, so read
        /// it once and keep the result instead of reading it repeatedly.
        /// </summary>
        [XmlIgnore]
        public byte[] Data
        {
            get { return Business.Connection.DecompressBytes(EmbeddedData); }
            set { EmbeddedData = Business.Connection.CompressBytes(value); }
        }

        [DefaultValue( DocumentDataMode.Link )]
        public DocumentDataMode DocumentDataMode { get; set; }

        [DefaultValue( DocumentConnectionType.Default )]
        public DocumentConnectionType DocumentType { get; set; }

        /// <summary>
        /// These compressed bytes are the form that gets serialized, and only when
        /// EmbeddedDataSpecified allows it.
        /// </summary>
        public byte[] EmbeddedData { get; set; }

        [DefaultValue( "" )]
        public string EmbeddedDataID { get; set; }

        [DefaultValue( "" )]
        public string Filename { get; set; }

        /// <summary>
        /// This is a plain-text view over SafePassword and is not serialized itself. A null or
        /// empty SafePassword reads back as an empty string without calling DecryptBasic. Assigning
        /// null or empty clears SafePassword to empty instead of encrypting it.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(SafePassword))
                {
                    return string.Empty;
                }

                return BusinessManager.EncryptionService.DecryptBasic(SafePassword, SafePasswordPhrase);
            }
            
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    SafePassword = string.Empty;
                    return;
                }

                SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, SafePasswordPhrase);
            }
        }

        [DefaultValue( PDFViewerType.Default )]
        public PDFViewerType PDFViewer { get; set; }

        [DefaultValue( "" )]
        public string Program { get; set; }

        [DefaultValue( true )]
        public bool ReadOnly { get; set; }

        [DefaultValue( false )]
        public bool Run64BitsMode { get; set; }

        [DefaultValue(false)]
        public bool EditOnOpen { get; set; }

        [DefaultValue( "" )]
        public string Title { get; set; }


        [DefaultValue( false )]
        public bool RunAsAdministrator { get; set; }


        /// <summary>
        /// This is the encrypted form of Password and the only password value that is persisted.
        /// Assign it directly only with text already produced by EncryptBasic under
        /// SafePasswordPhrase.
        /// </summary>
        [DefaultValue( "" )]
        public string SafePassword { get; set; }

        [DefaultValue( 0 )]
        public long Size { get; set; }

        [DefaultValue( true )]
        public bool UseDefaultWorkingDirectory { get; set; }

        [DefaultValue( true )]
        public bool UseShellExecute { get; set; }

        [DefaultValue( false )]
        public bool UseWebDefaultCredentials { get; set; }

        [DefaultValue( "" )]
        public string WorkingDirectory { get; set; }

        /// <summary>
        /// Make a complete copy of the object.
        /// </summary>
        /// <returns>Copy of the object</returns>
        public DocumentConnection Clone()
        {
            // MemberwiseClone copies field values only, so the copy holds the same EmbeddedData
            // array instance as this object. Replace the array rather than editing it in place to
            // keep the two independent.
            return MemberwiseClone() as DocumentConnection;
        }

        /// <summary>
        /// Test if EmbeddedData is empty
        /// </summary>
        /// <returns>Is EmbeddedData empty</returns>
        public bool ShouldSerializeEmbeddedData()
        {
            return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(EmbeddedData);
        }

        /// <summary>
        /// Do set or clear a password.
        /// </summary>
        /// <param name="owner">Owner connection.</param>
        /// <param name="connectionTypeValue">Connection type (computed by parent).</param>
        /// <param name="subConnectionType">Connection sub type (computed by parent).</param>
        /// <param name="password">Password to set.</param>
        /// <returns>Indicates if password has been set.  If not, parent must do it.</returns>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            // Other connection types and a null password return false, leaving the work to the
            // parent. An empty string passes this check and clears the stored password through the
            // Password setter.
            if (connectionTypeValue != ConnectionType.Document || password == null)
            {
                return false;
            }

            Password = password;  
            return true;
        }        
    }
}
