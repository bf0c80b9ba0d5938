/*
 * Declares a WCF contract whose only operation is a parameterless GET at "ping" that returns no
 * data, so a successful reply is the whole result.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Daldevel.RemoteDesktopManager.Business.ProxyServer
{
	[ServiceContract, XmlSerializerFormat]
	public interface IServerManagement
	{
		[OperationContract]
		[WebGet(UriTemplate = "ping")]
		void Ping ();
	}
}
