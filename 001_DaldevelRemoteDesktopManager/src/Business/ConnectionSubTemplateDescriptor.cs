/*
 * Describes one sub-template choice by id, display name, sub-mode and deprecation flag, and
 * applies it to a connection by copying its sub-mode. Apply is virtual, so a derived descriptor
 * can copy more settings, and it ignores a null connection.
 */
using System.Data.Common;

using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionSubTemplateDescriptor
    {
        public ConnectionSubTemplateDescriptor(string subTemplateId, string name, bool isDeprecated)
        {
            SubTemplateID = subTemplateId;
            Name = name;
            IsDeprecated = isDeprecated;
        }

        /// <summary>
        /// Chains to the three-argument constructor first, then sets SubMode; the other constructor
        /// leaves SubMode at 0.
        /// </summary>
        public ConnectionSubTemplateDescriptor(string subTemplateId, string name, int subMode, bool isDeprecated) : this(subTemplateId, name, isDeprecated)
        {
            this.SubMode = subMode;
        }


        string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        int subMode;
        public int SubMode
        {
            get { return subMode; }
            set { subMode = value; }
        }

        bool isDeprecated;
        public bool IsDeprecated
        {
            get { return isDeprecated; }
            set { isDeprecated = value; }
        }

        string subTemplateId;
        public string SubTemplateID
        {
            get { return subTemplateId; }
            set { subTemplateId = value; }
        }

        /// <summary>
        /// Only SubMode is copied; the id, name and deprecation flag stay on the descriptor.
        /// </summary>
        public virtual void Apply(Connection connection)
        {
            if (connection == null)
                return;

            connection.SubMode = this.SubMode;
        }
    }
}
