/*
 * Event data carrying the single service passed to OnServiceStarted handlers. It is set once in
 * the constructor and is read-only afterwards.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ServiceStartedArgs : EventArgs
    {
        private IService service;

        public ServiceStartedArgs(IService theService)
        {
            this.service = theService;
        }

        public IService Service
        {
            get { return service; }
        }
    }
}
