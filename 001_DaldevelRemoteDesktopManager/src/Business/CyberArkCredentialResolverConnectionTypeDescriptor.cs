#if !CORE
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
    #region

    public class CyberArkCredentialResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
    {
        public CyberArkCredentialResolverConnectionTypeDescriptor()
            : base(
#if !CORE
            BusinessResources.CredentialResolverConnectionType_CyberArk,
            CredentialResolverConnectionType.CyberArk,
            SvgNames.CyberArk)
        {
            SupportCopyCredentials = false;
            IsExcludedFromFree = true;
        }

#else
                  null,
                  CredentialResolverConnectionType.CyberArk)
        {
        }
#endif

        public override CredentialCategory Category => CredentialCategory.Password;

        public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, String credentialDynamicValue, String credentialDynamicDescription)
        {
#if !CORE
            CyberArkApiVersion apiVersion;
            CredentialDynamicParameterBrowseResult retVal;
            String username;
            String password;
            if (!String.IsNullOrEmpty(credentials.Credentials.CyberArkAAMConnectionID))
            {
                Connection connectionAAM = EngineCurrencyManager.DataSourceEngine.FindConnection(credentials.Credentials.CyberArkAAMConnectionID);
                if (connectionAAM == null)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.TheAAMCredentialIsRequired);
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                CredentialResolver resolverAAM = CredentialTypeManager.GetResolver(connectionAAM.Credentials);
                if (resolverAAM == null)
                {
                    LogManager.LogDebug("Unable to find a valid credentials connection", DebugLevel.Error);
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                try
                {

                    if (!resolverAAM.Execute(connectionAAM, null, CredentialRepositoryDestination.None))
                    {
                        return new CredentialDynamicParameterBrowseResult(false);
                    }
                }
                catch (Exception ex)
                {
                    if (!(ex is UserCancelConnectionException))
                        LogManager.LogDebug(ex, false);

                    return new CredentialDynamicParameterBrowseResult(false);
                }

                username = resolverAAM.UserName;
                password = resolverAAM.Password;
            }
            else
            {
                bool appendRSASecurIDCode;
                String rsaSecurIDConnectionID;
                if (credentials.Credentials.CyberArkUseMyAccountSettings && !PolicyManager.Policy.DisableMyAccountSettings)
                {
                    if (String.IsNullOrEmpty(Kernel.DataSourceService.UserSettings.CyberArkUsername))
                    {
                        if (!Kernel.UIService.ShowCyberArkMyAccountSettings())
                        {
                            return new CredentialDynamicParameterBrowseResult(false);
                        }
                    }

                    username = Kernel.DataSourceService.UserSettings.CyberArkUsername;
                    password = Kernel.DataSourceService.UserSettings.CyberArkPassword;
                    appendRSASecurIDCode = MyAccountSettingsManager.Settings.CyberArkAppendRSASecurIDCodeToPassword;
                    rsaSecurIDConnectionID = MyAccountSettingsManager.Settings.CyberArkRSASecurIDConnectionID;
                }
                else
                {
                    username = credentials.Credentials.CyberArkUsername;
                    password = credentials.Credentials.CyberArkPassword;
                    appendRSASecurIDCode = credentials.Credentials.CyberArkAppendRSASecurIDCodeToPassword;
                    rsaSecurIDConnectionID = credentials.Credentials.CyberArkRSASecurIDConnectionID;
                }

                if (appendRSASecurIDCode && !String.IsNullOrEmpty(rsaSecurIDConnectionID))
                {
                    Connection connectionRSA = EngineCurrencyManager.DataSourceEngine.FindConnection(rsaSecurIDConnectionID);
                    if (connectionRSA == null)
                    {
                        Kernel.UIService.ShowErrorMessage(MsgResources.TheRSASecurIDCredentialIsRequired);
                        return new CredentialDynamicParameterBrowseResult(false);
                    }

                    CredentialResolver resolverRSA = CredentialTypeManager.GetResolver(connectionRSA.Credentials);
                    if (resolverRSA == null)
                    {
                        LogManager.LogDebug("Unable to find a valid credentials connection", DebugLevel.Error);
                        return new CredentialDynamicParameterBrowseResult(false);
                    }

                    try
                    {
                        if (!resolverRSA.Execute(connectionRSA, null, CredentialRepositoryDestination.None))
                        {
                            return new CredentialDynamicParameterBrowseResult(false);
                        }

                        password += resolverRSA.Password;
                    }
                    catch (Exception ex)
                    {
                        if (!(ex is UserCancelConnectionException))
                            LogManager.LogDebug(ex, false);

                        return new CredentialDynamicParameterBrowseResult(false);
                    }
                }
            }

            String virtualDirectory = String.IsNullOrEmpty(credentials.Credentials.CyberArkVirtualDirectoryName) ? "AIMWebService" : credentials.Credentials.CyberArkVirtualDirectoryName;

            apiVersion = CyberArkManager.GetAPIVersion(credentials.Credentials);
            CyberArkAuthenticationMode authenticationMode = (CyberArkAuthenticationMode)(apiVersion == CyberArkApiVersion.V10 ? (int)credentials.Credentials.CyberArkAuthenticationMode : 0);

            string token = null;
            try
            {
                token = CyberArkManager.Login(credentials.Credentials.CyberArkUrl, virtualDirectory, apiVersion, authenticationMode, username, password);
                if (String.IsNullOrEmpty(token))
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.CyberArkUnableToConnectToServer, false);
                }

                var safes = CyberArkManager.GetAllSafes(credentials.Credentials.CyberArkUrl, virtualDirectory, token);
                if (safes == null)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.CyberArkNoSafeCouldBeFound, false);
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                if (safes.Length < 1)
                {
                    Kernel.UIService.ShowErrorMessage(MsgResources.CyberArkNoSafeCouldBeFound, false);
                    return new CredentialDynamicParameterBrowseResult(false);
                }

                var account = Kernel.UIService.ShowSelectCyberArkAccount(safes, credentials.Credentials.CyberArkUrl, virtualDirectory, token);

                if (account == null)
                {
                    retVal = new CredentialDynamicParameterBrowseResult(false);
                    return retVal;
                }
                return new CredentialDynamicParameterBrowseResult(true, account.ID, account.Username);
            }
            finally
            {
                if (token != null)
                {
                    CyberArkManager.Logoff(credentials.Credentials.CyberArkUrl, virtualDirectory, apiVersion, token);
                }
            }
#else
            return new CredentialDynamicParameterBrowseResult(false);
#endif
        }


        public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
        {
#if !CORE
            return new CredentialCyberArkResolver(credentialsConnection);
#else
            return null;
#endif
        }

        public override bool SupportCredentialDynamicValue(Connection connection)
        {
            if (connection.Credentials.CredentialType == CredentialResolverConnectionType.CyberArk)
                return connection.Credentials.CyberArkAlwaysPromptWithList;

            return false;
        }
    }

    #endregion
}
