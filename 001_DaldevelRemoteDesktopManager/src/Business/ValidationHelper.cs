/*
 * Validates e-mail addresses and web URLs. IsValidEmail first converts the domain after '@' to
 * ASCII through DomainMapper, then runs a strict pattern. IsValidWebUrlWithMessage shows errors
 * and lets the user override doubtful URLs through Kernel.UIService.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static class ValidationHelper
	{
		/// <summary>
		/// Passes failure from DomainMapper, which runs inside Regex.Replace and cannot return a
		/// flag, back to IsValidEmail. It is shared static state.
		/// </summary>
		private static bool _isValidIdnMapping = true;

		public static bool IsValidEmailOld(string userName)
		{
			if (String.IsNullOrEmpty(userName))
			{
				return false;
			}

			// The pattern is anchored only at the end, so extra leading text before a matching
			// address still passes.
			const string pattern = @"([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
				@"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
				@"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
			var reStrict = new Regex(pattern);

			return reStrict.IsMatch(userName);
		}

		public static bool IsValidWebUrl(string url)
		{
			// Requires an absolute, well-formed URI. The scheme test below then compares its
			// prefix case-insensitively against "http" and "https".
			if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				return false;
			}

			if (url.StartsWith(Uri.UriSchemeHttp, StringComparison.InvariantCultureIgnoreCase) ||
				url.StartsWith(Uri.UriSchemeHttps, StringComparison.InvariantCultureIgnoreCase))
			{
				return true;
			}

			return false;
		}

		public static bool IsValidEmail(string strIn)
		{
			// Reset before every check, so a false value left by an earlier failed mapping does
			// not reject this address.
			_isValidIdnMapping = true;

			if (String.IsNullOrEmpty(strIn))
			{
				return false;
			}

			// Use IdnMapping class to convert Unicode domain names.
			strIn = Regex.Replace(strIn, @"(@)(.+)$", new MatchEvaluator(DomainMapper));
			// Regex.Replace matched from the first '@' to the end of the string. If GetAscii threw
			// for that domain part, the address is rejected before the pattern test.
			if (!_isValidIdnMapping)
			{
				return false;
			}
			// Return true if strIn is in valid e-mail format.
			return Regex.IsMatch(strIn,
				@"^(?("")("".+?"")|([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])*))@(?![0-9])" +
				@"(?("")("".+?""(?!\.))|((\[(?:\d{1,3}\.){3}\d{1,3}\])|((?!-)(?:[a-zA-Z\d-]{1,63}(?<!-)\.){1,126}(?!\d+)[a-zA-Z\d]{1,63})))$",
				RegexOptions.IgnoreCase);
		}

		/// <summary>
		/// An empty URL is an error unless allowEmpty is set, in which case the user decides. A URL
		/// without an http or https prefix, or one that is not well-formed, is accepted only if the
		/// user confirms.
		/// </summary>
		public static bool IsValidWebUrlWithMessage(string uriString, bool allowEmpty = false)
		{
			if (String.IsNullOrEmpty(uriString))
			{
				if (!allowEmpty)
				{
					Kernel.UIService.ShowErrorMessage(MsgResources.TheUrlIsNotValid);
					return false;
				}

				return Kernel.UIService.ShowConfirmationMessage(MsgResources.TheUrlIsNotValidDoYouWantToContinue, false, MessageBoxIcon.QuestionWarning);
			}

			if (!uriString.StartsWith(Uri.UriSchemeHttp) && !uriString.StartsWith(Uri.UriSchemeHttps))
			{
				if (!Kernel.UIService.ShowConfirmationMessage(MsgResources.TheUrlDoesntStartWithHttpOrHttpsDoYouWantToContinue, false, MessageBoxIcon.QuestionWarning))
				{
					return false;
				}

				return true;
			}

			if (!Uri.IsWellFormedUriString(uriString, UriKind.Absolute) && !Kernel.UIService.ShowConfirmationMessage(MsgResources.TheUrlIsNotValidDoYouWantToContinue, false, MessageBoxIcon.QuestionWarning))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Regex.Replace calls this evaluator. Group 1 is the '@' and group 2 is the domain. The
		/// domain is converted to its ASCII form, and on ArgumentException it is returned unchanged
		/// with the failure flag set.
		/// </summary>
		private static string DomainMapper(Match match)
		{
			var idn = new System.Globalization.IdnMapping();

			var domainName = match.Groups[2].Value;
			try
			{
				domainName = idn.GetAscii(domainName);
			}
			catch (ArgumentException)
			{
				_isValidIdnMapping = false;
			}

			return match.Groups[1].Value + domainName;
		}
	}
}
