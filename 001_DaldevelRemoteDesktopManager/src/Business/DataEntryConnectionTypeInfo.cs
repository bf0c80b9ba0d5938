/*
 * Pairs a data entry connection type and sub-type with a block of data kept only as encrypted
 * SafeData. Data encrypts on write and decrypts on read with a class-level key, and it is left out
 * of XML. Descriptor looks up the registered descriptor for the type pair on every access instead
 * of storing it.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Daldevel;
using Daldevel.RemoteDesktopManager.Resources.Language;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Security;
#pragma warning disable 0612

namespace Daldevel.RemoteDesktopManager.Business 
{
	[Serializable]
    public class DataEntryConnectionTypeInfo 
    {
        public bool CheckedForCredential { get; set; }

        public bool DisplayCredentialsMessage { get; set; }

        /// <summary>
        /// SafeData stays unset here; the Data getter still returns empty, since IsNullOrEmpty
        /// treats null as empty.
        /// </summary>
        public DataEntryConnectionTypeInfo(DataEntryConnectionType dataEntryConnectionType, string subConnectionType)
		{
			this.DataEntryConnectionType = dataEntryConnectionType;
			this.SubConnectionType = subConnectionType;
		}

		public DataEntryConnectionTypeInfo()
		{
			SubConnectionType = string.Empty;
			Data = string.Empty;
		}

		[XmlIgnore]
		public string Data
		{
			get { return string.IsNullOrEmpty(this.SafeData) ? string.Empty : BusinessManager.EncryptionService.DecryptBasic(this.SafeData, SuperSecret); }
			// Null or empty input stores an empty SafeData, skipping the encryption service.
			set { this.SafeData = string.IsNullOrEmpty(value) ? string.Empty : BusinessManager.EncryptionService.EncryptBasic(value, SuperSecret); }
		}

		public DataEntryConnectionType DataEntryConnectionType { get; set; }

		/// <summary>The descriptor of the info's type and sub-type; null when none is registered.</summary>
		[XmlIgnore]
		public DataEntryConnectionTypeDescriptor Descriptor => Managers.DataEntryConnectionTypeManager.Find(this.DataEntryConnectionType, this.SubConnectionType);

		[DefaultValue("")]
		public string SafeData { get; set; }

		[DefaultValue("")]
		public string SubConnectionType { get; set; }

        /// <summary>
        /// Shallow copy; Descriptor is computed rather than stored, so the copy looks it up from
        /// its own type and sub-type.
        /// </summary>
        public DataEntryConnectionTypeInfo Clone()
        {
            return this.MemberwiseClone() as DataEntryConnectionTypeInfo;
        }

        static string SuperSecret
        {
            get { return "F151C7CC-E417-46b9-AC42-91B30C68C832"; }
        }
    }
}
