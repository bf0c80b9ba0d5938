/*
 * VPN add-on whose identity, name, description and icon come from the shared translation and SVG
 * name tables. Its connection operations do nothing: every path property is empty, GetConnections
 * returns an empty list, Close reports success and Open returns null.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.Utils;

namespace RemoteDesktopManager.AddOn
{
    public class TheGreenBowVPNAddOn : BaseVPNAddOnOptional
    {
        /// <summary>
        /// AddOnID parses this constant into a Guid on every read.
        /// </summary>
        public const string ADDON_ID = "{8EF45E41-D957-43a9-9B12-07EB6C07665F}";
        private const string IPSEC_NAME = "TheGreenBow IPSEC VPN Client";

        public static string ApplicationPath { get { return string.Empty; } }
        public static string InstallationPath { get { return string.Empty; } }
        public static string TempConnectionPath { get { return string.Empty; } }
        public static string TempFileName { get { return string.Empty; } }

        public override string AddOnDescription
        {
            get
            {
                return RdmTranslate.GetEditionAppName(ProductTag.TheGreenBow, ProductTextType.Description);
            }
        }

        public override Guid AddOnID
        {
            get
            {
                return new Guid(ADDON_ID);
            }
        }

        public override string Name
        {
            get
            {
                return RdmTranslate.GetEditionAppName(ProductTag.TheGreenBow);
            }
        }

        public override string SvgName
        {
            get
            {
                return Daldevel.RemoteDesktopManager.Managers.SvgNames.TheGreenBow;
            }
        }

#region Methods

        /// <summary>
        /// A new empty list is returned on each call; neither argument is read.
        /// </summary>
        public static List<string> GetConnections(string encryptedPassword, bool forceRefresh)
        {
            var result = new List<string>();

            return result;
        }

        /// <summary>
        /// Reports success without acting on the VPN name or properties.
        /// </summary>
        public override bool Close(string vpnName, string properties)
        {
            return true;
        }

        /// <summary>
        /// Returns null, so callers get no VPNOpenResult from this add-on.
        /// </summary>
        public override VPNOpenResult Open(string properties, string oneTimePassword)
        {
            return null;
        }
#endregion
    }
}
