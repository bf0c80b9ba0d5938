/*
 * Supplies the descriptors for two session tool types, AppleScript and report, each giving its
 * display name, type value and icon name to the shared base. Each overrides CreateRunner to say
 * what executes the tool. The AppleScript descriptor returns an AppleScriptSessionToolRunner. The
 * report descriptor returns no runner and adds a search keyword.
 */
using Daldevel.RemoteDesktopManager.Business.Connectors;
using Daldevel.RemoteDesktopManager.Business.Connectors.Results;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.AddOn;
using Daldevel.Utils;
using Daldevel.Drawing;


namespace Daldevel.RemoteDesktopManager.Business
{
    public class AppleScriptSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public AppleScriptSessionToolConnectionTypeDescriptor() :base(BusinessResources.SessionToolConnectionType_AppleScript, SessionToolConnectionType.AppleScript, SvgNames.AppleScript)
        {
            
        }

        /// <summary>
        /// Builds a new runner on each call, so no runner state is shared between executions.
        /// </summary>
        public override BaseSessionToolRunner CreateRunner()
        {
            return new AppleScriptSessionToolRunner();
        }
    }

    public class ReportSessionToolConnectionTypeDescriptor : SessionToolConnectionTypeDescriptor
    {
        public ReportSessionToolConnectionTypeDescriptor() : base(BusinessResources.SessionToolConnectionType_Report, SessionToolConnectionType.Report, SvgNames.Report)
        {
            
        }

        /// <summary>
        /// Gives the report tool the single keyword "report", always in lowercase whatever the
        /// resource name says.
        /// </summary>
        public override string[] Keywords
        {
            get
            {
                return new string[] { "report" };
            }
        }

        /// <summary>
        /// Callers get null here, so they must check for it before using the runner.
        /// </summary>
        public override BaseSessionToolRunner CreateRunner()
        {
            return null;
        }
    }
}
