/*
 * Wraps a Keeper vault TypedRecord behind IKeeperRecord. Subclasses supply the record through the
 * protected field and override Login and Password, which default to empty strings. One-time-code
 * data comes from a field named oneTimeCode, matched without regard to case. ContainsOTP gates
 * that lookup, and a missing value or any thrown exception yields OtpHelper's default OTPInfo.
 * GetPrivateKey reads a custom field whose name comes from the given CredentialsConnection and
 * wraps its text as key data, returning null when it is absent or on any failure.
 */
using System;
using System.Linq;
using KeeperSecurity.Vault;

namespace Daldevel.RemoteDesktopManager.Business
{
    public abstract class KeeperTypedRecord : IKeeperRecord
    {
        /// <summary>
        /// Assigned by subclass constructors and may be null. Title, Uid, ContainsOTP, OTPInfo and
        /// GetPrivateKey all cope with a null record.
        /// </summary>
        protected TypedRecord record;

        public bool ContainsOTP
        {
            get
            {
	            // CurrentCultureIgnoreCase lets a field named "OneTimeCode" or "ONETIMECODE" count
	            // as an OTP field too.
	            return record?.Fields != null && record.Fields.Count > 0 && record.Fields.Any(candidate => string.Equals(candidate.FieldName, "oneTimeCode", StringComparison.CurrentCultureIgnoreCase));
            }
        }

        private FolderNode folder;

        public FolderNode Folder
        {
            get
            {
                return this.folder;
            }

            set
            {
                folder = value;
            }
        }

        public virtual string Login { get
            {
                return string.Empty;
            }
        }

        public OTPInfo OTPInfo
        {
            get
            {
                try
                {
	                // ContainsOTP checks record and Fields for null first, so a record without
	                // fields returns the default here before Fields is dereferenced.
	                if (!ContainsOTP)
                    {
                        return OtpHelper.GetDefaultOTPInfo();
                    }

                    var @field = record.Fields.FirstOrDefault(candidate => string.Equals(candidate.FieldName, "oneTimeCode", StringComparison.CurrentCultureIgnoreCase));

                    if (@field == null || @field.Value == null)
                    {
                        return OtpHelper.GetDefaultOTPInfo();
                    }

                    return OtpHelper.ParseOTPString(@field.Value);
                }
                catch (Exception)
                {
                    // Any exception, including one from ParseOTPString, maps to the same default
                    // as a missing field, so callers cannot tell a malformed code from an absent
                    // one.
                    return OtpHelper.GetDefaultOTPInfo();
                }
            }
        }

        public virtual string Password
        {
            get
            {
                return string.Empty;
            }
        }

        public string Title
        {
            get
            {
                return record?.Title ?? String.Empty;
            }
        }

        public string Uid
        {
            get
            {
                return record?.Uid ?? string.Empty;
            }
        }

        public DataPrivateKey GetPrivateKey(CredentialsConnection credentialsConnection)
        {
            try
            {
                // The presence check and the lookup below both match custom fields by Name.
                if (record?.Custom == null || record.Custom.Count <= 0 || record.Custom.All(customField => !String.Equals(customField.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName, StringComparison.CurrentCultureIgnoreCase)))
                {
                    return null;
                }

                var field = record.Custom.FirstOrDefault(customField => string.Equals(customField.Name, credentialsConnection.KeeperPrivateKeyCustomFieldName, StringComparison.CurrentCultureIgnoreCase));

                // A matching field with a null Value still yields null rather than an empty key.
                if (@field == null || @field.Value == null)
                {
                    return null;
                }

                // The field text is passed through as the key data with no parsing or format
                // check.
                return new DataPrivateKey()
                {
                    PrivateKeyData = field.Value,
                    PrivateKeyType = PrivateKeyType.Data
                };
            }
            catch (Exception)
            {
                // When the record has custom fields, a null credentialsConnection throws inside
                // the name comparison and ends here, giving null just like a missing field.
                return null;
            }
        }
    }
}
