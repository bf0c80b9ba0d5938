namespace Daldevel.Hub.DTOs
{
	/// <summary>
	/// Keys of the hub's own (system) entry definitions start with this prefix; custom ones don't.
	/// </summary>
	public static class SystemEntryDefinitionKeys
	{
		public const string NamePrefix = "system.";
	}

	/// <summary>
	/// Keys of the system properties of an entry definition start with this prefix.
	/// </summary>
	public static class SystemPropertyDefinitionKeys
	{
		public const string NamePrefix = "system.";
	}
}
