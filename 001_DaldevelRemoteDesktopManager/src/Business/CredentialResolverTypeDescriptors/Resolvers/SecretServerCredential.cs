/*
 * Carries the sign-in details for one server: organization, domain, user name, password and a
 * RADIUS password, plus a Token slot typed as the SSWebService AuthenticateResult. The constructor
 * stores the five strings exactly as passed, with no validation, so nulls are kept.
 */
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Entities.Database;
using Daldevel.RemoteDesktopManager.Business.Entities.RDMO;
using System.Web.Services.Description;
using Daldevel.RemoteDesktopManager.Business.Crypto;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.SSWebService;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using Daldevel.RemoteDesktopManager.Business.CredentialResolverTypeDescriptors.Resolvers;

namespace Daldevel.RemoteDesktopManager.Business.CredentialResolverTypeDescriptors.Resolvers
{
    public class SecretServerCredential
    {
        public SecretServerCredential(string organization, string domain, string username, string password, string radiusPassword)
        {
            
			this.Organization = organization; 
			this.Domain = domain;
			this.UserName = username;
			this.Password = password;
            this.RadiusPassword = radiusPassword;            
        }
        
        public string Domain
        {
			get;
			set;
        }

        public string Organization
        {
			get;
			set;
        }

        public string Password
        {
			get;
			set;
        }

        public string RadiusPassword
        {
            get;
            set;
        }

        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns an
        /// authentication result separately.
        /// </summary>
        public Daldevel.RemoteDesktopManager.SSWebService.AuthenticateResult Token
        {
			get;
			set;
        }

        public string UserName
        {
			get;
			set;
        }
	}
}
