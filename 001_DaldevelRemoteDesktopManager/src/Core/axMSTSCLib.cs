/*
 * Declares handler delegates for disconnect, fatal error and warning events, plus one argument
 * class for each. Each argument class carries a single integer code set through its constructor.
 * The codes are stored as public fields with no checking or translation.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using System.Runtime.CompilerServices;

namespace Core 
{
    public class axMSTSCLib
    {
        /// <summary>
        /// Each delegate pairs a sender with the matching argument class defined below.
        /// </summary>
        public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
        public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);
        public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);


    }

    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;
        public IMsTscAxEvents_OnDisconnectedEvent(int discReason)
        {
            this.discReason = discReason;
        }
    }

    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;

        public IMsTscAxEvents_OnFatalErrorEvent(int errorCode)
        {
            this.errorCode = errorCode;
        }
    }

    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;
        public IMsTscAxEvents_OnWarningEvent(int warningCode)
        {
            this.warningCode = warningCode;
        }
    }

}
