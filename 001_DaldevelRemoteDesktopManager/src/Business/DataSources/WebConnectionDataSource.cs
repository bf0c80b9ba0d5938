using RemoteDesktopManager.Business.Shared.Managers;
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using System;
    using System.IO;
    using System.Net;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    [Serializable]
    public class WebConnectionDataSource : BaseConnectionDataSource
    {
        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Advanced;

        public override DataSourceType DataSourceType => DataSourceType.Web;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.ReadWrite;

        public string Domain { get; set; }

        public string FileName { get; set; }

        public override bool IsDeprecated => true;

        public override bool IsReadOnly => true;

        [System.Xml.Serialization.XmlIgnore]
        public string Password
        {
            get
            {
                if (string.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }

                return UnsafeEncryptionManager.Deobfuscate(this.SafePassword, IV());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.SafePassword = string.Empty;
                    return;
                }

                this.SafePassword = UnsafeEncryptionManager.Obfuscate(value, IV());
            }
        }

        public string SafePassword { get; set; }

        public override string SvgName => Managers.SvgNames.Web;

        public override string TypeName => BusinessResources.DataSourceType_Web;

        public string UserName { get; set; }

        public override void Assign(BaseConnectionDataSource dataSource)
        {
            base.Assign(dataSource);

            if (dataSource is WebConnectionDataSource webDataSource)
            {
                webDataSource.FileName = this.FileName;
                webDataSource.Password = this.Password;
                webDataSource.Domain = this.Domain;
                webDataSource.UserName = this.UserName;
            }
        }

        public override void ClearCredentials()
        {
            base.ClearCredentials();
            this.UserName = string.Empty;
            // Through the setter, this empties SafePassword. FileName and Domain are left as they
            // are.
            this.Password = string.Empty;
        }

        public override bool DeleteConnection(Connection connection)
        {
            return false;
        }

        public override Connection[] GetConnections()
        {
            string json = GetResponse(this.FileName, this.UserName, this.Password, this.Domain);
            if (string.IsNullOrEmpty(json))
                return null;

            // IsReady is set only after a non-empty response has been received.
            this.IsReady = true;

            if (string.IsNullOrEmpty(json))
                return null;

            return (Connection[])SerializationManager.LoadObjectFromString(json, typeof(Connection[]), false);
        }

        public override string GetDataSourceFileName()
        {
            return this.FileName;
        }

        public override bool? SaveConnection(Connection connection)
        {
            return false; // unsupported action
        }

        private static string IV()
        {
            return Constants.XmlDataSourceIV;
        }

        private static string GetResponse(string url, string userName, string password, string domain)
        {
            try
            {
                // new Uri throws for a null or malformed FileName. That exception falls into the
                // catch below, like a failed request.
                var req = ((HttpWebRequest)WebRequest.Create(new Uri(url)));

                // Credentials are attached only when a user name is given. The domain is included
                // only when it is also non-empty.
                if (string.IsNullOrEmpty(userName) == false)
                {
                    if (string.IsNullOrEmpty(domain) == false)
                    {
                        req.Credentials = new NetworkCredential(userName, password, domain);
                    }
                    else
                    {
                        req.Credentials = new NetworkCredential(userName, password);
                    }
                }

                // Turning off keep-alive makes the server connection close after this single
                // response.
                req.KeepAlive = false;


                using (var resp = (HttpWebResponse)req.GetResponse())
                {
                    using (var stream = resp.GetResponseStream())
                    {
                        // A null stream skips reading, and the method returns null.
                        if (stream != null)
                        {
                            using (var sr = new StreamReader(stream))
                            {
                                return sr.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown before being rethrown, so GetConnections receives
                // an exception rather than null when a request fails.
                LogManager.LogSilentError(ex);

                UIMessages.ShowErrorMessage(MsgResources.UnableToConnectToTheDatabaseCrLfCrLf + ex.Message);
                throw new UserCancelConnectionException(ex.Message);
            }

            return null;
        }
    }
}
