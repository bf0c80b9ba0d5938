/*
 * Wraps the process started by a tool run. The constructor sets only ExternalProcess, so
 * IsEmbedded starts false, and IsExternal, its negation, starts true.
 */
using System.Diagnostics;
namespace RemoteDesktopManager.AddOn
{
	public class ToolExecuteResult
	{
		private Process externalProcess;
		private bool isEmbedded;
		public ToolExecuteResult(Process externalProcess)
		{
			ExternalProcess = externalProcess;
		}
		public Process ExternalProcess
		{
			get
			{
				return this.externalProcess;
			}
			private set
			{
				this.externalProcess = value;
			}
		}
		public bool IsEmbedded
		{
			get
			{
				return this.isEmbedded;
			}
			private set
			{
				this.isEmbedded = value;
			}
		}
		public bool IsExternal
		{
			get
			{
				return IsEmbedded == false;
			}
		}
	}
}
