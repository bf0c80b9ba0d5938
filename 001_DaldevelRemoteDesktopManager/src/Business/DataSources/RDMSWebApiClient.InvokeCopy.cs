/*
 * Forwards two requests to underlying web clients: sending an SMS validation code and fetching the
 * server user types the server supports.
 */
using System.Collections.Concurrent;
using System.Web;
using Daldevel.Server.ApiWrapper;
using Daldevel.Server.ApiWrapper.Models;
using Daldevel.Server.Pam.Dto;
using Daldevel.RemoteDesktopManager.Business.Connections;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Models.DPS;
using Daldevel.RemoteDesktopManager.Business.Results;
using Daldevel.RemoteDesktopManager.Business.Twilio.Model;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Server.ApiWrapper.Models.Gateway;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
	public sealed partial class RDMSWebApiClient
	{
		#region SMS

		#region Sync

		private InfoDataEntity<Message> SendValidationCodeSms()
		{
			// The call is passed as a lambda, so Invoke runs it itself instead of receiving an
			// already computed result.
			return this.Invoke(() => this.webClient.SendValidationCodeSms());
		}

		#endregion

		#endregion

		private InfoMultipleDataEntity<ServerUserType> SupportedServerUserTypes()
		{
			// Unlike the SMS request, this goes straight to the iRdmsWebClient field without
			// passing through Invoke.
			return this.iRdmsWebClient.SupportedServerUserTypes();
		}
	}
}
