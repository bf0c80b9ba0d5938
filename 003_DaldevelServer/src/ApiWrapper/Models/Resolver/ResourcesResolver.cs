/*
 * Looks up a localized string by property name, first on MsgResources and, if it is absent or
 * empty there, on BusinessResources. Returns null when neither has it.
 */
using Daldevel.RemoteDesktopManager.Properties;
using System.Runtime.CompilerServices;

namespace Daldevel.Server.ApiWrapper.Models.Resolver
{
    public static class ResourcesResolver
    {
	    public static string GetValueFromKey(string propretyName)
	    {
		    var msgPropretyInfo = typeof(MsgResources).GetProperty(propretyName);
		    // Static properties ignore the target argument, so passing the Type object works.
		    var resultMsg = msgPropretyInfo?.GetValue(typeof(MsgResources), null);

		    if (resultMsg != null && !string.IsNullOrEmpty(resultMsg.ToString()))
		    {
			    return resultMsg.ToString();
		    }

		    var businessPropretyInfo = typeof(BusinessResources).GetProperty(propretyName);
		    var resultBusiness = businessPropretyInfo?.GetValue(typeof(BusinessResources), null);

		    return resultBusiness?.ToString();
	    }
    }
}
