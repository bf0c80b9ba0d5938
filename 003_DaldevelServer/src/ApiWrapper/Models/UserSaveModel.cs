/*
 * Request body pairing the user entities to save with a SaveUserElement value.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.Server.ApiWrapper.Models
{
	public class UserSaveModel
	{
		public SaveUserElement SavedElement { get; set; }
		public UserEntity[] UserEntity { get; set; }
	}
}
