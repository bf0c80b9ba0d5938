/*
 * Folder counterpart of PamCredentialRole: links a folder, role and user account with optional
 * begin and end times. Clone copies every field through the copy constructor.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamFolderRole
	{
		public PamFolderRole() 
		{
		}

		public PamFolderRole(PamFolderRole role) 
		{
			ID = role.ID;
			FolderID = role.FolderID;
			RoleID = role.RoleID;
			UserAccountID = role.UserAccountID;
			BeginDateTime = role.BeginDateTime;
			EndDateTime = role.EndDateTime;
		}

		public Guid? ID { get; set; }

		public Guid? FolderID { get; set; }

		public Guid? RoleID { get; set; }

		public Guid? UserAccountID { get; set; }

		public DateTime? BeginDateTime { get; set; }

		public DateTime? EndDateTime { get; set; }

		public PamFolderRole Clone() 
		{
			return new PamFolderRole(this);
		}
	}
}
