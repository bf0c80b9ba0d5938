/*
 * Holds the sign-in details for one password-server connection: an organization number, a user
 * name, a password, a list mode and a private vault key. Every property has a public setter, so
 * callers can change any value after construction.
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
	public class AuthAnvilPasswordServerCredential
    {
		/// <summary>
		/// Each argument goes into its matching property without checks, so null or empty strings
		/// and any enum value are stored as given.
		/// </summary>
		public AuthAnvilPasswordServerCredential(int organizationID, string username, string password, AuthAnvilPasswordServerListMode listMode, string privateVaultKey)
		{
			this.OrganizationID = organizationID;
			this.UserName = username;
			this.Password = password;
			this.ListMode = listMode;
			this.PrivateVaultKey = privateVaultKey;
		}

		public AuthAnvilPasswordServerListMode ListMode
		{
			get;
			set;
		}

		public int OrganizationID
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}

		public string PrivateVaultKey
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
