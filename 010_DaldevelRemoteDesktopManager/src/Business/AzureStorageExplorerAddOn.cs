using System;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Business{
    /// <summary>
    /// Addon explorateur de fichier Azure Storage
    /// </summary>
    public class AzureStorageExplorerAddOn : BaseSessionAddOn
    {
        /// <summary>
        /// Description
        /// </summary>
        public override string AddOnDescription
        {
            get { return BusinessResources.ConnectionType_AzureStorageExplorer; }
        }

        /// <summary>
        /// identifiant unique
        /// </summary>
        public override Guid AddOnID
        {
            // A fixed ID for this add-on. Changing it makes the add-on a different one for
            // anything that looks it up by this ID.
            get { return new Guid("03632566-beca-4d19-966e-095cd3c16da9"); }
        }

        /// <summary>
        /// Image large
        /// </summary>
        public override Image LargeImage
        {
            get { return ImageResources.SessionAzureStorageLarge; }
        }

        /// <summary>
        /// Nom
        /// </summary>
        public override string Name
        {
            // The name and the description come from the same resource string.
            get { return BusinessResources.ConnectionType_AzureStorageExplorer; }
        }

        /// <summary>
        /// Image petite
        /// </summary>
        public override Image SmallImage
        {
            get { return ImageResources.SessionAzureStorageSmall; }
        }

        /// <summary>
        /// Svg de la connection azure storage
        /// </summary>
        public override string SvgName
        {
            get { return SvgNames.AzureStorage; }
        }

        /// <summary>
        /// Créer un éditeur
        /// </summary>
        /// <returns>Retourne un null</returns>
        public override ISessionEditorUserControl CreateEditor()
        {
            // This add-on has no editor, so callers get null.
            return null;
        }

        /// <summary>
        /// Créer un frame intégré
        /// </summary>
        /// <param name="parameters">Paramètres</param>
        /// <param name="session">Session</param>
        /// <returns>Retourne un null</returns>
        public override IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession session)
        {
            // No embedded frame is given either, so callers must handle null.
            return null;
        }
    }
}
