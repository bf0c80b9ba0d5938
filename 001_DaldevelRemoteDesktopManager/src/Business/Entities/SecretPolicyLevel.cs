namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	/// <summary>
	/// Where a data source's secret policy comes from.
	/// </summary>
	public enum SecretPolicyLevel
	{
		Inherited,
		Overridden
	}

	/// <summary>
	/// Where a user's effective secret policy comes from.
	/// </summary>
	public enum SecretServerFrequencyPolicyLevel
	{
		Inherited,
		Overridden
	}
}
