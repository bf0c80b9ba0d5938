/*
 * Describes the company group type, which reports VariableMode.Company and the variable prefix
 * "#".
 */
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GroupCompanyConnectionTypeDescriptor : GroupConnectionTypeDescriptor
    {
        #region Constructor

        /// <summary>
        /// Takes its name from BusinessResources and registers under GroupConnectionType.Company
        /// with the company icon.
        /// </summary>
        public GroupCompanyConnectionTypeDescriptor() : base(BusinessResources.GroupConnectionType_Company, GroupConnectionType.Company, SvgNames.Company)
        {
        }

        #endregion



        #region Properties
        
        public override VariableMode VariableMode
        {
            get
            {
                return VariableMode.Company;
            }
        }

        /// <summary>
        /// This differs from the "@" prefix that GroupComputerConnectionTypeDescriptor returns with
        /// VariableMode.Workstation.
        /// </summary>
        public override string VariablePrefix
        {
            get
            {
                return "#";
            }
        }

        #endregion
    }
}
