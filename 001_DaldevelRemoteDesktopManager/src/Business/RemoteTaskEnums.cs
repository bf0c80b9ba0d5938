/*
 * Enumerations for a model generator's response format and for remote task actions, instance
 * policy, state and trigger type.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public enum ModelGeneratorResponseFormat
	{
		None,
		Text,
		Json,
		ArrayBuffer,
		Blob
	}
 
	public enum RemoteTaskActionType
	{
		ComHandler,
		Exec,
		SendEmail,
		ShowMessage
	}
 
	public enum RemoteTaskInstancesPolicy
	{
		IgnoreNew,
		Parallel,
		Queue,
		StopExisting
	}
 
	public enum RemoteTaskState
	{
		/// <summary>
		/// Because Unknown is the first member and so equals zero, a default RemoteTaskState reads
		/// as Unknown.
		/// </summary>
		Unknown,
		Disabled,
		Queued,
		Ready,
		Running
	}
 
	public enum RemoteTaskTriggerType
	{
		Event,
		Time,
		Daily,
		Weekly,
		Monthly,
		MonthlyDow,
		Idle,
		Registration,
		Boot,
		Logon,
		SessionStateChange,
		CustomTrigger01
	}
}
