/*
 * Supports SSH connections through the Rebex library. It checks a server's host-key fingerprint
 * against a local store, builds login credentials, and loads a private key from a file or from key
 * text. Fingerprints live in an XML file under the local application directory. CheckFingerprint
 * reads that file through GetFingerprintFromFile. WriteFingerPrintToFile reloads the whole array,
 * updates or appends one entry and saves it all back. Prompts and error messages go through
 * Kernel.UIService.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Rebex.Net;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class RebexHelper
	{
		#region Constructor
		public RebexHelper()
		{
		}
		#endregion

		#region Constants
		/// <summary>
		/// Holds only the file name; it is joined to Kernel.FileService.LocalApplicationDirectory
		/// each time the store is read or written.
		/// </summary>
		private const string rdpFingerPrintFilePath = @"SSHFingerprints.xml";
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns true without prompting when the stored fingerprint for the host matches. For an
		/// unknown host it shows a warning, and for a changed key it shows an error with both
		/// fingerprints. Any answer but Cancel then returns true; Cancel returns false and writes
		/// nothing to the store.
		/// </summary>
		public static bool CheckFingerprint(string host, string fingerprint)
		{
			SSHFingerprint sshFingerprint = GetFingerprintFromFile(host);
			if (sshFingerprint == null)
			{
				string message = String.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.SSHCheckFingerPrintWarning, host, fingerprint);
				var retVal = Kernel.UIService.ShowYesNoCancelWarningMessage(message);
				if (retVal == System.Windows.Forms.DialogResult.OK)
				{
					WriteFingerPrintToFile(host, fingerprint);
				}
				return retVal != System.Windows.Forms.DialogResult.Cancel;
			}
			else if (sshFingerprint.Fingerprint != fingerprint)
			{
				string message = String.Format(Daldevel.RemoteDesktopManager.Properties.MsgResources.SSHCheckFingerPrintError, host, sshFingerprint.Fingerprint, fingerprint);

				var retVal = Kernel.UIService.ShowYesNoCancelErrorMessage(message);
				if (retVal == System.Windows.Forms.DialogResult.OK)
				{
					WriteFingerPrintToFile(host, fingerprint);
				}
				return retVal != System.Windows.Forms.DialogResult.Cancel;
			}
			return true;
		}

		public static bool ExecuteTerminalsScript(Connection connection, string[] scriptLines)
		{
			return false;
		}

		/// <summary>
		/// The given login and password are returned unchanged unless alwaysAskForPassword is set.
		/// In that case the SSH login prompt, seeded with loginName, supplies both values, and
		/// cancelling the prompt returns null, which callers must treat as a cancelled login.
		/// </summary>
		public static SSHCredential GetCredential(string loginName, string passWord, bool alwaysAskForPassword)
		{
			SSHCredential credential = new SSHCredential();
			credential.LoginName = (loginName);
			credential.Password = (passWord);

			if (!alwaysAskForPassword)
			{
				return credential;
			}

			var r = Kernel.UIService.ShowSshLogin(loginName);

			if (r.Cancel)
			{
				return null;
			}

			credential.LoginName = r.UserName;
			credential.Password = r.Password;

			return credential;
		}

		/// <summary>
		/// Key text takes precedence: the file is read only when privateKeyData is empty. Each
		/// source is tried first with the given passphrase. If that fails and a passphrase was
		/// given, an error is shown and null returned; with no passphrase, the one from
		/// PassphrasePrivateKeyResolver is tried next. With neither a file name nor key text the
		/// result is null and no message appears.
		/// </summary>
		public static SshPrivateKey GetPrivateKey(string privateKeyFilename, string privateKeyData, string privateKeyPassphrase)
		{
			//the private key file is used only when privateKeyData is not set.
			if (!string.IsNullOrEmpty(privateKeyFilename) && string.IsNullOrEmpty(privateKeyData))
			{
				// A missing file is reported and ends the attempt, and the resolver is not
				// consulted.
				if (!System.IO.File.Exists(privateKeyFilename))
				{
					Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.PrivateKeyFileDoesNotExist, false);
					return null;
				}

				SshPrivateKey privateKey;

				try
				{
					privateKey = new SshPrivateKey(privateKeyFilename, privateKeyPassphrase);
					return privateKey;
				}
				catch (Exception error)
				{
					if (!string.IsNullOrEmpty(privateKeyPassphrase))
					{
						Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.InvalidPassphrase, false);
						return null;
					}
				}

				// Reached only when loading with an empty passphrase failed, for example for an
				// encrypted key file. The resolver is looked up by the file name, the same string
				// later passed to RemoveDatabase.
				string pwd = PassphrasePrivateKeyResolver.GetPassPhrase(privateKeyFilename);
				if (!string.IsNullOrEmpty(pwd))
				{
					try
					{
						privateKey = new SshPrivateKey(privateKeyFilename, pwd);
						return privateKey;
					}
					catch (Exception error)
					{
						Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.InvalidPassphrase, false);
						PassphrasePrivateKeyResolver.RemoveDatabase(privateKeyFilename);
						return null;
					}
				}
				else
				{
					Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.PassphraseWasntEntered, false);
					return null;
				}
			}

			//if privateKeyData is set
			if (!string.IsNullOrEmpty(privateKeyData))
			{
				SshPrivateKey privateKey;

				try
				{
					// The key text becomes bytes through ASCII encoding, so any non-ASCII
					// character is replaced with '?' before parsing.
					privateKey = new SshPrivateKey(new ASCIIEncoding().GetBytes(privateKeyData), privateKeyPassphrase);
					return privateKey;
				}
				catch (Exception error)
				{
					if (!string.IsNullOrEmpty(privateKeyPassphrase))
					{
						Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.InvalidPassphrase, false);
						return null;
					}
				}

				// In this branch the resolver is keyed by the key text itself rather than by a
				// file name.
				string pwd = PassphrasePrivateKeyResolver.GetPassPhrase(privateKeyData);
				if (!string.IsNullOrEmpty(pwd))
				{
					try
					{
						privateKey = new SshPrivateKey(new ASCIIEncoding().GetBytes(privateKeyData), pwd);
						return privateKey;
					}
					catch (Exception error)
					{
						Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.InvalidPassphrase, false);
						PassphrasePrivateKeyResolver.RemoveDatabase(privateKeyData);
						return null;
					}
				}
				else
				{
					Kernel.UIService.ShowErrorMessage(Daldevel.RemoteDesktopManager.Properties.MsgResources.PassphraseWasntEntered, false);
					return null;
				}
			}
			else
			{
				return null;
			}
		}

		public static bool IsTerminalScriptSupported(Connection connection)
		{
			return false;
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Searches linearly with a case-insensitive host match through ToUpper. The first match
		/// wins, and null means the host has no stored fingerprint.
		/// </summary>
		private static SSHFingerprint GetFingerprintFromFile(string host)
		{
			foreach (SSHFingerprint fingerprint in GetAllFingerprintsFromFile())
			{
				if (fingerprint.Host.ToUpper() == host.ToUpper())
				{
					return fingerprint;
				}
			}
			return null;
		}

		/// <summary>
		/// Deserializes the whole store on each call. A missing file gives an empty array, so every
		/// host is treated as unknown.
		/// </summary>
		private static SSHFingerprint[] GetAllFingerprintsFromFile()
		{
			string sshFingerPrintFilename = Daldevel.Utils.FileUtils.Combine(Kernel.FileService.LocalApplicationDirectory, rdpFingerPrintFilePath);
			if (System.IO.File.Exists(sshFingerPrintFilename))
			{
				return (SSHFingerprint[])SerializationManager.LoadObjectFromFile(sshFingerPrintFilename, typeof(SSHFingerprint[]));
			}
			else
				return new SSHFingerprint[] { };
		}

		/// <summary>
		/// Updates the first entry whose host matches case-insensitively, or else appends a new
		/// one, then rewrites the whole file. Two host names that differ only in letter case
		/// therefore share one entry.
		/// </summary>
		private static void WriteFingerPrintToFile(string host, string fingerprint)
		{
			SSHFingerprint[] fingerprints = GetAllFingerprintsFromFile();

			foreach (SSHFingerprint sshFingerprint in fingerprints)
			{
				if (sshFingerprint.Host.ToUpper() == host.ToUpper())
				{
					// replace fingerprint
					sshFingerprint.Fingerprint = fingerprint;

					// save back fingerprints
					SaveFingerPrintsToFile(fingerprints);
					return;
				}
			}

			// add fingerprint
			var fingerPrintList = new System.Collections.Generic.List<SSHFingerprint>(fingerprints);
			SSHFingerprint newFingerPrint = new SSHFingerprint();
			newFingerPrint.Host = host;
			newFingerPrint.Fingerprint = fingerprint;
			fingerPrintList.Add(newFingerPrint);

			// save back fingerprints
			SaveFingerPrintsToFile(fingerPrintList.ToArray());
		}

		private static void SaveFingerPrintsToFile(SSHFingerprint[] sshFingerPrint)
		{
			SerializationManager.SaveObjectToFile(Daldevel.Utils.FileUtils.Combine(Kernel.FileService.LocalApplicationDirectory, rdpFingerPrintFilePath), sshFingerPrint);
		}

		#endregion

		#region Serialization Class
		/// <summary>
		/// Holds a login name and password; GetCredential returns one of these or null.
		/// </summary>
		public class SSHCredential
		{
			#region Constructor

			public SSHCredential()
			{
			}
			#endregion

			#region Properties

			private string loginName;
			public string LoginName
			{
				get
				{
					return loginName;
				}
				set
				{
					loginName = value;
				}
			}

			private string password;

			public string Password
			{
				get
				{
					return password;
				}
				set
				{
					password = value;
				}
			}

			#endregion
		}

		/// <summary>
		/// One stored host and its fingerprint. In memory only the encrypted form is kept, in
		/// SafeFingerprint, and the plain form is produced on each read.
		/// </summary>
		public class SSHFingerprint
		{
			#region Constructor

			public SSHFingerprint()
			{
			}

			#endregion

			#region Properties

		
			/// <summary>
			/// Shared by the Fingerprint getter and setter, which pass it to DecryptBasic and
			/// EncryptBasic.
			/// </summary>
			private const string key = "2DC9D61C11AC30D5BDF26499318AD794";
			/// <summary>
			/// XmlIgnore keeps this plain-text property out of XML serialization, leaving Host and
			/// SafeFingerprint as the serialized members. An empty value is stored as an empty
			/// string without calling the encryption service, and it reads back as empty.
			/// </summary>
			[XmlIgnore]
			public string Fingerprint
			{
				get
				{
					if (string.IsNullOrEmpty(SafeFingerprint))
						return string.Empty;

					return Kernel.EncryptionService.DecryptBasic(SafeFingerprint, key);
				}
				set
				{
					if (string.IsNullOrEmpty(value))
					{
						SafeFingerprint = string.Empty;
						return;
					}
					SafeFingerprint = Kernel.EncryptionService.EncryptBasic(value, key);
				}
			}

			private string host;
			public string Host
			{
				get
				{
					return host;
				}
				set
				{
					host = value;
				}
			}

			/// <summary>
			/// Holds the encrypted text. Its setter stores values as given, so deserialization can
			/// fill it without encrypting them again.
			/// </summary>
			private string safeFingerprint;
			public string SafeFingerprint
			{
				get
				{
					return safeFingerprint;
				}
				set
				{
					safeFingerprint = value;
				}
			}
			#endregion
		}
		#endregion
	}
}
