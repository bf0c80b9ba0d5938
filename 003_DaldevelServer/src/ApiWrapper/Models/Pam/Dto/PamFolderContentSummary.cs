/*
 * Counts for one folder, keyed by ID: folders, credentials, and active and pending checkouts.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamFolderContentSummary
	{
		public Guid ID { get; set; }

		public int FolderCount { get; set; }

		public int CredentialCount { get; set; }

		public int CheckoutActiveCount { get; set; }

		public int CheckoutPendingCount { get; set; }
	}
}
