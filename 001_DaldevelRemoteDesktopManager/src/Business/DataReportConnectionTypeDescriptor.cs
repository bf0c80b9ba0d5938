using System;
using ConnectionTypeIcon = Daldevel.RemoteDesktopManager.Managers.SvgNames;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Managers.BusinessManager;
using Daldevel.RemoteDesktopManager.Properties;

#if USES_XAMARIN_FORMS
using ContentResult = Daldevel.Remote.Forms.EditorBase.ContentResult;
using DatabaseCredentialType = Daldevel.Server.Data.DatabaseCredentialType;
#elif APPCENTER
using ContentResult = Daldevel.RemoteDesktopManager.UserInterface.ContentResult;
using DatabaseCredentialType = Daldevel.RemoteDesktopManager.Database.DatabaseCredentialType;
#endif
#if USES_XAMARIN_FORMS || APPCENTER
using Connection = Daldevel.RemoteDesktopManager.Database.Connection;
using ConnectionType = Daldevel.RemoteDesktopManager.Database.ConnectionType;
using Daldevel.RemoteDesktopManager.Database;
using Daldevel.RemoteDesktopManager.Business;
using JavaScriptSerializer = Daldevel.Json.JavaScriptSerializer;
#endif


namespace Daldevel.RemoteDesktopManager.Business
{
    public class DataReportConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public DataReportConnectionTypeDescriptor()
            : base(BusinessResources.ConnectionType_DataReport, ConnectionType.DataReport, ConnectionTypeIcon.DataReport)
        {
            this.SupportEmbedded = true;

            this.SupportFullscreen = false;

            this.SupportCredentials = false;

            this.SupportConnectionOverrides = true;

            this.SupportConnectionString = true;

            this.SupportCredentialRepository = false;

            this.ConnectionCategory = ConnectionCategory.Other;

            this.IsMisc = true;

            this.SupportPing = false;

            this.SupportExternal = false;
        }

        public override string DefaultOS => "Windows";

        public override string[] Keywords => new string[] {"Report","None","SQL", "Database"};

        public override DataConnectionString GetConnectionString(Connection connection)
        {
            if (connection == null)
                return null;

            if (connection.ConnectionType != ConnectionType.DataReport)
                return null;

            return connection.DataReport.ToDataConnectionString();
        }

        public override string GetHost(Connection connection)
        {
            var result = connection.DataReport.Host;

            if (string.IsNullOrEmpty(result))
                return string.Empty;

            result = Managers.BusinessManager.HelperService.TrimPort(result);

            var protocolIndexOf = result.IndexOf("://", StringComparison.Ordinal);
            if (protocolIndexOf > 0)
            {
                result = result.Substring(protocolIndexOf + "://".Length);
            }

            return result;
        }

        public override string GetHostDomain(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.DataReport.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null)
                return null;

            return connection.DataReport.Password;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.DataReport.UserName;
        }

        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        public override void SetConnectionString(Connection connection, DataConnectionString connectionString)
        {
            if (connection == null)
                return;

            if (connection.ConnectionType != ConnectionType.DataReport)
                return;

            connection.DataReport.SetConnectionString(connectionString);
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.DataReport.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null)
                return false;

            connection.DataReport.Password = password;
            return true;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.DataReport.UserName = userName;
        }
    }
}
