/*
 * Joins an account and a user, and clones both together for serialization.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Hub.DTOs
{
	[AngularModelGenerator(Includes = new Type[]{typeof(ServerSecurityManagement.SecurityRight)})]
	public class AssetUserAccount : ICloneableForSerialization
	{
		public AssetUserAccount()
		{
		}
		[EmptyObjectDefaultValue]
		public AssetAccount Account { get; set; }

		[EmptyObjectDefaultValue]
		public AssetUser User { get; set; }
		// Account and User must both be non-null, since each is dereferenced to clone it. The
		// object return type comes from implementing ICloneableForSerialization directly.
		public object CloneForSerialization(bool ignoreImmutableProperties)
		{
			return new AssetUserAccount()
			{
				Account = this.Account.CloneForSerialization(ignoreImmutableProperties),
				User = this.User.CloneForSerialization(ignoreImmutableProperties)
			};
		}
	}
}
