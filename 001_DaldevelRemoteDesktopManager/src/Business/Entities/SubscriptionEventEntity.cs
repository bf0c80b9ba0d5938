/*
 * Records one event raised for a subscription: a name and email, a date, the subscription, item
 * and history IDs, and a processed flag. It only holds properties and sets no defaults in its
 * constructor.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class SubscriptionEventEntity
    {
        #region Constructors

        public SubscriptionEventEntity()
        {
        }

        #endregion Constructors

        #region Properties

        public string SubscriptionType { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public DateTime Date { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool EventProcessed { get; set; }

        public int? HistoryID { get; set; }

        [System.ComponentModel.DefaultValue(0)]
        public int ID { get; set; }

        public Guid? ItemID { get; set; }

        public Guid SubscriptionID { get; set; }

        #endregion Properties
    }
}
