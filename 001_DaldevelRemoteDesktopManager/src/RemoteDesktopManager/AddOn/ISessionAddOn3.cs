/*
 * Extends ISessionAddOn2 with action arrays, capability flags, separate log-close modes for
 * external and embedded use, and overloads of ConnectExternal and CreateEmbeddedFrame that also
 * take the session.
 */
using System.Collections.Generic;

namespace RemoteDesktopManager.AddOn
{
	public interface ISessionAddOn3 : ISessionAddOn2
	{
		IOpenedProcessAction[] OpenedProcessActions { get; }
		ISessionAction[] SessionActions { get; }
		bool SupportCredentialRepository { get; }
		ConnectionLogCloseMode SupportLogCloseExternal { get; }
		ConnectionLogCloseMode SupportLogCloseEmbedded { get; }
		/// <summary>
		/// Has the same name and type as IAddOnDescriptor.SupportCredentials.
		/// </summary>
		bool SupportCredentials { get; }
		bool SupportBatchEdit { get; }
		bool SupportReconnect { get; }
		string[] Keywords { get; }

		/// <summary>
		/// This overload adds an ISession2 parameter and returns ExternalConnectionAddOnResult,
		/// whereas the base ConnectExternal returns a Process.
		/// </summary>
		ExternalConnectionAddOnResult ConnectExternal(string parameters, ISession2 session);
		IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession2 session);
		KeyValuePair<string, string>[] GetParameterDetails(string parameters);
		/// <summary>
		/// Each setter takes the current parameter string and returns a string; strings are
		/// immutable, so any change reaches the caller only through the return value.
		/// </summary>
		string SetDomain(string parameters, string domain);
		string SetPassword(string parameters, string password);
		string SetUserName(string parameters, string userName);
	}
}
