using System;
using System.Security.Cryptography;
using System.Reflection;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Class which contain all manager for RDM.
    /// </summary>
    public static class BusinessManager
    {
        /// <summary>
        /// The den a new remote access entry connects through (the value WaykConnection.DenAddress
        /// keeps as its default).
        /// </summary>
        public const string WaykDefaultDenAddress = "wss://den.wayk.net";

        #region Field

        /// <summary>
        /// Each field stays null until its property is first read, and is then created once and
        /// reused for the life of the process.
        /// </summary>
        private static BusinessAddOnService _addOnService;
        private static BusinessApplicationService _applicationService;
        private static BusinessConnectionService _connectionService;
        private static BusinessDataSourceService _dataSourceService;
        private static BusinessEncryptionService _encryptionService;
        private static BusinessFormatService _formatService;
        private static BusinessHelperService _helperService;
        private static BusinessImageService _imageService;
        private static BusinessLocalizationService _localizationService;
        private static BusinessLogService _logService;
        private static BusinessOptionService _optionService;
        private static BusinessProfilerService _profilerService;
        private static BusinessRepositoryService _repositoryService;
        private static BusinessSecurityService _securityService;
        private static BusinessUIService _uiService;
        private static BusinessVariableService _variableService;
        private static IBusinessSecurityProviderService _securityProviderService; 

        #endregion

        #region Service Property

        /// <summary>
        /// Service which offer AddOn capabilities.
        /// </summary>
        public static BusinessAddOnService AddOnService
        {
            get
            {
                // The null check and assignment are not locked, so two threads reading this
                // together for the first time can each build an instance; the one assigned last is
                // kept and the other is dropped.
                if (_addOnService == null)
                {
                    _addOnService = new BusinessAddOnService();
                }
                return _addOnService;
            }
        }

        /// <summary>
        /// Service which offer App capabilities.
        /// </summary>
        public static BusinessApplicationService ApplicationService
        {
            get
            {
                if (_applicationService == null)
                {
                    _applicationService = new BusinessApplicationService();
                }
                return _applicationService;
            }
        }

        /// <summary>
        /// Service which offer Connection capabilities.
        /// </summary>
        public static BusinessConnectionService ConnectionService
        {
            get
            {
                if (_connectionService == null)
                {
                    _connectionService = new BusinessConnectionService();
                }
                return _connectionService;
            }
        }

        /// <summary>
        /// Service which offer Datasource capabilities.
        /// </summary>
        public static BusinessDataSourceService DataSourceService
        {
            get
            {
                if (_dataSourceService == null)
                {
                    // Same lazy pattern as the other services: the first read builds the data
                    // source service and later reads return that same instance.
                    _dataSourceService =  new BusinessDataSourceService();
                }
                return _dataSourceService;
            }
        }

        /// <summary>
        /// Service which offer Encryption capabilities.
        /// </summary>
        public static BusinessEncryptionService EncryptionService
        {
            get
            {
                if (_encryptionService == null)
                {
                    _encryptionService = new BusinessEncryptionService();
                }
                return _encryptionService;
            }
        }

        /// <summary>
        /// Service which offer Format capabilities.
        /// </summary>
        public static BusinessFormatService FormatService
        {
            get
            {
                if (_formatService == null)
                {
                    _formatService = new BusinessFormatService();
                }
                return _formatService;
            }
        }

        /// <summary>
        /// Service which offer Helper capabilities.
        /// </summary>
        public static BusinessHelperService HelperService
        {
            get
            {
                if (_helperService == null)
                {
                    _helperService = new BusinessHelperService();
                }
                return _helperService;
            }
        }

        /// <summary>
        /// Service which offer Image capabilities.
        /// </summary>
        public static BusinessImageService ImageService
        {
            get
            {
                if (_imageService == null)
                {
                    _imageService = new BusinessImageService();
                }
                return _imageService;
            }
        }

        /// <summary>
        /// Service which offer Localization capabilities.
        /// </summary>
        public static BusinessLocalizationService LocalizationService
        {
            get
            {
                if (_localizationService == null)
                {
                    _localizationService = new BusinessLocalizationService();
                }
                return _localizationService;
            }
        }

        /// <summary>
        /// Service which offer Log capabilities.
        /// </summary>
        public static BusinessLogService LogService
        {
            get
            {
                if (_logService == null)
                {
                    // The log service is created on first use like the others, so logging code can
                    // call this without any prior setup step.
                    _logService = new BusinessLogService();                    
                }
                return _logService;
            }
        }

        /// <summary>
        /// Service which offer Option capabilities.
        /// </summary>
        public static BusinessOptionService OptionService
        {
            get
            {
                if (_optionService == null)
                {
                    _optionService = new BusinessOptionService();
                }
                return _optionService;
            }
        }

        /// <summary>
        /// Service which offer Profiler capabilities.
        /// </summary>
        public static BusinessProfilerService ProfilerService
        {
            get
            {
                if (_profilerService == null)
                {
                    _profilerService = new BusinessProfilerService();
                }
                return _profilerService;
            }
        }

        /// <summary>
        /// Service which offer Repository capabilities.
        /// </summary>
        public static BusinessRepositoryService RepositoryService
        {
            get
            {
                if (_repositoryService == null)
                {
                    _repositoryService = new BusinessRepositoryService();
                }
                return _repositoryService;
            }
        }

        /// <summary> 
        /// Service which offer Security capabilities.
        /// </summary>
        public static IBusinessSecurityProviderService SecurityProviderService
        {
            // Unlike the other services this one is never created here; it stays null until some
            // caller assigns it, so readers must handle null.
            get { return _securityProviderService; }
            // Assigning null clears the provider, and a later assignment replaces the previous one
            // without any check.
            set { _securityProviderService = value; }
        }
          

        /// <summary>
        /// Service which offer Security capabilities.
        /// </summary>
        public static BusinessSecurityService SecurityService
        {
            get
            {
                // The security provider service is separate from this one and is not touched when
                // this instance is created.
                if (_securityService == null) 
                {
                    _securityService = new BusinessSecurityService();
                }
                return _securityService;
            }
        }
        
        /// <summary>
        /// Service which offer UI capabilities.
        /// </summary>
        public static BusinessUIService UIService
        {
            get
            {
                if (_uiService == null)
                {
                    _uiService = new BusinessUIService();
                }
                return _uiService;
            }
        }       

        /// <summary>
        /// Service which offer Variable capabilities.
        /// </summary>
        public static BusinessVariableService VariableService
        {
            get
            {
                if (_variableService == null)
                {
                    _variableService = new BusinessVariableService();
                }
                return _variableService;
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// Retrieve a property value from a source with a container name specified. (ie : PasswordProtectionStatus.PasswordProtect, value)
        /// </summary>
        /// <param name="source">Object on which you want to manipulate the property.</param>
        /// <param name="containerName">Container name in where are kept the property.</param>
        /// <param name="propertyName">Property that want to retrieve.</param>
        /// <returns>Return the property value.</returns>
        public static object GetProperty(object source, string containerName, string propertyName)
        {
            // The lookup itself is done by BusinessHelper; this method only forwards, so its
            // behaviour on a missing container or property is whatever that helper does.
            return BusinessHelper.GetProperty(source, containerName, propertyName);
        }

        /// <summary>
        /// Assign a value to the property specified of the source with the container name included in the property
        /// ex : Credential.Password
        /// </summary>
        /// <param name="source">Object on which you want to manipulate the property.</param>
        /// <param name="propertyName">Property that want to assign.</param>
        /// <param name="value">Value which is assign.</param>
        public static bool SetProperty(object source, string propertyName, object value)
        {
            // Here the property name carries its own container, as in Credential.Password, instead
            // of passing the container separately.
            return BusinessHelper.SetProperty(source, propertyName, value);
        }

        /// <summary>
        /// Assign a value to the property specified of the source with a container name specified. (ie : PasswordProtectionStatus.PasswordProtect, value)
        /// </summary>
        /// <param name="source">Object on which you want to manipulate the property.</param>
        /// <param name="containerName">Container name in where are kept the property.</param>
        /// <param name="propertyName">Property that want to assign.</param>
        /// <param name="value">Value which is assign.</param>
        public static bool SetProperty(object source, string containerName, string propertyName, object value)
        {
            // The returned flag comes straight from BusinessHelper.SetProperty and is passed back
            // unchanged.
            return BusinessHelper.SetProperty(source, containerName, propertyName, value);
        }

        #endregion
    }
}
