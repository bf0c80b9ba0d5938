namespace Daldevel.RemoteDesktopManager
{
	/// <summary>
	/// Implicit numbering: Percentage is 0 and Unlimited is 4.
	/// </summary>
	public enum DataSourceInfoUnitDisplayType
	{
		/// <summary>
		/// Percentage of Bytes
		/// </summary>
		Percentage,
		Bytes,
		PercentageAndBytes,
		None,
		Unlimited,
		Count,
		Value,
		// Names the callers use for the members above.
		Size = PercentageAndBytes,
		Kb = Bytes
	}
}
