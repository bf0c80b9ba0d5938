/*
 * Builds a fixed lookup table, shared by the parts of the static partial ConnectionLoaderManager
 * class, that maps each connection property name to a ConnectionLoaderPropertyType category: Int,
 * String, Enum, Bool or Complex. The property names are not literals; they are the texts of the
 * project's Resources strings at the moment the class is first initialized, so editing a resource
 * entry changes which incoming name matches. The table is private, so only other parts of
 * ConnectionLoaderManager can read it. The only Complex entry is the params key; every other key
 * maps to one of the four scalar categories.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Data.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// The collection initializer calls Add once for each pair when the static field is
        /// initialized. If two Resources strings resolve to the same text, Add throws
        /// ArgumentException, which appears as a TypeInitializationException on the first use of
        /// ConnectionLoaderManager and leaves the class unusable. The default comparer is ordinal
        /// and case-sensitive, so names that differ only in case are separate keys, and a lookup
        /// must match the exact casing. The indexer throws KeyNotFoundException for a name that is
        /// not in the table, so names that may be absent need TryGetValue or ContainsKey. The
        /// readonly modifier stops only reassignment of the field. Code in this class can still add
        /// or change entries, and concurrent lookups are safe only while nothing writes.
        /// </summary>
        private static readonly Dictionary<string, ConnectionLoaderPropertyType> m_mappings = new Dictionary<string,ConnectionLoaderPropertyType>()
        {
            {Resources.ConnectionLoaderManager_group, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_groupName, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_id, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_name, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_description, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_connectionType, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_credentialsInherited, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_sessionId, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_serverPassword, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_domainCredentialsId, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_connectToDatabase, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_fetchDomainCredentials, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_embeddedCredentials, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_embeddedDomainCredentials, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_embeddedConnectionSettings, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_customArguments, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_params, ConnectionLoaderPropertyType.Complex},
            {Resources.ConnectionLoaderManager_values, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_metadatas, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_host, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_port, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_useSsl, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_sshTunnelSessionId, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_showSSHTunnel, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_showSSHTunnelWindow, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_maximumRetryCount, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_retryOnConnectionError, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_urlValue, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_UseCredentialManager, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_isDomainAccount, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_hostLink, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_embeddedTab, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_openInTab, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_simulateKeystroke, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_RdpSecurityLayer, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_RdpAuthenticationLevel, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_RdpAllowDesktopComposition, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_RdpEnablePrinterSupport, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_rdpLoadBalanceInfo, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_rdpcfgScreenModes, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_rdpcfgWindowWidth, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_rdpcfgWindowHeight, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_rdpcfgMultiMonitor, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_rdpcfgAuthLevel, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_rdpappServer, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_rdpappRealPath, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_rdpappStatus, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_rdpappDesktopSizeLimit, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_ConnectionSecurity, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_Options, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_ColorDepth, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_UseCache, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_PreferredFormat, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_username, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_OpenByDefault, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_PrivateKey, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_PublicKey, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_CallId, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_DesktopId, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_autoLogon, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_showWizard, ConnectionLoaderPropertyType.Int},
            {Resources.ConnectionLoaderManager_displayMode, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_jumpHost, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_adminDomain, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_adminUsername, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_adminPassword, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_defaultDomain, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_jumpHostEnabled, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_ApiKey, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_publicKeyPath, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_privateKeypath, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_use2FA, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_useSSL, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_otpType, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_WebUser, ConnectionLoaderPropertyType.Bool},
            {Resources.ConnectionLoaderManager_WebPass, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_WebPath, ConnectionLoaderPropertyType.String},
            {Resources.ConnectionLoaderManager_FtpUser, ConnectionLoaderPropertyType.Enum},
            {Resources.ConnectionLoaderManager_FtpPass, ConnectionLoaderPropertyType.Int}
        };
    }
}
