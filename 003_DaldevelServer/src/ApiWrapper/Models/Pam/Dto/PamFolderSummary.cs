/*
 * Minimal folder reference: its ID and name.
 */
using System;

namespace Daldevel.Server.ApiWrapper.Models.Pam.Dto
{
	public class PamFolderSummary
	{
		public Guid Id { get; set; }

		public string Name { get; set; }
	}
}
