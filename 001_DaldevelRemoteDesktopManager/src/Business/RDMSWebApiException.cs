/*
 * Exception that carries a web API result entity and keeps the default exception message.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class RDMSWebApiException : Exception
	{
		public RDMSWebApiException(BaseResultEntity result) 
		{
			this.Result = result;
		}

		public BaseResultEntity Result { get; private set; }
	}
}
