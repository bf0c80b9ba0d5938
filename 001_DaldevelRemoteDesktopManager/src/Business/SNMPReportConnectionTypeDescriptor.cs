/*
 * Describes the SNMP report connection type, built around the Net-SNMP command-line tools, and
 * sets which features it supports, with fullscreen turned off explicitly.
 */
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class SNMPReportConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        /// <summary>
        /// The suite name and its walk, get and status executables are kept as public constants,
        /// and all four are returned as the type's keywords.
        /// </summary>
        public const string APPLICATION_NAME ="Net-SNMP";
        public const string APPLICATION_FILE_NAME_WALK = "snmpwalk.exe";
        public const string APPLICATION_FILE_NAME_GET = "snmpget.exe";
        public const string APPLICATION_FILE_NAME_STATUS = "snmpstatus.exe";

        public SNMPReportConnectionTypeDescriptor() : base(BusinessResources.ConnectionType_SNMPReport, ConnectionType.SNMPReport, Managers.SvgNames.SNMP)
        {
            SupportPing = true;
            SupportCredentials = true;
            SupportBuiltIn = true;
            SupportCredentialRepository = true;
            SupportExternal = true;
            SupportFullscreen = false;
            SupportConnectionOverrides = true;
            SupportEmbedded = true;
            ConnectionCategory = ConnectionCategory.Other;
            IsMisc = true;
        }

        public override string[] Keywords
        {
            get
            {
                return new string[] { APPLICATION_NAME, APPLICATION_FILE_NAME_WALK, APPLICATION_FILE_NAME_GET, APPLICATION_FILE_NAME_STATUS };
            }
        }

        /// <summary>
        /// No command-line parameter is produced for this type; the result is always an empty
        /// string.
        /// </summary>
        public override string GetParameter(Connection connection)
        {
            return string.Empty;
        }
    }
}
