/*
 * Defines an XML-serializable filter of group names, and a to-do subscription type whose two
 * static GUIDs are fixed once by its static constructor.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class SubscriptionEntityFilter
    {
        [System.ComponentModel.DefaultValueAttribute(null)]
        public string[] GroupNames { get; set; }

        /// <summary>
        /// FromXml and ToXml both delegate to SerializationManager, so the XML shape is whatever it
        /// produces for this class.
        /// </summary>
        public static SubscriptionEntityFilter FromXml(string xml) => Daldevel.RemoteDesktopManager.Managers.SerializationManager.LoadObjectFromString<SubscriptionEntityFilter>(xml, true);

        public string ToXml() => Daldevel.RemoteDesktopManager.Managers.SerializationManager.SaveObjectToString(this);
    }

    public class TodoSubscriptionEntity : SubscriptionEntity
    {
        public static Guid AllId { get; private set; }
        
        public static Guid TodoNotAssignedId { get; private set; }

        /// <summary>
        /// AllId is Guid.Empty. The private setters mean both values are assigned only here, before
        /// the type is first used.
        /// </summary>
        static TodoSubscriptionEntity()
        {
            TodoSubscriptionEntity.AllId = Guid.Empty;
            TodoSubscriptionEntity.TodoNotAssignedId = new Guid("FEFEFEFE-09D9-7CC4-4A29-09999E4E56AA");
        }
    }
}
