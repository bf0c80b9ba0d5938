using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Entity that contains the subscriptions to save.
    /// </summary>
    [Serializable()]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    [AngularModelGenerator]
    public class SaveSubscriptionsData
    {
        /// <summary>
        /// Subscriptions stays null until it is set; an empty array and a null array are both
        /// possible.
        /// </summary>
        public SaveSubscriptionsData()
        {

        }

        /// <summary>
        /// Gets or sets the subscriptions.
        /// </summary>
        public SubscriptionEntity[] Subscriptions { get; set; }
    }
}
