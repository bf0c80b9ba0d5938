/*
 * Core session add-on contract: capability flags, an external connect that returns a Process,
 * editor and embedded-frame factories, and host access over a parameter string.
 */
using System.Diagnostics;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn : IAddOn
	{
		bool IsVirtualization { get; }
		bool SupportEmbedded { get; }
		bool SupportExternal { get; }

		Process ConnectExternal(string parameters);
		ISessionEditorUserControl CreateEditor();
		IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters);
		/// <summary>
		/// SetHost returns a string because C# strings are immutable; the caller's parameter string
		/// cannot change, so the caller must keep the returned value.
		/// </summary>
		string GetHost(string parameters);
		Process[] GetOpenedConnections();
		string SetHost(string parameters, string host);
	}
}
