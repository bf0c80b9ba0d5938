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
		IsUsedMandatoryPromptlingIfItemSecured,
		Optionnal,
		Quick,
		Template,
		Both,
		// Names the callers use for the members above, and the members they add.
		OriginatingConnection = Resolve
	}
}
