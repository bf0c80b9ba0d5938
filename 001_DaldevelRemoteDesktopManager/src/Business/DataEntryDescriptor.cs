using System;
using System.Collections.Generic;
using ConnectionTypeIcon = Daldevel.RemoteDesktopManager.Managers.SvgNames;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using System.Xml.Serialization;
using Daldevel.Utils;
#if ANDROID
using Android.Content;
using Android.App;
using AlertDialog = Android.App.AlertDialog;
#endif

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataEntryDescriptor : ConnectionTypeDescriptor
    {
        public DataEntryDescriptor()
            : base(BusinessResources.ConnectionType_DataEntry, ConnectionType.DataEntry, ConnectionTypeIcon.Account)
        {
            this.SupportOpen = false;

            this.SupportExternal = false;

            this.SupportEmbedded = false;

            this.SupportFullscreen = false;

            this.SupportCredentials = true;

            this.SupportConnectionOverrides = true;

            this.ConnectionCategory = ConnectionCategory.Other;

            this.SupportPing = false;
        }

        public override string DefaultOS => "Windows";

        #region Clipboard
        public override void ExecuteCustomClipboard(Connection connection, int index)
        {
            var actions = DataEntryConnectionTypeService.GetEnabledClipboardCustomAction(connection);

            if (index > actions.Length - 1)
                return;

            actions[index].Execute(connection);
        }

        public override string GetCustomClipboardSvgName(Connection connection, int index)
        {
            var actions = DataEntryConnectionTypeService.GetEnabledClipboardCustomAction(connection);

            if (index > actions.Length - 1)
                return null;

            return actions[index].SvgName;
        }

        public override string GetCustomClipboardText(Connection connection, int index)
        {
            var actions = DataEntryConnectionTypeService.GetEnabledClipboardCustomAction(connection);

            if (index > actions.Length - 1)
                return null;

            var value = actions[index].Text;
            return string.IsNullOrEmpty(value) ? null : $"{UIResources.butCopy} {value}";
        }
        #endregion

        public override string GetHost(Connection connection)
        {
            if (!Uri.TryCreate(connection.DataEntry.UrlMain, UriKind.Absolute, out var uri))
                return null;

            return uri.Host;
        }

        public override string GetHostDomain(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.DataEntry.Domain;
        }

        public override string GetHostPassword(Connection connection, bool resolving = true)
        {
            if (connection == null || (connection.DataEntry.PasswordForAdministrator && !SecurityManager.IsAdministrator))
                return null;

            return connection.DataEntry.Password;
        }


        public override string GetHostUrl(Connection connection)
        {
            return connection.DataEntry.Url;
        }

        public override string GetHostUrlMain(Connection connection)
        {
            return connection.DataEntry.UrlMain;
        }

        public override string GetHostUserName(Connection connection)
        {
            if (connection == null)
                return null;

            return connection.DataEntry.CommonConnectionType() == DataEntryConnectionType.Credential
                ? connection.DataEntry.Email
                : connection.DataEntry.UserName;
        }

        public override string[] GetMissingAddOnID(Connection connection)
        {
            var infos = connection?.DataEntry.ConnectionTypeInfos ?? null;

            if (infos == null)
            {
                return Array.Empty<string>();
            }

            var result = new List<string>();

            for (var i = 0; i < infos.Length; i++)
            {
                var info = infos[i];

                var actions = DataEntryConnectionTypeService.Find(info.DataEntryConnectionType, info.SubConnectionType);
                if (actions == null && !StringUtils.IsGuid(info.SubConnectionType))
                {
                    result.Add(info.SubConnectionType);
                }
            }

            return result.ToArray();
        }

        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }

        public override void SetHostDomain(Connection connection, string domain)
        {
            if (connection == null)
                return;

            connection.DataEntry.Domain = domain;
        }

        public override bool SetHostPassword(Connection connection, string password)
        {
            if (connection == null || (connection.DataEntry.PasswordForAdministrator && !SecurityManager.IsAdministrator))
                return false;

            connection.DataEntry.Password = password;
            return true;
        }

        public override void SetHostUrl(Connection connection, string url)
        {
            connection.DataEntry.Url = url;
        }

        public override void SetHostUserName(Connection connection, string userName)
        {
            if (connection == null)
                return;

            connection.DataEntry.UserName = userName;
        }
    }
}
