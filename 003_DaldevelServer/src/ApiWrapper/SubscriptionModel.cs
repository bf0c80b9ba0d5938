using System;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Newtonsoft.Json;

namespace Daldevel.Server.ApiWrapper
{
	/// <summary>
	/// A subscription as the server keeps it: its keys, with the entity itself embedded as JSON.
	/// </summary>
	public class SubscriptionModel
	{
		public Guid ID { get; set; }

		public Guid UserID { get; set; }

		public string Data { get; set; }

		public static SubscriptionModel FromEntity(SubscriptionEntity entity, JsonSerializerSettings settings)
		{
			return new SubscriptionModel
			{
				ID = entity.ID,
				UserID = entity.UserID,
				Data = JsonConvert.SerializeObject(entity, settings),
			};
		}

		public static SubscriptionEntity ToEntity(SubscriptionModel model, JsonSerializerSettings settings)
		{
			return JsonConvert.DeserializeObject<SubscriptionEntity>(model.Data, settings);
		}
	}
}
