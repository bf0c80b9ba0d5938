/*
 * Exposes a data source's client, its web server information and a Twilio-configured flag, all
 * read-only.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
 
namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public interface IRDMSConnectionDataSource
    {
        IRDMSClient Client { get; }
        Boolean IsTwilioConfigured { get; }
        WebServerInfo ServerInfo { get; }
    }
}
