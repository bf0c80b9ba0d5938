/*
 * Reads a user's subscriptions by user ID, and saves a subscription array, returning a
 * SaveInfoItem array from the save.
 */
using System;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;

namespace Daldevel.RemoteDesktopManager.Services
{
    public interface IEmailNotificationService : IService
    {
		SubscriptionEntity[] GetSubscriptions(Guid userId);
		SaveInfoItem[] SaveSubscriptions(SubscriptionEntity[] subscriptions);
	}
}
