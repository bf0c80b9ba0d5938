/*
 * Holds the SQL text as constants, grouped in nested static classes by area: user templates, user
 * deletions, accounts, licences, server status and account statements. Two placeholder styles
 * appear. The UserTemplateResource statements take the prefix as a string.Format argument. The
 * rest embed %Prefix%, which string.Format leaves untouched, so a fragment formatted into a
 * template still carries it. Values are bound through @-parameters, except where a format slot
 * splices text in.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The statements the MySQL security sub data source runs against the user, license and audit
    // tables (%Prefix% is the table prefix), and the server statements it runs on user accounts.
    public partial class MySQLSecuritySubDataSource
    {
        /// <summary>
        /// The join fragments below fit RoleMember's {0}. WhereUserID begins with AND, so it fits
        /// the {1} filter that follows the user type test.
        /// </summary>
        private static class UserTemplateResource
        {
            // {0} the table prefix, {1} the optional extra columns, {2} their values.
            internal const string UserSecurity_New =
                "INSERT INTO {0}UserSecurity (id, name, user_type, is_administrator, is_enabled, can_add, can_delete, can_edit, custom_security, " +
                "add_line_timestamp, add_accountwindows, add_accountmysqlserver, edit_line_timestamp, edit_accountwindows, edit_accountmysqlserver, " +
                "user_role, has_access_rdm_in_database, has_access_rdm, has_access_web, has_access_web_login, has_access_launcher, upn{1}) " +
                "VALUES (@id, @name, @user_type, @is_administrator, @is_enabled, @can_add, @can_delete, @can_edit, @custom_security, " +
                "@add_line_timestamp, @add_accountwindows, @add_accountmysqlserver, @edit_line_timestamp, @edit_accountwindows, @edit_accountmysqlserver, " +
                "@user_role, @has_access_rdm_in_database, @has_access_rdm, @has_access_web, @has_access_web_login, @has_access_launcher, @upn{2})";

            // {0} the table prefix, {1} the optional extra assignments.
            internal const string UserSecurity_Update =
                "UPDATE {0}UserSecurity SET is_administrator = @is_administrator, can_add = @can_add, can_delete = @can_delete, can_edit = @can_edit, " +
                "is_enabled = @is_enabled, custom_security = @custom_security, edit_line_timestamp = @edit_line_timestamp, " +
                "edit_accountwindows = @edit_accountwindows, edit_accountmysqlserver = @edit_accountmysqlserver, " +
                "has_access_rdm_in_database = @has_access_rdm_in_database, has_access_rdm = @has_access_rdm, has_access_web = @has_access_web, " +
                "has_access_web_login = @has_access_web_login, has_access_launcher = @has_access_launcher, upn = @upn{1} WHERE id = @id";

            // {0} the join, {1} the filter, {2} the table prefix; two result sets: the users, then
            // their group links.
            internal const string RoleMember =
                "SELECT us.* FROM {2}UserSecurity us {0} WHERE us.user_type = @UserType {1}; " +
                "SELECT DataGroup_ID AS groupID, UserSecurity_ID AS userID FROM {2}DataGroupHasUser";

            // {0} the optional license join.
            internal const string JoinRole = "LEFT JOIN %Prefix%UserRoleMembers rm ON rm.user_id = us.id{0}";
            internal const string JoinAccount = "LEFT JOIN %Prefix%UserAccount ua ON ua.ID = us.id";
            /// <summary>
            /// The leading space keeps it apart from us.id when it fills JoinRole's {0}, giving
            /// "... ON rm.user_id = us.id INNER JOIN %Prefix%Licenses ...".
            /// </summary>
            internal const string InnerJoinLicenses = " INNER JOIN %Prefix%Licenses li ON li.user_info_id = us.id";
            internal const string WhereUserID = "AND us.id = @UserSecurity_ID";
        }

        private static class UsersResource
        {
            internal const string UserInfoSession_Delete = "DELETE FROM %Prefix%UserInfoSession WHERE user_info_id = @matching_user_info_$id";
            /// <summary>
            /// Removes a single folder link, and only when both the user id and the group id match.
            /// </summary>
            internal const string UserInfoFolderGroup_DeleteByUser = "DELETE FROM %Prefix%UserInfoFolderGroup WHERE user_info_id = @user_info_id AND group_info_id = @group_info_id";
            internal const string Users_DeleteByUserInfoId = "DELETE FROM %Prefix%UserSecurity WHERE id = @id";
            /// <summary>
            /// The login record is kept: it is flagged with is_deleted = 1 and stamped with the
            /// editor's time and accounts.
            /// </summary>
            internal const string AuditUserInfoLoginRecord_Delete =
                "UPDATE %Prefix%AuditUserInfoLogin SET is_deleted = 1, edit_line_timestamp = @edit_line_timestamp, edit_accountwindows = @edit_accountwindows, " +
                "edit_accountmysqlserver = @edit_accountmysqlserver WHERE login_id = @login_id";
            /// <summary>
            /// Takes no parameters: CURRENT_USER() is the account the server authenticated for this
            /// session, so the count is for whoever is connected.
            /// </summary>
            internal const string UserRoleMembers_Count_ByUser = "SELECT COUNT(*) FROM %Prefix%UserRoleMembers WHERE user_name = CURRENT_USER()";
        }

        private static class AccountResource
        {
            internal const string ResetPassword = "UPDATE %Prefix%UserSecurity SET password = @password, password_type = @password_type WHERE id = @id";
        }

        private static class LicensesResource
        {
            internal const string Licenses_DeleteByUserInfoId = "DELETE FROM %Prefix%Licenses WHERE user_info_id = @matching_user_info_$id";
        }

        private static class DatabaseVersionResource
        {
            /// <summary>
            /// Counts the accounts that hold the role with its admin option, as listed in MariaDB's
            /// mysql.roles_mapping table.
            /// </summary>
            internal const string GetRoleUserCount = "SELECT COUNT(*) FROM mysql.roles_mapping WHERE Role = @rolename AND Admin_option = 'Y'";
            // Column 1 holds the cipher of the session, empty when it is not encrypted.
            internal const string GetConnectionStatus = "SHOW SESSION STATUS WHERE Variable_name = 'Ssl_cipher' AND Value <> ''";
            /// <summary>
            /// Always returns one row, 'ssl' when the session has a cipher and 'tcp' otherwise.
            /// GetConnectionStatus, by contrast, returns no row for an unencrypted session.
            /// </summary>
            internal const string GetLastConnectionProtocol = "SELECT IF(VARIABLE_VALUE <> '', 'ssl', 'tcp') FROM information_schema.SESSION_STATUS WHERE VARIABLE_NAME = 'Ssl_cipher'";
        }

        /// <summary>
        /// The statement ends with "; " so that another can follow it. Used as the {0} of
        /// MariaDB_UpdateUser, it yields "ALTER USER name PASSWORD EXPIRE NEVER; SET PASSWORD =
        /// PASSWORD('...')".
        /// </summary>
        private static class MachineMaintenanceResource
        {
            // {0} the quoted user name.
            internal const string ProcMySQLLoginED_Drop = "ALTER USER {0} PASSWORD EXPIRE NEVER; ";
        }

        /// <summary>
        /// SET PASSWORD without a FOR clause changes the password of the account the session is
        /// signed in as.
        /// </summary>
        private static class ManageUserResource
        {
            // {0} a statement run first (or nothing), {1} the new password, quoted.
            internal const string MariaDB_UpdateUser = "{0}SET PASSWORD = PASSWORD('{1}')";
        }
    }
}
