/*
 * Links a credential, role and user account with an optional begin and end time. The copy
 * constructor and Clone give an independent copy, since every member is a nullable value type.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamCredentialRole
	{
		public PamCredentialRole() 
		{
		}

		public PamCredentialRole(PamCredentialRole role) 
		{
			ID = role.ID;
			CredentialID = role.CredentialID;
			RoleID = role.RoleID;
			UserAccountID = role.UserAccountID;
			BeginDateTime = role.BeginDateTime;
			EndDateTime = role.EndDateTime;
		}

		public Guid? ID { get; set; }

		public Guid? CredentialID { get; set; }

		public Guid? RoleID { get; set; }

		public Guid? UserAccountID { get; set; }

		public DateTime? BeginDateTime { get; set; }

		public DateTime? EndDateTime { get; set; }

		public PamCredentialRole Clone() 
		{
			return new PamCredentialRole(this);
		}
	}
}
