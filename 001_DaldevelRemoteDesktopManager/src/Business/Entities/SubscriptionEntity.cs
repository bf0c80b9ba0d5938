/*
 * Describes one user's subscription to entry events: the event type, save mode and groups it
 * covers, a filter, which actions it reacts to, and whether it is active. Clone makes a shallow
 * copy, so the copy shares the GroupNames array with the original.
 */
using Daldevel.Localization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator]
    public class SubscriptionEntity : ICloneable
    {
        #region Constructors

        public SubscriptionEntity()
        {
            this.Filter = string.Empty;
            // Each instance gets a fresh ID. Clone copies it, so a clone has the same ID as its
            // source.
            this.ID = Guid.NewGuid();
        }

        #endregion Constructors

        #region Properties

        public EventSubscriptionType EventSubscriptionType { get; set; }

        [DefaultValue(null)]
        public string[] GroupNames { get; set; }

        [DefaultValue(SaveMode.None)]
        public SaveMode SaveMode { get; set; }

        #endregion Properties

        #region Methods



        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Because this returns false, serializers that honour the ShouldSerialize pattern never
        /// write Filter, while FilterID is still written.
        /// </summary>
        public bool ShouldSerializeFilter()
        {
            return false;
        }


        #endregion Methods

        [DefaultValue("")]
        public string Filter { get; set; }
        public Guid? FilterID { get; set; }

        public Guid ID { get; set; }
        [DefaultValue(false)]
        public bool IsActive { get; set; }
        [DefaultValue(false)]
        public bool IsAdd { get; set; }
        [DefaultValue(false)]
        public bool IsDelete { get; set; }
        [DefaultValue(false)]
        public bool IsEdit { get; set; }

        public Guid UserID { get; set; }
    }
}
