/*
 * Answers user, permission, group and password-strength questions by forwarding to several Kernel
 * services. Only the password estimate has logic of its own: it picks a scoring method from the
 * current data source's PasswordStrengthMethod setting. Group data comes back as DataTable
 * objects, and GetSecurityGroupName takes such a table alongside a security ID.
 */
using Daldevel.RemoteDesktopManager.Business;
using System;
using System.Data;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessSecurityService
    {
        public string CurrentLoggedUserName
        {
            get
            {
                return Kernel.SecurityService.CurrentLoggedUserName;
            }
        }

        public string CurrentWindowsUserName
        {
            get
            {
                return Kernel.SecurityService.CurrentWindowsUserName;
            }
        }

        public int EstimatePasswordWithGoogleMethod(string password)
        {
            // The setting is read on every call, so a change to the data source takes effect on
            // the next estimate.
            switch (Kernel.DataSourceService.DataSourceSettings.PasswordStrengthMethod)
            {
                case PasswordStrengthCalculator.Legacy:
                    return PasswordQualityHelper.EstimatePasswordWithGoogleMethod(password);
                case PasswordStrengthCalculator.Default:
                // Default shares Zxcvbn's branch, so a data source left on Default is scored by
                // EstimatePasswordWithZxcvbnMethod despite this method's name.
                case PasswordStrengthCalculator.Zxcvbn:
                    return PasswordQualityHelper.EstimatePasswordWithZxcvbnMethod(password);
            }
            // Any setting not listed above falls back to the Google method, the same as Legacy.
            return PasswordQualityHelper.EstimatePasswordWithGoogleMethod(password);
        }

        public string FormatCustomSecurityRoles(string[] roles)
        {
            return Kernel.SecurityRoleService.FormatRoles(roles);
        }

        public DataTable GetAllGroupInfos()
        {
            return Kernel.GroupInfoService.GetAllGroupInfos();
        }

        public string GetDeletePermissions(Connection connection)
        {
            return Kernel.SecurityService.GetDeletePermissions(connection);
        }

        public string GetEditPermissions(Connection connection)
        {
            return Kernel.SecurityService.GetEditPermissions(connection);
        }

        public string GetPasswordQualityString(int value)
        {
            return Kernel.PasswordStrengthService.GetQualityText(value);
        }

        public string GetSecurityGroupName(Guid securityId, DataTable groupInfos)
        {
            return Kernel.SecurityService.GetSecurityGroupName(securityId, groupInfos);
        }

        public string GetSecurityGroupNames(Connection connection)
        {
            return Kernel.SecurityService.GetSecurityGroupNames(connection);
        }

        public DataTable GetUserGroupInfosForAdministration()
        {
            return Kernel.SecurityService.GetUserGroupInfosForAdministration();
        }

        public string GetViewPermissions(Connection connection)
        {
            return Kernel.SecurityService.GetViewPermissions(connection);
        }
    }
}
