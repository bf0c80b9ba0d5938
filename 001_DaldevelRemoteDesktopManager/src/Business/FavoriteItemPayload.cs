/*
 * XML element named Item that adds nothing to BaseConnectionInfo. FavoriteFolder stores one per
 * connection.
 */
using System;
using Daldevel.Utils;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [XmlType("Item")]
	public class FavoriteItemPayload : BaseConnectionInfo
	{
		public FavoriteItemPayload()
		{
		}
	}
}
