/*
 * Holds the outcome of configuring a security provider for a data source: the data source, the
 * IsConfigured flag and the configuration string, all set by the constructor.
 */
using Daldevel.RemoteDesktopManager.Business.DataSources;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SecurityProviderConfigurationResult
    {
        public SecurityProviderConfigurationResult(IConnectionDataSource dataSource, bool isConfigured, string configuration)
        {
            this.DataSource = dataSource;
            this.IsConfigured = isConfigured;
            this.Configuration = configuration;
        }

        private IConnectionDataSource _dataSource;
        public IConnectionDataSource DataSource
        {
            get
            {
                return _dataSource;
            }
            // Private, so the data source is fixed once the constructor sets it, while
            // Configuration and IsConfigured stay changeable by subclasses.
            private set
            {
                _dataSource = value;
            }
        }

        private string _configuration;
        public string Configuration
        {
            get
            {
                return _configuration;
            }
            protected set
            {
                _configuration = value;
            }
        }

        private bool _isConfigured;
        public bool IsConfigured
        {
            get
            {
                return _isConfigured;
            }
            protected set
            {
                _isConfigured = value;
            }
        }

        /// <summary>
        /// Does nothing here; subclasses can override it to store the configuration.
        /// </summary>
        public virtual void Persist()
        {
        
        }
    }
}
