/*
 * Carries the settings for an import: the user, an optional provider, the target folder and two
 * password-reset flags.
 */
using System;

namespace Daldevel.Server.Pam.Dto
{
	public class PamImportInfo
	{
		public PamImportInfo()
		{
		}

		/// <summary>
		/// Copies all five values. They are Guids and bools, so the copy shares nothing with the
		/// source.
		/// </summary>
		public PamImportInfo(PamImportInfo source)
		{
			UserId = source.UserId;
			ProviderId = source.ProviderId;
			FolderId = source.FolderId;
			ResetPassword = source.ResetPassword;
			AutoResetPasswordOnCheckin = source.AutoResetPasswordOnCheckin;
		}

		public Guid UserId { get; set; }

		public Guid? ProviderId { get; set; }

		public Guid FolderId { get; set; }

		public bool ResetPassword { get; set; }
		public bool AutoResetPasswordOnCheckin { get; set; }
	}
}
