/*
 * Wraps a Keeper vault PasswordRecord behind IKeeperRecord. A null record or null values become
 * empty strings, a default OTPInfo, or a null private key instead of exceptions.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using KeeperSecurity.Vault;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class KeeperPasswordRecord : IKeeperRecord
	{
		private readonly PasswordRecord _record;

		public KeeperPasswordRecord(PasswordRecord record)
		{
			_record = record;
		}

		public string Login
		{
			get { return _record?.Login ?? string.Empty; }
		}

		public bool ContainsOTP
		{
			// True only when some extra field's type equals "oneTimeCode", ignoring case; a null
			// or empty ExtraFields gives false.
			get { return _record?.ExtraFields != null && _record.ExtraFields.Count > 0 && _record.ExtraFields.Any(extraField => string.Equals(extraField.FieldType, "oneTimeCode", StringComparison.OrdinalIgnoreCase)); }
		}

		public OTPInfo OTPInfo
		{
			get
			{
				try
				{
					// Falls back to the default OTPInfo when there is no such field, when the
					// first matching field has no "code" entry in Custom, or when parsing throws.
					// Otherwise that entry's string is parsed.
					if(!ContainsOTP || _record == null)
						return OtpHelper.GetDefaultOTPInfo();

                    var oneTimeCodeField = _record.ExtraFields.FirstOrDefault(extraField => string.Equals(extraField.FieldType, "oneTimeCode", StringComparison.OrdinalIgnoreCase));

					if(oneTimeCodeField?.Custom == null || !oneTimeCodeField.Custom.ContainsKey("code"))
						return OtpHelper.GetDefaultOTPInfo();

					return OtpHelper.ParseOTPString(oneTimeCodeField.Custom["code"].ToString());
				}
				catch(Exception e)
				{
					return OtpHelper.GetDefaultOTPInfo();
				}
			}
		}

		public string Password
		{
			get { return _record?.Password ?? string.Empty; }
		}

		public string Title
		{
			get { return _record?.Title ?? string.Empty; }
		}

		public string Uid
		{
			get { return _record?.Uid ?? string.Empty; }
		}

		/// <summary>
		/// Set by the caller; nothing in this class fills it from the record.
		/// </summary>
		public KeeperSecurity.Vault.FolderNode Folder { get; set; }


		public DataPrivateKey GetPrivateKey(CredentialsConnection credentialsConnection)
		{
			try
			{
				// The field name comes from the connection's KeeperPrivateKeyCustomFieldName and
				// is matched ignoring case. When several custom fields match, the first one wins.
				if (_record?.Custom == null || _record.Custom.Count <= 0 || !_record.Custom.Any(customField => string.Equals(customField.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName, StringComparison.OrdinalIgnoreCase)))
					return null;

				var keeperPrivateKeyField = _record.Custom.FirstOrDefault(customField => string.Equals(customField.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName, StringComparison.OrdinalIgnoreCase));

				// A matched field with a null value gives null; otherwise its value is wrapped as
				// a private key of type Data. Any exception also yields null.
				return keeperPrivateKeyField?.Value == null ? null : new DataPrivateKey() { PrivateKeyData = keeperPrivateKeyField.Value, PrivateKeyType = PrivateKeyType.Data };
			}
			catch(Exception e)
			{
				return null;
			}
		}
	}
}
