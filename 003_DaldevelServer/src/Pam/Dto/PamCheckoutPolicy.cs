/*
 * Holds a named checkout policy: reason and approval modes, checkout time, approver options and
 * folder items. The copy constructor copies through AffectProvidedValues.
 */
using System;
using System.Xml.Serialization;
using Daldevel.Server.Managers.Pam.Enums;

namespace Daldevel.Server.Pam.Dto
{
	public class PamCheckoutPolicy : IPamPolicy
	{
		public PamCheckoutPolicy()
		{
		}

		public PamCheckoutPolicy(PamCheckoutPolicy policy)
		{
			AffectProvidedValues(policy);
		}

		public Guid? ID { get; set; }

		public string Name { get; set; }

		public bool IsDefault { get; set; }

		public CheckoutReasonMode CheckoutReasonMode { get; set; }

		public CheckoutApprovalMode CheckoutApprovalMode { get; set; }

		public int CheckoutTime { get; set; }

		public ApproverOptions IncludeAdminsAsApprovers { get; set; }

		public ApproverOptions IncludeManagersAsApprovers { get; set; }

		public ApproverOptions AllowCheckoutOwnerAsApprover { get; set; }

		public PamCheckoutPolicyFolderItem[] FolderItems { get; set; }

		/// <summary>
		/// Overwrites this policy from the given policy and returns this. ID and Name change only
		/// when the source has values; the other settings always change. FolderItems is not
		/// touched, so a policy built by the copy constructor starts with null FolderItems.
		/// </summary>
		public PamCheckoutPolicy AffectProvidedValues(PamCheckoutPolicy policy)
		{
			ID = policy.ID ?? ID;
			Name = policy.Name ?? Name;
			IsDefault = policy.IsDefault;
			CheckoutReasonMode = policy.CheckoutReasonMode;
			CheckoutApprovalMode = policy.CheckoutApprovalMode;
			IncludeAdminsAsApprovers = policy.IncludeAdminsAsApprovers;
			IncludeManagersAsApprovers = policy.IncludeManagersAsApprovers;
			AllowCheckoutOwnerAsApprover = policy.AllowCheckoutOwnerAsApprover;
			CheckoutTime = policy.CheckoutTime;

			return this;
		}
	}
}
