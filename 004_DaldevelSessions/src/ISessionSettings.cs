namespace Daldevel.Sessions
{
	/// <summary>
	/// The settings a session reads when it connects.
	/// </summary>
	public interface ISessionSettings
	{
	}
}
