/*
 * Describes group entries: they cannot be opened, pinged, embedded or shown full screen, but they
 * carry credentials. Domain, user name and password access is passed to
 * GroupConnectionTypeManager, and the connection string is read and written through GroupDetails
 * only for connections of type Group. Merge is a standalone helper that joins two group paths.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Tools;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupTypeDescriptor : ConnectionTypeDescriptor
    {
        public GroupTypeDescriptor()
            : base(BusinessResources.ConnectionType_Group, ConnectionType.Group, SvgNames.Group)
        {
            SupportOpen = false;
            SupportExternal = false;
            SupportFullscreen = false;
            SupportEmbedded = false;
            SupportCredentials = true;
            SupportPing = false;
            SupportPAMCredential = true;
            ConnectionCategory = ConnectionCategory.System;
        }

        /// <summary>
        /// If either name is null or empty, the other is returned as is, so two empty names return
        /// groupName2. Otherwise groupName1 goes through EnsureTraillingSlash before groupName2 is
        /// appended.
        /// </summary>
        public static string Merge(string groupName1, string groupName2)
        {
            if (string.IsNullOrEmpty(groupName1))
            {
                return groupName2;
            }

            if (string.IsNullOrEmpty(groupName2))
            {
                return groupName1;
            }

            return groupName1.EnsureTraillingSlash() + groupName2;
        }

        public override string GetHostDomain(Connection connection)
        {
            return GroupConnectionTypeManager.GetHostDomain(connection);
        }

        /// <summary>
        /// The resolving argument is not passed on.
        /// </summary>
        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return GroupConnectionTypeManager.GetHostPassword(connection);
        }

        public override string GetHostUserName(Connection connection)
        {
            return GroupConnectionTypeManager.GetHostUserName(connection);
        }

        /// <summary>
        /// Groups have no launch parameter, so an empty string is returned.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns null for a null connection or one whose type is not Group; SetConnectionString
        /// skips the same cases.
        /// </summary>
        public override DataConnectionString GetConnectionString(Connection connection)
        {
            if (connection == null)
                return null;

            if (connection.ConnectionType != ConnectionType.Group)
                return null;

            return connection.GroupDetails.ToDataConnectionString();
        }

        public override void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
                return;

            if (connection.ConnectionType != ConnectionType.Group)
                return;

            connection.GroupDetails.SetConnectionString(connectionString);
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            GroupConnectionTypeManager.SetHostDomain(connection, domain);
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            return GroupConnectionTypeManager.SetHostPassword(connection, password);
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            GroupConnectionTypeManager.SetHostUserName(connection, userName);
        }
    }
}
