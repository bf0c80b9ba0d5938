/*
 * Holds a jump connection's settings: the linked connection's ID, the jump type and a jump-host
 * filter flag that starts out true. ShouldSerializeJumpConnectionID and its Specified property
 * decide when the linked ID is written to XML.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business.Tasks;
using Daldevel.Utils;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [AngularModelGenerator]
    public class JumpConnection : BaseConnection
    {
        /// <summary>
        /// Sets FilterIsJumpHost in code because the DefaultValue(true) attribute only guides
        /// serialization and does not initialise the property.
        /// </summary>
        public JumpConnection()
        {
            FilterIsJumpHost = true;
        }

        #region Serialization

        /// <summary>
        /// The getter repeats ShouldSerializeJumpConnectionID, and the empty setter lets a
        /// serializer assign it without changing any state.
        /// </summary>
        [XmlIgnore]
        public bool JumpConnectionIDSpecified
        {
            get => ShouldSerializeJumpConnectionID();
            set { }
        }

        public Guid ConnectionID { get; set; }

        [DefaultValue(true)]
        public bool FilterIsJumpHost { get; set; }

        [DefaultValue(JumpType.Default)]
        public JumpType JumpType { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// MemberwiseClone gives a shallow copy, which suits this type's value-typed properties.
        /// </summary>
        public JumpConnection Clone()
        {
            return MemberwiseClone() as JumpConnection;
        }

        /// <summary>
        /// Gives true only for a linked connection with a real ID; for example, LinkedConnection
        /// with Guid.Empty gives false.
        /// </summary>
        public bool ShouldSerializeJumpConnectionID()
        {
            return JumpType == JumpType.LinkedConnection && ConnectionID != Guid.Empty;
        }

        #endregion
    }
}
