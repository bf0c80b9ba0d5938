/*
 * Base for computer-style group types: it reports VariableMode.Workstation and the variable prefix
 * "@", and leaves the name, group type and icon to its subclasses.
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Common.Scripting;
using Daldevel.RemoteDesktopManager.Common.Business;
using Daldevel.RemoteDesktopManager.Common.PowerShell;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupComputerConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        #region Constructors

        /// <summary>
        /// The constructor is protected, so only subclasses can create instances. Each subclass
        /// passes its own name, group type and SVG name through to GroupConnectionTypeDescriptor.
        /// </summary>
        protected GroupComputerConnectionTypeDescriptor(string name, GroupConnectionType connectionType, string svgName) : base(name, connectionType, svgName)
        {
        }

        #endregion



        #region Properties

        public override VariableMode VariableMode
        {
            get
            {
                return VariableMode.Workstation;
            }
        }

        public override string VariablePrefix
        {
            get
            {
                return "@";
            }
        }

        #endregion

    }
}
