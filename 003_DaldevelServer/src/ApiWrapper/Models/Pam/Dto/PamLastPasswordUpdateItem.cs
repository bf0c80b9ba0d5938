/*
 * Pairs a credential's ID with the time its password was last updated.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamLastPasswordUpdateItem
	{
		public Guid CredentialId { get; set; }
		public DateTime LastPasswordUpdate { get; set; }
	}
}
