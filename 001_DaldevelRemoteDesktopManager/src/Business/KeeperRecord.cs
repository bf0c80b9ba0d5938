/*
 * Exposes a Keeper vault password record with empty-string defaults when the record is null. It
 * also reads TOTP settings from the record's extra fields and a private key from its custom
 * fields. OTPInfo and GetPrivateKey log any exception and fall back to a default value, so callers
 * never see the exception.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using KeeperSecurity.Vault;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class KeeperRecord
    {
        private readonly PasswordRecord _passwordRecord;

        public KeeperRecord(PasswordRecord passwordRecord)
        {
            _passwordRecord = passwordRecord;
        }

        /// <summary>
        /// True only when the record, its extra fields, and at least one extra field of type "totp"
        /// (any casing) all exist.
        /// </summary>
        public bool ContainsOTP => _passwordRecord?.ExtraFields != null && 
                                   _passwordRecord.ExtraFields.Count > 0 && 
                                   _passwordRecord.ExtraFields.Any(p => 
									   string.Equals(p.FieldType, "totp", StringComparison.CurrentCultureIgnoreCase));

        public FolderNode Folder { get; set; }

        public string Login => _passwordRecord?.Login ?? string.Empty;

        public OTPInfo OTPInfo
        {
            get
            {
                try
                {
                    if (ContainsOTP)
                    {
                        var extraFields = _passwordRecord.ExtraFields.FirstOrDefault(p =>
	                        string.Equals(p.FieldType, "totp", StringComparison.CurrentCultureIgnoreCase));
                        // A totp field without a Custom dictionary or an "otp" entry gives the
                        // default OTP settings rather than a parse attempt.
                        if (extraFields?.Custom == null || !extraFields.Custom.ContainsKey("otp"))
                            return OtpHelper.GetDefaultOTPInfo();
                        return OtpHelper.ParseOTPString(extraFields.Custom["otp"].ToString());
                    }
                    return OtpHelper.GetDefaultOTPInfo();
                }
                catch (Exception e)
                {
                    // After logging, control falls through to the default OTP settings below.
                    LogService.LogError(e);
                }

                return OtpHelper.GetDefaultOTPInfo();
            }
        }

        public string Password => _passwordRecord == null ? string.Empty : _passwordRecord.Password;

        public string Title => _passwordRecord == null ? string.Empty : _passwordRecord.Title;

        public string Uid => _passwordRecord == null ? string.Empty : _passwordRecord.Uid;

		public DataPrivateKey GetPrivateKey(CredentialsConnection credentialsConnection)
		{
			try
			{
				// The negated All is the same as Any, so the block runs only when some custom
				// field name matches the configured name, ignoring case. A null
				// credentialsConnection throws inside the lambda, and that exception is caught
				// below, giving null.
				if (_passwordRecord?.Custom != null && _passwordRecord.Custom.Count > 0 &&
				    !_passwordRecord.Custom.All(p =>
					    string.Equals(p.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName,
						    StringComparison.CurrentCultureIgnoreCase) == false))
				{
					var customField = _passwordRecord.Custom.FirstOrDefault(p =>
						string.Equals(p.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName,
							StringComparison.CurrentCultureIgnoreCase));
					// Only the first matching field is used, so a match with a null value returns
					// null even if a later match has a value.
					if (customField != null && customField.Value != null)
					{
						return new DataPrivateKey
						{
							PrivateKeyData = customField.Value,
							PrivateKeyType = PrivateKeyType.Data
						};
					}
				}

				return null;
			}
			catch (Exception e)
			{
				LogService.LogError(e);
			}

			return null;
		}
	}
}
