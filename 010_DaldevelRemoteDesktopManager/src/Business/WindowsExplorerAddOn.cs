using System;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Properties;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.DataSource;
using Daldevel.RemoteDesktopManager.Helpers;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business 
{
    /// <summary>
    /// Addon explorateur de fichier
    /// </summary>
    public class WindowsExplorerAddOn : BaseSessionAddOn 
    {
        /// <summary>
        /// Description
        /// </summary>
        public override string AddOnDescription {
            get
            {
                return BusinessResources.ConnectionType_FileExplorer_Description;
            } 
        }

        /// <summary>
        /// identifiant unique
        /// </summary>
        public override Guid AddOnID 
        {
            get
            {
                // A fixed ID for this add-on. Guid accepts the braces and mixed case, so this
                // yields a stable value.
                return new Guid("{956D7AAC-DE21-4e44-8374-A1B57D5EFA84}");
            } 
        }

        /// <summary>
        /// Image large
        /// </summary>
        public override Image LargeImage {
            get
            {
                return ImageResources.SessionExplorerLarge;
            } 
        }
        
        /// <summary>
        /// Nom
        /// </summary>
        public override string Name {
            get
            {
                // The name and the description come from different resource strings.
                return BusinessResources.ConnectionType_FileExplorer;
            } 
        }
        
        /// <summary>
        /// Image petite
        /// </summary>
        public override Image SmallImage {
            get
            {
                return ImageResources.SessionExplorerSmall;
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
        /// Créer un éditeur
        /// </summary>
        /// <returns>Retourne null</returns>
        public override ISessionEditorUserControl CreateEditor()
        {
            // No editor is given, so this returns null.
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
    }
}
