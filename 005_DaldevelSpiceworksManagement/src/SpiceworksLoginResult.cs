/*
 * Building one logs in: the constructor keeps the client and stores the outcome of its Login call
 * in Result.
 */
using System.Net;
using Daldevel.SpiceworksManagement.Business;

namespace Daldevel.SpiceworksManagement
{
	public class SpiceworksLoginResult
	{
		public SpiceworksLoginResult(SpiceworksWebClient webClient)
		{
			this.WebClient = webClient;
			this.Result = webClient.Login();
		}

		public bool Result { get; private set; }

		public SpiceworksWebClient WebClient { get; private set; }
	}
}
