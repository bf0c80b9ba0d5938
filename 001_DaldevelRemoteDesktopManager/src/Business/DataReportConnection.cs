/*
 * Holds the settings of a data report entry: provider and source types, a query, report
 * parameters, display options and credentials. The connection string and password are stored only
 * in encrypted Safe* properties, which are what XML serialization writes. ConnectionString and
 * Password encrypt on write and decrypt on read through BusinessManager.EncryptionService. The
 * UserName and Password setters also rewrite the user-id or password parameter inside the
 * connection string through BusinessManager.ConnectionService. Clone deep-copies the parameter
 * list, and the DoSet* overrides apply a domain, user name or password only for
 * ConnectionType.DataReport.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class DataReportConnection : BaseConnection
    {
        /// <summary>
        /// Backing field for UserName. The constructor writes it directly, which skips the
        /// ConnectionService call made by the UserName setter.
        /// </summary>
        private string username = String.Empty;

        /// <summary>
        /// Owned list behind DataReportParameters. The property only hands out array copies, and
        /// Clone gives each copy its own list of cloned parameters.
        /// </summary>
        private List<DataReportParameter> dataReportParameters = new List<DataReportParameter>();

        /// <summary>
        /// Sets the string members to empty rather than null. When Password is assigned here,
        /// SafeConnectionString is still unset, so the ConnectionString it reads is empty.
        /// </summary>
        public DataReportConnection()
            : base()
        {
            this.Password = String.Empty;
            this.Domain = String.Empty;
            this.username = String.Empty;
            this.Url = String.Empty;
            this.Host = String.Empty;
            this.ConnectionString = String.Empty;
            this.Query = String.Empty;
        }

        /// <summary>
        /// XmlSerializer reads this by name to decide whether DataReportParameters is written. The
        /// empty setter makes any value assigned during deserialization have no effect.
        /// </summary>
        [XmlIgnore]
        public bool DataReportParametersSpecified
        {
            get { return this.ShouldSerializeDataReportParameters(); }
            set { }
        }

        /// <summary>
        /// Plain-text view of SafeConnectionString, excluded from XML so only the encrypted form is
        /// stored. An empty stored value reads back as empty without calling the decryptor, and
        /// null or empty input stores an empty string.
        /// </summary>
        [XmlIgnore]
        public string ConnectionString
        {
            get
            {
                if (String.IsNullOrEmpty(this.SafeConnectionString))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafeConnectionString, "0j8jLZSdQBLv9UuYOnOu");
                }

            }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    this.SafeConnectionString = String.Empty;
                }
                else
                {
                    this.SafeConnectionString = BusinessManager.EncryptionService.EncryptBasic(value, "0j8jLZSdQBLv9UuYOnOu");
                }
            }
        }

        /// <summary>
        /// DefaultValue makes XmlSerializer omit the member when it equals this value; the same
        /// holds for every DefaultValue in these classes.
        /// </summary>
        [DefaultValue(ConnectionStringDataProviderType.SqlDataProvider)]
        public ConnectionStringDataProviderType DataProviderType { get; set; }

        /// <summary>
        /// The getter returns a new array on each call, so replacing slots in it does not change
        /// the stored list. The setter clears the list first, so assigning null leaves it empty.
        /// </summary>
        public DataReportParameter[] DataReportParameters
        {
            get { return this.dataReportParameters.ToArray(); }
            set
            {
                this.dataReportParameters.Clear();

                if (value == null)
                {
                    return;
                }

                foreach (var parameter in value)
                {
                    this.dataReportParameters.Add(parameter);
                }
            }
        }

        [DefaultValue(ConnectionStringDataSourceType.SqlDataSource)]
        public ConnectionStringDataSourceType DataSourceType { get; set; }

        [DefaultValue("")]
        public string Domain { get; set; }

        [DefaultValue(false)]
        public bool FitColumnsToContent { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        /// <summary>
        /// Decrypted view of SafePassword, not serialized. The setter first asks ConnectionService
        /// to put the new value into the password parameter of the current connection string for
        /// the current DataProviderType. Only when that returns a non-empty string are the
        /// rewritten connection string stored and the password encrypted into SafePassword.
        /// Otherwise SafePassword becomes empty.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                if (String.IsNullOrEmpty(this.SafePassword))
                {
                    return string.Empty;
                }
                else
                {
                    return BusinessManager.EncryptionService.DecryptBasic(this.SafePassword, "0j8jLZSdQBLv9UuYOnOu");
                }

            }
            set
            {
                string newConnectionString = String.Empty;

                var svc = BusinessManager.ConnectionService;
                if (svc != null)
                {
                    newConnectionString = svc.UpdateConnectionStringToNewValue(
                        this.ConnectionString,
                        svc.ConnectionStringPasswordParamNames,
                        value,
                        DataProviderType);
                }

                if (String.IsNullOrEmpty(newConnectionString))
                {
                    this.SafePassword = String.Empty;
                }
                else
                {
                    this.ConnectionString = newConnectionString;
                    this.SafePassword = BusinessManager.EncryptionService.EncryptBasic(value, "0j8jLZSdQBLv9UuYOnOu");
                }
            }
        }

        [DefaultValue("")]
        public string Query { get; set; }

        [DefaultValue("")]
        public string SafeConnectionString { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue(false)]
        public bool ShowParametersInReportHeader { get; set; }

        [DefaultValue("")]
        public string Url { get; set; }

        /// <summary>
        /// When ConnectionService is absent, the value is stored as given. Otherwise the user-id
        /// parameter of the connection string is rewritten first: a non-empty result replaces
        /// ConnectionString and keeps the name, and an empty result clears the name.
        /// </summary>
        [DefaultValue("")]
        public string UserName
        {
            get { return this.username; }
            set
            {
                if (BusinessManager.ConnectionService == null)
                {
                    this.username = value;
                    return;
                }

                var newConnectionString = BusinessManager.ConnectionService.UpdateConnectionStringToNewValue(
                    this.ConnectionString,
                    BusinessManager.ConnectionService.ConnectionStringManagerUserIdParamNames,
                    value,
                    this.DataProviderType);

                if (String.IsNullOrEmpty(newConnectionString))
                {
                    this.username = String.Empty;
                }
                else
                {
                    ConnectionString = newConnectionString;
                    this.username = value;
                }
            }
        }

        /// <summary>
        /// Clear the username and the password
        /// </summary>
        public override void ClearCredential()
        {
            // UserName and Password are cleared through their setters, so each one also rewrites
            // its matching parameter in the connection string.
            this.Domain = String.Empty;
            this.UserName = String.Empty;
            this.Password = String.Empty;
        }

        /// <summary>
        /// Clear the credential
        /// </summary>
        public override void ClearPassword()
        {
            // Runs the base clearing first. It then empties Password through its setter, which
            // also goes through the connection-string rewrite.
            base.ClearPassword();
            this.Password = String.Empty;
        }

        /// <summary>
        /// MemberwiseClone copies fields shallowly. The parameter list is therefore replaced with
        /// one holding a clone of each parameter, so editing the copy's parameters leaves the
        /// original untouched.
        /// </summary>
        public DataReportConnection Clone()
        {
            DataReportConnection newConnection = this.MemberwiseClone() as DataReportConnection;
            if (null != newConnection)
            {
                newConnection.dataReportParameters = this.CloneDataReportParameters();
            }
            return newConnection;
        }

        /// <summary>
        /// Null input leaves the entry unchanged. The connection string passes through the
        /// ConnectionString setter, so it ends up re-encrypted in SafeConnectionString.
        /// </summary>
        public void SetConnectionString(DataConnectionString connectionString)
        {
            if (connectionString == null)
            {
                return;
            }

            this.DataProviderType = connectionString.DataProviderType;
            this.DataSourceType = connectionString.DataSourceType;
            this.ConnectionString = connectionString.ConnectionString;
        }

        /// <summary>
        /// Also recognized by XmlSerializer by its name. Returns true only when at least one
        /// parameter exists.
        /// </summary>
        public bool ShouldSerializeDataReportParameters()
        {
            return dataReportParameters.Count > 0;
        }

        /// <summary>
        /// Builds a new DataConnectionString from the decrypted connection string and the two type
        /// settings. ToDataConnectionString returns the same three values.
        /// </summary>
        public DataConnectionString ToConnectionString()
        {
            return new DataConnectionString()
            {
                DataProviderType = this.DataProviderType,
                DataSourceType = this.DataSourceType,
                ConnectionString = this.ConnectionString
            };
        }

        public DataConnectionString ToDataConnectionString()
        {
            return new DataConnectionString()
            {
                DataProviderType = this.DataProviderType,
                DataSourceType = this.DataSourceType,
                ConnectionString =  this.ConnectionString
            };
        }

        /// <summary>
        /// Applies the domain only for ConnectionType.DataReport and non-null input, and returns
        /// true only when it was applied.
        /// </summary>
        protected internal override bool DoSetDomain(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string domain)
        {
            if (connectionTypeValue != ConnectionType.DataReport || domain == null)
            {
                return false;
            }

            this.Domain = domain;
            return true;
        }

        /// <summary>
        /// Same checks as DoSetDomain. The value goes through the Password setter, so the password
        /// parameter of the connection string is rewritten as well.
        /// </summary>
        protected internal override bool DoSetPassword(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string password)
        {
            if (connectionTypeValue != ConnectionType.DataReport || password == null)
            {
                return false;
            }

            this.Password = password;
            return true;
        }

        /// <summary>
        /// Same checks as DoSetDomain. The value goes through the UserName setter, so the
        /// connection string's user-id parameter is updated too.
        /// </summary>
        protected internal override bool DoSetUserName(Connection owner, ConnectionType connectionTypeValue, string subConnectionType, string userName)
        {
            if (connectionTypeValue != ConnectionType.DataReport || userName == null)
            {
                return false;
            }

            this.UserName = userName;
            return true;
        }

        /// <summary>
        /// Copies each parameter through its own Clone, keeping the original order.
        /// </summary>
        private List<DataReportParameter> CloneDataReportParameters()
        {
            var clonedParameters = new List<DataReportParameter>();

            foreach (var parameter in this.dataReportParameters)
            {
                clonedParameters.Add(parameter.Clone());
            }

            return clonedParameters;
        }
    }
}
