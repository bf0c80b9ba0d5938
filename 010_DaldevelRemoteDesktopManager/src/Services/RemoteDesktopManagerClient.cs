using System;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The program's client: the Remote Desktop Manager edition that the Android host runs. It is
    /// pushed once at start and is then the active client whose descriptor ApplicationManager reads.
    /// </summary>
    public class RemoteDesktopManagerClient : IBaseClient
    {
        private readonly ApplicationDescriptor applicationDescriptor = new RemoteDesktopManagerDescriptor();

        public ApplicationDescriptor ApplicationDescriptor => applicationDescriptor;

        /// <summary>
        /// A new identifier for each client created.
        /// </summary>
        public string ClientID { get; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Called by Application.Shutdown while this client is still the active one: the options
        /// that were loaded at start are saved, as the program does on exit.
        /// </summary>
        public void Shutdown()
        {
            if (OptionManager.OptionsLoaded)
            {
                OptionManager.SaveOptions();
            }
        }
    }
}
