/*
 * Converts an array of Connection objects to a stored string and back for XML-based data sources.
 * WriteXml serializes the array, may GZip-compress it behind a prefix marker, encrypts it with the
 * master key, then applies an overridable second pass; ReadXml undoes these steps in reverse
 * order. The master key comes from MasterKey, from the saved MasterKeyPassword, or from a user
 * prompt, and a key entered at the prompt is kept in MasterKey for later calls. A successful
 * ReadXml marks the source Loaded, which also sets IsReady.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Properties;

using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public abstract class BaseXmlConnectionDataSource : BaseConnectionDataSource
	{
		/// <summary>
		/// Marker placed before compressed payloads so they can be told apart from XML or
		/// ciphertext; IsCompressed tests for it, and ReadXml strips exactly its length before
		/// decompressing.
		/// </summary>
		public const string CompressToken = "<?comp";

		private bool loaded;

		private bool compressContent;

		private SecureString masterKey;

		private SecureString oldMasterKey;

		private bool promptForMasterKeyPassword;

		private string safeMasterKeyPassword;

		[DefaultValue(false)]
		public bool CompressContent
		{
			get
			{
				return compressContent;
			}
			set
			{
				compressContent = value;
			}
		}

		public override DataSourceCategory DataSourceCategory => default(DataSourceCategory);

		public override bool IsDataSourceSettingsSupported => false;

		[XmlIgnore]
		public SecureString MasterKey
		{
			get
			{
				return masterKey;
			}
			set
			{
				masterKey = value;
			}
		}

		/// <summary>
		/// Only SafeMasterKeyPassword holds state. Each get and set converts through
		/// UnsafeEncryptionManager with a fixed key, and a null or empty value maps to an empty
		/// string in both directions.
		/// </summary>
		[XmlIgnore]
		public virtual string MasterKeyPassword
		{
			get
			{
				if (string.IsNullOrEmpty(SafeMasterKeyPassword))
				{
					return string.Empty;
				}
				return UnsafeEncryptionManager.Deobfuscate(SafeMasterKeyPassword, GetObfuscationKey());
			}
			set
			{
				if (string.IsNullOrEmpty(value))
				{
					SafeMasterKeyPassword = string.Empty;
				}
				else
				{
					SafeMasterKeyPassword = UnsafeEncryptionManager.Obfuscate(value, GetObfuscationKey());
				}
			}
		}

		[XmlIgnore]
		public SecureString OldMasterKey
		{
			get
			{
				return oldMasterKey;
			}
			set
			{
				oldMasterKey = value;
			}
		}

		[DefaultValue(true)]
		public bool PromptForMasterKeyPassword
		{
			get
			{
				return promptForMasterKeyPassword;
			}
			set
			{
				promptForMasterKeyPassword = value;
			}
		}

		/// <summary>
		/// This is the persisted form of the saved password, since MasterKeyPassword itself is
		/// XmlIgnore.
		/// </summary>
		public string SafeMasterKeyPassword
		{
			get
			{
				return safeMasterKeyPassword;
			}
			set
			{
				safeMasterKeyPassword = value;
			}
		}

		public override bool SupportDatabaseDiagnostic => true;

		/// <summary>
		/// Setting Loaded also sets IsReady to the same value, which keeps the two in step; within
		/// this class only ReadXml sets it.
		/// </summary>
		protected bool Loaded
		{
			get
			{
				return loaded;
			}
			private set
			{
				loaded = value;
				IsReady = value;
			}
		}

		protected BaseXmlConnectionDataSource()
		{
			PromptForMasterKeyPassword = true;
		}

		public override void Assign(BaseConnectionDataSource dataSource)
		{
			base.Assign(dataSource);
			BaseXmlConnectionDataSource xmlDataSource = dataSource as BaseXmlConnectionDataSource;
			if (xmlDataSource == null)
			{
				return;
			}
			// This copies from this instance into the argument, as the base Assign call above
			// does (Clone assigns this instance onto its new copy).
			xmlDataSource.CompressContent = CompressContent;
			xmlDataSource.PromptForMasterKeyPassword = PromptForMasterKeyPassword;
			xmlDataSource.MasterKeyPassword = MasterKeyPassword;
		}

		public override void DisableDataSourcePassword()
		{
			base.DisableDataSourcePassword();
			// With the saved password cleared and prompting back on, the next read that has no
			// MasterKey must ask the user.
			PromptForMasterKeyPassword = true;
			SafeMasterKeyPassword = string.Empty;
		}

		protected virtual string Compress(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			return Daldevel.Utils.CompressionUtils.CompressStringBase64(value, Daldevel.Utils.CompressionUtilsMode.GZip);
		}

		protected virtual string Decompress(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}
			return Daldevel.Utils.CompressionUtils.DecompressBase64AsString(value, Daldevel.Utils.CompressionUtilsMode.GZip);
		}

		protected virtual bool IsCompressed(string content)
		{
			if (string.IsNullOrEmpty(content))
			{
				return false;
			}
			return content.StartsWith(CompressToken);
		}

		/// <summary>
		/// Empty content yields an empty array and leaves Loaded unchanged. The second IsCompressed
		/// check is needed because the decrypted text may itself begin with CompressToken.
		/// </summary>
		protected Connection[] ReadXml(string content)
		{
			if (string.IsNullOrEmpty(content))
			{
				return new Connection[0];
			}
			content = SecondPassDecrypt(content);
			if (!IsCompressed(content))
			{
				content = DecryptWithMasterKey(content);
			}
			if (IsCompressed(content))
			{
				content = Decompress(content.Remove(0, CompressToken.Length));
			}
			Connection[] connections = (Connection[])Managers.SerializationManager.LoadObjectFromString(content, typeof(Connection[]), false, null);
			Loaded = true;
			return connections;
		}

		protected virtual string SecondPassDecrypt(string value)
		{
			return value;
		}

		protected virtual string SecondPassEncrypt(string value)
		{
			return value;
		}

		protected string WriteXml(Connection[] connections)
		{
			string content = Managers.SerializationManager.SaveObjectToString(connections);
			if (CompressContent)
			{
				string compressed = Compress(content);
				// If compression gives back identical text, no marker is added, so a later read
				// will not try to decompress plain XML.
				if (content != compressed)
				{
					content = CompressToken + compressed;
				}
			}
			// Compression runs before encryption, so with a key set the marker ends up inside the
			// ciphertext; with no key it stays visible and ReadXml skips decryption.
			string encrypted = EncryptWithMasterKey(content);
			return SecondPassEncrypt(encrypted);
		}

		/// <summary>
		/// Text that does not decode as Base64 is returned unchanged. If the header check fails or
		/// managed decryption yields no text, the UnsafeEncryptionManager DecryptWithSalt path is
		/// used as a fallback.
		/// </summary>
		private static string DecryptContent(string content, string password)
		{
			byte[] data = Cryptography.Utils.DecodeFromBase64(content);
			if (data == null)
			{
				return content;
			}
			string decrypted = null;
			if (Cryptography.Utils.ValidateHeader(data, Cryptography.DataType.Ciphertext))
			{
				decrypted = Cryptography.Managed.DecryptWithPasswordAsUtf8String(content, password, (uint)bj.c(54));
			}
			if (string.IsNullOrEmpty(decrypted))
			{
				return UnsafeEncryptionManager.DecryptWithSalt(content, password, Guid.Empty.ToString());
			}
			return decrypted;
		}

		private static string EncryptContent(string content, string password)
		{
			// The numeric argument must match the one used by the managed branch of
			// DecryptContent, or that branch cannot read the output.
			return Cryptography.Managed.EncryptWithPasswordAsBase64String(content, password, (uint)bj.c(54), Cryptography.CipherTextVersion.V2);
		}

		private static string GetObfuscationKey()
		{
			return bi.a(84457);
		}

		private string EncryptWithMasterKey(string content)
		{
			// MasterKey takes precedence over the saved password; when neither is set, the content
			// is returned unencrypted.
			if (!Daldevel.Utils.StringUtils.IsNullOrEmpty(MasterKey))
			{
				return EncryptContent(content, Daldevel.Utils.StringUtils.FromSecureString(MasterKey));
			}
			if (!string.IsNullOrEmpty(MasterKeyPassword))
			{
				return EncryptContent(content, MasterKeyPassword);
			}
			return content;
		}

		private string DecryptWithMasterKey(string content)
		{
			if (string.IsNullOrEmpty(content))
			{
				return content;
			}
			// Plain XML, compressed text, and text containing the given marker after its first
			// character (IndexOf > 0) are all returned untouched.
			if (Managers.SerializationManager.IsXml(content) || content.IndexOf(bi.a(16529), (StringComparison)bj.c(9)) > 0)
			{
				return content;
			}
			if (IsCompressed(content))
			{
				return content;
			}
			// Each failed attempt shows an error and retries. A user cancel ends the loop at once,
			// and running out of attempts throws UserCancelConnectionException.
			for (int attempt = 0; attempt < bj.c(9); attempt++)
			{
				try
				{
					// When OldMasterKey is set, it is the only key used for decryption.
					if (!Daldevel.Utils.StringUtils.IsNullOrEmpty(OldMasterKey))
					{
						return DecryptContent(content, Daldevel.Utils.StringUtils.FromSecureString(OldMasterKey));
					}
					if (Daldevel.Utils.StringUtils.IsNullOrEmpty(MasterKey) && !string.IsNullOrEmpty(MasterKeyPassword))
					{
						// Copying the saved password into MasterKey means later writes encrypt
						// with that same key.
						MasterKey = Daldevel.Utils.StringUtils.ToSecureString(MasterKeyPassword);
					}
					if (Daldevel.Utils.StringUtils.IsNullOrEmpty(MasterKey))
					{
						return PromptMasterKeyAndDecrypt(content);
					}
					return DecryptContent(content, Daldevel.Utils.StringUtils.FromSecureString(MasterKey));
				}
				catch (Exception ex)
				{
					if (Managers.ErrorManager.IsException<UserCancelConnectionException>(ex, Array.Empty<string>()))
					{
						throw;
					}
					Managers.LogManager.LogDebug(ex, false, true);
					// A failure while a saved password exists is not retried, because the next
					// pass would reuse that same key; instead the read is cancelled.
					if (!string.IsNullOrEmpty(MasterKeyPassword))
					{
						Managers.UIManager.ShowErrorMessage(MsgResources.TheSavedDataSourceMasterKeyIsIinvalidPleaseVerify, null, (Core.IWindow)null);
						throw new UserCancelConnectionException();
					}
					Managers.UIManager.ShowErrorMessage(MsgResources.TheEnteredMasterkeyIsInvalid + bi.a(51700) + ex.Message, null, (Core.IWindow)null);
				}
			}
			throw new UserCancelConnectionException();
		}

		private string PromptMasterKeyAndDecrypt(string content)
		{
			// A cancelled prompt throws UserCancelConnectionException, which the caller's catch
			// rethrows rather than retrying.
			Services.IXmlMasterKeyResult result = Kernel.UIService.ShowXmlMasteyKeyLogin();
			if (result.Canceled)
			{
				throw new UserCancelConnectionException();
			}
			string decrypted = DecryptContent(content, result.MasterKey);
			// MasterKey is set only after DecryptContent returns. A key that throws is therefore
			// never kept, and the next pass prompts again.
			MasterKey = Daldevel.Utils.StringUtils.ToSecureString(result.MasterKey);
			return decrypted;
		}
	}
}
