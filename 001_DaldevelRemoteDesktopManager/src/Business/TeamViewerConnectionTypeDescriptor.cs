/*
 * Describes a connection type identified by a numeric ID instead of a host: the ID in the
 * connection's TeamViewer settings serves as user name, extended host, custom filter and launch
 * parameter. IsTeamViewerID checks that a string is numeric once spaces are removed, and
 * SetHostUserName relies on it so that only ID-like names replace the stored ID.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TeamViewerConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public const string APPLICATION_FILE_NAME = "teamviewer.exe";
        public const string APPLICATION_NAME = "TeamViewer";

        public TeamViewerConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_TeamViewer, ConnectionType.TeamViewer, SvgNames.TeamViewer)
        {
            SupportLogCloseExternal = ConnectionLogCloseMode.Automatic;
            IsGeneral = true;
            SupportHostRepository = HostTypeManager.IsRepositorySupported;
            InitLocalizedResources();
        }

        /// <summary>
        /// Spaces are removed first and every remaining char must pass char.IsNumber, so "123 456
        /// 789" gives true and "12a" gives false; null or "" gives false, but an all-space string
        /// is empty after the removal and gives true.
        /// </summary>
        public static bool IsTeamViewerID(string userName)
        {
            if (!string.IsNullOrEmpty(userName))
            {
                var userNameTmp = userName.Replace(" ",string.Empty);
                for (int i = 0; i < userNameTmp.Length; i++)
                {
                    // char.IsNumber also accepts Unicode numeric characters beyond the ASCII
                    // digits.
                    if (!char.IsNumber((userNameTmp[i])))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }

        public override string GetCustomFilter(Connection connection)
        {
            // Filtering matches on the ID, since the type has no host.
            return connection.TeamViewer.ID;
        }

        public override string GetHostExtended(Connection connection)
        {
            return connection.TeamViewer.ID;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            return connection.TeamViewer.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            return connection.TeamViewer.ID;
        }

        public override string GetParameter(Connection connection)
        {
            return connection.TeamViewer.ID;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            // The password is always stored and true is returned.
            connection.TeamViewer.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            // An empty name never replaces an ID already stored, and the next check also rejects
            // it when no ID is stored.
            if (string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(connection.TeamViewer.ID))
            {
                return;
            }

            // A name that is not ID-like, such as "admin", is ignored, so the stored ID stays as
            // it was.
            if (!IsTeamViewerID(userName))
            {
                return;
            }

            connection.TeamViewer.ID = userName;
        }

        private void InitLocalizedResources()
        {
        }
    }
}
