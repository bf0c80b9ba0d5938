namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// NotResolve is 0, so an unset mode skips resolving.
	/// </summary>
	public enum CredentialResolveMode
	{
		NotResolve = 0,
		Resolve = 1,
		ResolveSilently = 2,
		Default,
		AlwaysPrompt,
		// Names the callers use for the members above, and the members they add.
		IsUsedMandatoryPromptlingIfItemSecured,
		// Names that the callers use and that none of the members above stands for.
		Optionnal,
		Quick,
		Template
	}
}
