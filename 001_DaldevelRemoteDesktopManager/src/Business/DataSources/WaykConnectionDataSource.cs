/*
 * Declares a deprecated and removed Wayk Web data source that performs no connection work.
 * DeleteConnection returns false, and both GetConnections and SaveConnection return null. The host
 * and user name are kept as plain settings, and the WaykWebAuthentication is created on first
 * access, with this source passed to it.
 */
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    using System;
    using Daldevel.RemoteDesktopManager;
    using Daldevel.RemoteDesktopManager.Business;
    using Daldevel.RemoteDesktopManager.Managers;
    using Daldevel.RemoteDesktopManager.Properties;

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("RemoteDesktopManager.Core.XmlSerializers")]
    public class WaykConnectionDataSource : BaseConnectionDataSource
    {
        public override DataSourceCategory DataSourceCategory => DataSourceCategory.Advanced;

        public override DataSourceType DataSourceType => DataSourceType.WaykWeb;

        public override DataSourceUsage DataSourceUsage => DataSourceUsage.ReadWrite;

        public override bool IsAdvancedDataSource => true;

        public override bool IsDeprecated => true;

        public override bool IsRemoved => true;

        public override string SvgName => SvgNames.WaykDen;

        public override string TypeName => BusinessResources.DataSourceType_Wayk;

        /// <summary>The server the data source signs in to, and the account it signs in as.</summary>
        public string WaykHost { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// This field stays null until WebAuthentication is first read.
        /// </summary>
        private Wayk.WaykWebAuthentication webAuthentication;

        /// <summary>
        /// The ??= operator creates the authentication object on the first read and returns that
        /// same instance on every later read.
        /// </summary>
        public Wayk.WaykWebAuthentication WebAuthentication => webAuthentication ??= new Wayk.WaykWebAuthentication(this);

        public override bool DeleteConnection(Connection connection)
        {
            return false;
        }

        public override Connection[] GetConnections()
        {
            return null;
        }

        public override bool? SaveConnection(Connection connection)
        {
            return null;
        }
    }
}
