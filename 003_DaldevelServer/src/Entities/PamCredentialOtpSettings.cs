/*
 * Holds the one-time-password settings of a credential as an XML-serializable object with a
 * Settings root element. It derives from PamCredentialSettingsDto, so the base Serialized method
 * can write it, and EntryNextAction carries an instance of it.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.Entities
{
    [XmlRoot("Settings")]
    public class PamCredentialOtpSettings : PamCredentialSettingsDto
	{
		public PamCredentialOtpSettings()
		{
		}

		/// <summary>
		/// Copies the settings field by field. RecoveryCodeItems is an array, so afterwards both
		/// objects point to the same array, and a change to an element through one of them shows in
		/// the other.
		/// </summary>
		public PamCredentialOtpSettings(PamCredentialOtpSettings otpPamAccountSettings)
		{
			KeyItem = otpPamAccountSettings.KeyItem;
			CodeSize = otpPamAccountSettings.CodeSize;
			VaultConnectionId = otpPamAccountSettings.VaultConnectionId;
			HashAlgorithm = otpPamAccountSettings.HashAlgorithm;
			TimeStep = otpPamAccountSettings.TimeStep;
			CombineMode = otpPamAccountSettings.CombineMode;
			RecoveryCodeItems = otpPamAccountSettings.RecoveryCodeItems;
		}

		#region General Settings

		/// <summary>
		/// DefaultValue only tells XmlSerializer to leave out a member whose value equals it. It
		/// does not set the property, so a new instance holds null here, not an empty string.
		/// </summary>
		[DefaultValue("")]
		public string KeyItem { get; set; }

		[DefaultValue(OTPCodeSize.Six)]
		public OTPCodeSize CodeSize { get; set; }

		[DefaultValue("")]
		public string VaultConnectionId { get; set; }

		#endregion General Settings

		#region Code Code Generation Settings

		[DefaultValue(OTPHashAlgorithm.SHA1)]
		public OTPHashAlgorithm HashAlgorithm { get; set; }

		[DefaultValue(0)]
		public int TimeStep { get; set; }

		#endregion Code Code Generation Settings

		#region Combine Settings

		[DefaultValue(OTPCombineMode.Default)]
		public OTPCombineMode CombineMode { get; set; }

		[DefaultValue(OTPCombineMode.Default)]
		public OTPCombineMode ResolvedCombineMode { get; set; }

		#endregion Combine Settings

		#region Recovery Code Settings

		[DefaultValue(null)]
		public RecoveryCodeItem[] RecoveryCodeItems { get; set; }

		#endregion Recovery Code Settings
	}
}
