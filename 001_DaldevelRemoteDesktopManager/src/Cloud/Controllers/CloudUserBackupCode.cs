/*
 * A plain data record of five auto-properties. Newtonsoft's JsonIgnore drops ID and Key from JSON,
 * so serialized output carries only Code, UserID and IsUsed.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataEntryExtensions;
using Daldevel.RemoteDesktopManager.Services.Web.Cloud;

namespace Daldevel.RemoteDesktopManager.Cloud.Controllers
{
	[AngularModelGenerator(Includes = new int[]
	{
		1
	})]
	public class CloudUserBackupCode
	{
		[JsonIgnore]
		public long ID { get; set; }

		public string Code { get; set; }

		public string UserID { get; set; }

		[JsonIgnore]
		public byte[] Key { get; set; }

		public bool IsUsed { get; set; }
	}
}
