/*
 * Bundles a token ID with a login result, the user account, two-factor data, repository summaries,
 * a security result list, a version and a SafeEmergencyKey.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using ServerSecurityManagement;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new Type[]{typeof(SecurityRight)})]
	public class AssetToken
	{
		public AssetToken()
		{
		}
		public Guid ID { get; set; }

		public ServerLoginResult LoginResult { get; set; }

		public AssetRepositorySummary[] Repositories { get; set; }
		// The constructor fills neither array nor SafeEmergencyKey, so a fresh token serializes
		// without them; each ShouldSerialize method drops its member while it is null or empty.
		public bool ShouldSerializeRepositories()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.Repositories);
		}

		public string[] SecurityResult { get; set; }
		public bool ShouldSerializeSecurityResult()
		{
			return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(this.SecurityResult);
		}

		public AssetUserAccount UserAccount { get; set; }

		public AssetTwoFactor TwoFactor { get; set; }

		public string Version { get; set; }
		
		public string SafeEmergencyKey { get; set; }
		public bool ShouldSerializeSafeEmergencyKey()
		{
			return !String.IsNullOrEmpty(this.SafeEmergencyKey);
		}
	}
}
