/*
 * Describes a PassPortal credential source and lets the user browse it for a password.
 * BrowseDynamicValue takes the login either from the user settings or from the entry itself. It
 * then hands the login to a PassPortalReader, which checks the user and may let them pick from a
 * password list. From the chosen password it formats a description and a client/username
 * identifier for the result. SupportCredentialDynamicValue allows browsing only for PassPortal
 * entries with PassPortalPromptWithPasswordList set.
 */
using Core;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Services;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PassPortalCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
        public static readonly string ApplicationName = "PassPortal";

		public PassPortalCredentialResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_PassPortal, CredentialResolverConnectionType.PassPortal, SvgNames.PassPortal)
		{
		}
		public override CredentialCategory Category
		{
			get
			{
				return CredentialCategory.External;
			}
		}

		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			string description = null; 
            string pcsEntryId = null;

            string username;
			string password;

            if (credentials.Credentials.PassPortalUseMyAccountSettings)
            {
                // If either the saved username or password is empty, the settings dialog opens.
                // Both values are read again after it closes, so edits made there are used.
                if (String.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PassPortalUsername) || 
                    String.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.PassPortalPassword))
                {
                    if (!UIService.ShowPassPortalMyAccountSettings())
                    {
                        return new CredentialDynamicParameterBrowseResult(false);
                    }
                }

                username = Kernel.DataSourceService.UserSettings.PassPortalUsername;
                password = Kernel.DataSourceService.UserSettings.PassPortalPassword;
            }
            else
            {
                username = credentials.Credentials.PassPortalUsername;
                password = credentials.Credentials.PassPortalPassword;
            }

            // The reader is disposed at the end of the block, after the password fields have been
            // copied into the two strings.
            using (var reader = new PassPortalReader(credentials, username, password))
            {
                // A false result from the user request ends the browse before any password is
                // read.
                if (!reader.CacheRequestUserResult())
                {
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                // With a password list enabled, SetPassword(false) must succeed before
                // GetPassPortalPassword is called.
                if (reader.PromptForPasswordList)
                {
                    if (!reader.SetPassword(false))
                    {
                        return new CredentialDynamicParameterBrowseResult(false);
                    }
                }

                var passPortalPassword = reader.GetPassPortalPassword();
                // Builds the description from six fields of the chosen password, in the order the
                // resource format string expects.
                description = string.Format(BusinessResources.PassPortal_DynamicValueBrowse_FormatDescription, passPortalPassword.Id, passPortalPassword.Username, passPortalPassword.Description, passPortalPassword.ClientId, passPortalPassword.ClientName, passPortalPassword.CredentialName);
                // The identifier combines the client name and username through a resource format
                // string.
                pcsEntryId = string.Format(BusinessResources.Value_PassPortal_Client_FormatId, passPortalPassword.ClientName, passPortalPassword.Username);
            }

			// Passes description as the second argument and the client/username identifier as the
			// third.
			return new CredentialDynamicParameterBrowseResult(true, description, pcsEntryId);
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialPassPortalResolver(credentialsConnection);
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			// Any non-PassPortal credential type returns false.
			if (connection.Credentials.CredentialType == CredentialResolverConnectionType.PassPortal)
			{
				return connection.Credentials.PassPortalPromptWithPasswordList;
			}

			return false;
		}
	}
}
