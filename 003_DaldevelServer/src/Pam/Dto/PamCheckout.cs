/*
 * Describes one checkout of a credential: the requesting user, the approver, the reason and
 * messages, the status, the duration, the request, checkout and check-in times, and the resolved
 * permissions. All of these are nullable.
 */
using System;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models.Pam.Dto.Permission;
using Daldevel.Server.Managers.Pam.Enums;
using Newtonsoft.Json;

namespace Daldevel.Server.Pam.Dto
{
	public class PamCheckout
	{
		public PamCheckout()
		{
		}

		/// <summary>
		/// Copies each value from checkout. Resolved permissions are cloned from the argument when
		/// one is given and from the source otherwise, and they stay null when the source has none.
		/// </summary>
		public PamCheckout(
			PamCheckout checkout,
			PamResolvedPermissionViewModel resolvedPermissions = null)
		{
			ID = checkout.ID;
			UserID = checkout.UserID;
			UserName= checkout.UserName;
			CredentialID = checkout.CredentialID;
			CredentialName = checkout.CredentialName;
			ApproverID = checkout.ApproverID;
			ApproverName= checkout.ApproverName;
			Reason = checkout.Reason;
			ApproverMessage = checkout.ApproverMessage;
			Status = checkout.Status;
			Duration = checkout.Duration;
			RequestDateTime = checkout.RequestDateTime;
			CheckoutDateTime = checkout.CheckoutDateTime;
			CheckInDateTime = checkout.CheckInDateTime;
			ResolvedPermissions = resolvedPermissions == null
				? checkout.ResolvedPermissions?.Clone()
				: resolvedPermissions.Clone();
		}

		public Guid? ID { get; set; }

		public Guid? UserID { get; set; }

		public string UserName { get; set; }

		public Guid? CredentialID { get; set; }

		public string CredentialName { get; set; }

		public Guid? ApproverID { get; set; }

		public string ApproverName { get; set; }

		public string Reason { get; set; }

		public string ApproverMessage { get; set; }

		public CheckoutStatus? Status { get; set; }

		public int? Duration { get; set; }

		public DateTime? RequestDateTime { get; set; }

		public DateTime? CheckoutDateTime { get; set; }

		public DateTime? CheckInDateTime { get; set; }

		/// <summary>
		/// Copies through the constructor. ResolvedPermissions is cloned, and every other member is
		/// a string or a nullable value, so nothing mutable is shared with the copy.
		/// </summary>
		public PamCheckout Clone() => new PamCheckout(this);

		public PamResolvedPermissionViewModel ResolvedPermissions { get; set; }
	}
}
