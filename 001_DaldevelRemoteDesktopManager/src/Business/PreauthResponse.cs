/*
 * Response model for a Duo preauth call. Newtonsoft.Json maps the devices, enroll_portal_url,
 * result and status_msg keys onto these properties, and DuoPreAuthResult, which has no attribute,
 * binds by its own name.
 */
using System.Collections.Generic;
using System.Security;
using System.Security.Cryptography;

using Newtonsoft.Json.Linq;
using RestSharp;

using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PreauthResponse : BaseDuo
	{
		[Newtonsoft.Json.JsonProperty("devices")]
		public List<DuoDevice> Devices { get; set; }
		public DuoPreAuthResult DuoPreAuthResult { get; set; }
		[Newtonsoft.Json.JsonProperty("enroll_portal_url")]
		public string EnrollPortalUrl { get; set; }
		[Newtonsoft.Json.JsonProperty("result")]
		public string Result { get; set; }
		[Newtonsoft.Json.JsonProperty("status_msg")]
		public string StatusMessage { get; set; }
	}
}
