using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Business;
using RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The add-ons that come with the program: each add-on class of the assembly is created once
    /// and handed to the manager of its kind (entry kinds, VPN kinds, imports, session and
    /// application tools), and its catalog entry is kept for the images and names that the
    /// program shows. Secrets kept in an add-on's settings are protected under the add-on's key.
    /// </summary>
    public static class AddOnManager
    {
        private static readonly Dictionary<Guid, AddOnInfo> addOnInfos = new Dictionary<Guid, AddOnInfo>();

        /// <summary>
        /// Loads the add-ons once; an add-on whose id is already loaded is skipped, and one that
        /// fails to start is logged and left out.
        /// </summary>
        public static void Load()
        {
            if (addOnInfos.Count > 0)
                return;

            var types = typeof(AddOnManager).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null
                    && (typeof(IAddOn).IsAssignableFrom(t) || typeof(IVPNAddOn).IsAssignableFrom(t)))
                .OrderBy(t => t.FullName, StringComparer.Ordinal);

            foreach (Type type in types)
            {
                try
                {
                    Register(Activator.CreateInstance(type));
                }
                catch (Exception ex)
                {
                    LogManager.LogSilentError(ex, false);
                }
            }
        }

        private static void Register(object addOn)
        {
            var info = new AddOnInfo { IsIntegrated = true, Status = AddOnInfo.AddOnStatus.Installed };
            Image largeImage, smallImage;

            if (addOn is IAddOn common)
            {
                info.AddOnID = common.AddOnID;
                info.Name = common.Name;
                info.Description = common.AddOnDescription ?? string.Empty;
                info.InstalledVersion = common.AddOnVersion ?? string.Empty;
                largeImage = common.LargeImage as Image;
                smallImage = common.SmallImage as Image;
            }
            else
            {
                var vpn = (IVPNAddOn)addOn;
                info.AddOnID = vpn.AddOnID;
                info.Name = vpn.Name;
                largeImage = vpn.LargeImage;
                smallImage = vpn.SmallImage;
            }

            // The catalog keeps an image as its bytes, so an add-on without one keeps none.
            if (largeImage != null)
                info.ImageLarge = largeImage;
            if (smallImage != null)
                info.ImageSmall = smallImage;

            if (info.AddOnID == Guid.Empty || addOnInfos.ContainsKey(info.AddOnID))
                return;

            switch (addOn)
            {
                case ISessionAddOn sessionAddOn:
                    info.Type = AddOnInfo.AddOnType.SessionAddOn;
                    ConnectionTypeManager.RegisterAddOn(sessionAddOn, true);
                    break;
                case IVPNAddOn vpnAddOn:
                    info.Type = AddOnInfo.AddOnType.VpnAddOn;
                    VPNManager.RegisterAddOn(vpnAddOn, true);
                    break;
                case ISessionImportAddOn importAddOn:
                    info.Type = AddOnInfo.AddOnType.ImportAddOn;
                    ImportExportManager.RegisterAddOn(importAddOn, true);
                    break;
                case ISessionToolAddOn sessionToolAddOn:
                    info.Type = AddOnInfo.AddOnType.SessionToolAddOn;
                    SessionToolManager.RegisterAddOn(sessionToolAddOn);
                    break;
                case IApplicationToolAddOn applicationToolAddOn:
                    info.Type = AddOnInfo.AddOnType.ApplicationToolAddOn;
                    ApplicationToolManager.RegisterAddOn(applicationToolAddOn, true);
                    break;
                default:
                    info.Type = AddOnInfo.AddOnType.CustomAddOn;
                    break;
            }

            addOnInfos.Add(info.AddOnID, info);
        }

        /// <summary>
        /// The catalog entry of a loaded add-on, or null for an id that no add-on has.
        /// </summary>
        public static AddOnInfo GetAddOnInfo(Guid addOnID)
        {
            return addOnInfos.TryGetValue(addOnID, out AddOnInfo info) ? info : null;
        }

        /// <summary>
        /// The name of the add-on with this id (the text of a Guid), or an empty text when no
        /// loaded add-on has it.
        /// </summary>
        public static string AddOnName(string addOnID)
        {
            return Guid.TryParse(addOnID, out Guid id) && addOnInfos.TryGetValue(id, out AddOnInfo info) ? info.Name : string.Empty;
        }

        public static string Encrypt(string value, string addOnID)
        {
            return AddOnServices.Encrypt(value, addOnID);
        }

        public static string Decrypt(string encryptedValue, string addOnID)
        {
            return AddOnServices.Decrypt(encryptedValue, addOnID);
        }

        /// <summary>
        /// True for an add-on entry whose add-on is not loaded.
        /// </summary>
        public static bool IsMissingAddOn(Connection connection)
        {
            if (connection == null || connection.ConnectionType != ConnectionType.AddOn)
                return false;

            return !Guid.TryParse(connection.ConnectionSubType, out Guid id) || !addOnInfos.ContainsKey(id);
        }
    }
}
