/*
 * Holds the settings for a GoToAssist connection: company and machine identifiers, an email, a
 * session-open mode and a password. The password is stored only as encrypted text in SafePassword.
 * Password encrypts on write and decrypts on read through the shared encryption service, and it is
 * excluded from XML, so only the encrypted form is persisted.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable()]
	public class GoToAssistConnection : BaseConnection
	{
		public GoToAssistConnection()
		{
			Email = "";
			Password = "";
			MachineName = "";
			MachineUuid = "";
			CompanyName = "";
			CompanyId = "";	
		}

		#region Properties

		[DefaultValue("")]
		public string CompanyId { get; set; }

		
		[DefaultValue("")]
		public string CompanyName { get; set; }

		[DefaultValue("")]
		public string Email { get; set; }

		[DefaultValue("")]
		public string MachineName { get; set; }

		[DefaultValue("")]
		public string MachineUuid { get; set; }

		[DefaultValue(GoToAssistOpenSessionModes.NewSession)]
		public GoToAssistOpenSessionModes OpenSessionMode { get; set; }


		/// <summary>
		/// A null or empty value clears SafePassword without calling the encryption service.
		/// Reading an empty SafePassword returns an empty string rather than attempting decryption.
		/// </summary>
		[XmlIgnore()]
		public string Password { 
			get
			{
				if (string.IsNullOrEmpty(this.SafePassword))
					return string.Empty;

                return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}

			set
			{
				if (string.IsNullOrEmpty(value))
				{
					this.SafePassword = string.Empty;
					return;
				}

			    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, Encoding.UTF8.GetString(Convert.FromBase64String("RGO3d3j4oUcugfH=")));
			}
		}

		/// <summary>
		/// This is the serialized form of Password; assigning it directly bypasses encryption, so
		/// it must already hold encrypted text.
		/// </summary>
		[DefaultValue("")]
		public string SafePassword { get; set; }

		#endregion

		/// <summary>
		/// Shallow copy: every field is copied as-is, including the already-encrypted SafePassword.
		/// </summary>
		public GoToAssistConnection Clone()
		{
			return this.MemberwiseClone() as GoToAssistConnection;
		}
	}
}
