/*
 * Exposes a Keeper typed record's login and password by looking up the standard fields named
 * "login" and "password". The getters return null when that field is absent.
 */
using System.Linq;
using KeeperSecurity.Vault;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class KeeperLoginRecord : KeeperTypedRecord
    {
        public KeeperLoginRecord(TypedRecord record)
        {
            this.record = record;
        }

        public override string Login { get
            {
                // The name match is exact and case-sensitive, unlike the case-insensitive
                // oneTimeCode lookup in the base class. The first matching field wins.
                var @field = record.Fields.FirstOrDefault(candidate => candidate.FieldName == "login");
                if (@field == null)
                {
                    // This returns null, not the base class's empty string, so a missing field can
                    // be told apart from a record type that has no login at all.
                    return null;
                }

                return @field.Value;
            }
        }

        public override string Password
        {
            get
            {
                var @field = record.Fields.FirstOrDefault(candidate => candidate.FieldName == "password");
                if (@field == null)
                {
                    return null;
                }

                return @field.Value;
            }
        }
    }
}
