/*
 * Carries the outcome of browsing for a credential dynamic value: whether it succeeded, the chosen
 * value and its description. The parameterless constructor leaves both strings null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class CredentialDynamicParameterBrowseResult
	{
		public CredentialDynamicParameterBrowseResult() {}
		
		public CredentialDynamicParameterBrowseResult(bool result, string value, string description)
		{
			Result = result;
			Value = value;
			Description = description;
		}

		public CredentialDynamicParameterBrowseResult(bool result)
		{
			Result = result;
			// A plain failed or empty result still yields empty strings, so callers can read Value
			// and Description without a null check.
			Value = string.Empty;
			Description = string.Empty;
		}

		public string Description { get; set; }
		public bool Result { get; set; }
		public string Value { get; set; }
	}
}
