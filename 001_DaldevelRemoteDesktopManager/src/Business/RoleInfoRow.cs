/*
 * Reuses UserInfoRow's column properties for role rows, adding only constructors and a
 * FromDataRowView that hides the inherited one so it returns a RoleInfoRow, or null for null
 * input.
 */
using System.Data;
using System.Security.Cryptography;
using System.Security;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class RoleInfoRow : UserInfoRow
    {
        public RoleInfoRow(DataRow dataRow) : base(dataRow)
        {
        }

        public RoleInfoRow()
        {
        }

        public static new RoleInfoRow FromDataRowView(DataRowView dataRowView)
        {
            if (dataRowView == null)
            {
                return null;
            }

            return new RoleInfoRow(dataRowView.Row);
        }
    }
}
