/*
 * Sets up the application's service registry and announces start-up through static events.
 * DefaultInitialise runs the event setup and then fills ServiceContainer with one instance per
 * connection-type service. Run later raises OnStarting followed by OnStarted. Because everything
 * is static, subscribers must attach before Run to see either event.
 */
using System;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class ServiceMediator
    {
        public static event ServiceStartedHandler OnServiceStarted;
        public static event EventHandler OnStarted;
        public static event EventHandler OnStarting;


        public static void DefaultInitialise()
        {
            InitializeEvents();
            InitializeServices();
        }

        public static void Run()
        {
            RunningTrigger();
            RunningEventTrigger();
        }

        public static void Shutdown()
        {
        }

        static void InitializeEvents()
        {
        }

        static void InitializeServices()
        {
            // Each instance is keyed by its closed generic interface type, so a lookup must use
            // the exact type-argument pair, such as ConnectionType with ConnectionTypeDescriptor.
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<ConnectionType, ConnectionTypeDescriptor>), new ConnectionTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<DocumentConnectionType, DocumentTypeDescriptor>), new ServiceStack.DocumentTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<DataEntryConnectionType, DataEntryConnectionTypeDescriptor>), new DataEntryConnectionTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<GroupConnectionType, GroupConnectionTypeDescriptor>), new GroupConnectionTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<CredentialResolverConnectionType, CredentialResolverConnectionTypeDescriptor>), new CredentialTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<ContactConnectionType, ContactTypeDescriptor>), new ContactTypeService());
            ServiceContainer.Register(typeof(IBaseConnectionTypeService<SessionToolConnectionType, SessionToolConnectionTypeDescriptor>), new SessionToolConnectionTypeService());
        }

        static void OnServiceStarted_Triggered(IService service)
        {
            // Wraps the service in ServiceStartedArgs so that handlers read it from the Service
            // property.
            OnServiceStarted?.Invoke(new ServiceStartedArgs(service));
        }

        static void RunningEventTrigger()
        {
            // Static events have no instance to send, so the sender is null, as it is for
            // OnStarting.
            OnStarted?.Invoke(null, EventArgs.Empty);
        }

        static void RunningTrigger()
        {
            OnStarting?.Invoke(null, EventArgs.Empty);
        }
    }
}
