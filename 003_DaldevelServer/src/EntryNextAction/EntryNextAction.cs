/*
 * Bundles the next action to take on an entry and an optional message. It also carries the
 * checkout policy values (approvers, approval and reason modes, default time and self-approval)
 * and the credential's OTP settings, both as an object and as an encrypted string.
 */
using System;
using System.Collections.Generic;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.Pam.Dto;
using Daldevel.Server.Entities;

namespace Daldevel.Server.EntryNextAction
{
	public class EntryNextAction
	{
		public List<PamUserSummary>        ApproverList { get; set; }
		public CheckoutApprovalMode        CheckoutApprovalMode { get; set; }
		public int                         CheckoutDefaultTime { get; set; }
		public CheckoutReasonMode          CheckoutReasonMode { get; set; }
		public Guid                        CredentialID { get; set; }
		public string                      CredentialLabel { get; set; }
		public bool                        IsSelfApproveCheckoutRequestAllowed { get; set; }
		public EntryAction                 NextAction { get; set; }
		public string                      Message { get; set; }
		public PamCredentialOtpSettings    OtpSettings { get; set; }
		public string                      EncryptedOtpSettings { get; set; }
	}
}
