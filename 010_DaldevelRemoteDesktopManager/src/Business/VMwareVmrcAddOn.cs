using System;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using System.Diagnostics;
using System.Reflection;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Addon VMWare Remote Console
    /// </summary>
    public class VMwareVmrcAddOn : BaseSessionAddOn
    {
        /// <summary>
        /// A fixed ID for this add-on. The Guid built in AddOnID is parsed from this string.
        /// </summary>
        public const string ADDON_ID = @"0a58565b-e319-44ad-96ae-eeaf851ded46";
        public const string ADDON_NAME = @"VMWare Remote Console";

        /// <summary>
        /// Description
        /// </summary>
        public override string AddOnDescription
        {
            get
            {
                return BusinessResources.ConnectionType_VMwareHorizonClient;
            }
        }

        /// <summary>
        /// identifiant unique
        /// </summary>
        public override Guid AddOnID
        {
            get
            {
                return new Guid(ADDON_ID);
            }
        }

        /// <summary>
        /// Version de l'addon
        /// </summary>
        public override string AddOnVersion
        {
            get
            {
                // The version reported is the version of the assembly that contains this class.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Image large
        /// </summary>
        public override Image LargeImage
        {
            get
            {
                return ImageResources.SessionVMwareVmrcConsoleLarge;
            }
        }

        /// <summary>
        /// Nom
        /// </summary>
        public override string Name
        {
            get
            {
                // The name is a constant, not a resource string, so it stays the same in every
                // language.
                return ADDON_NAME;
            }
        }

        /// <summary>
        /// Image petite
        /// </summary>
        public override Image SmallImage
        {
            get
            {
                return ImageResources.SessionVMwareVmrcConsoleSmall;
            }
        }

        /// <summary>
        /// Connecter externe
        /// </summary>
        /// <param name="parameters">Paramètres</param>
        /// <returns>Retourne null</returns>
        public override Process ConnectExternal(string parameters)
        {
            // No external process is started, and callers get null.
            return null;
        }

        /// <summary>
        /// Créer un frame intégré
        /// </summary>
        /// <param name="parameters">Paramètres</param>
        /// <returns>Retourne null</returns>
        public override IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters)
        {
            // No embedded frame is given, so this returns null.
            return null;
        }

        /// <summary>
        /// Créer un éditeur
        /// </summary>
        /// <returns>Retourne null</returns>
        public override ISessionEditorUserControl CreateEditor()
        {
            // No editor is given, so this returns null.
            return null;
        }
    }
}
