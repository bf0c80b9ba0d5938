/*
 * Links a folder ID to a checkout policy ID, which may be null.
 */
using System;

namespace Daldevel.Server.Pam.Dto
{
	public class PamCheckoutPolicyAssignment
	{
		public Guid FolderID { get; set; }

		public Guid? CheckoutPolicyID { get; set; }
	}
}
