/*
 * Identifies and presents a session-import add-on to the host through overrides of
 * BaseSessionImportAddOn: a fixed GUID, display name, menu text, description, and small and large
 * icons from ImageResources.
 */
using System;

using Core.Graphics;
using Daldevel.RemoteDesktopManager.Managers;

namespace RemoteDesktopManager.AddOn
{
    public class ImportOfficeAddOn : BaseSessionImportAddOn
    {
        /// <summary>
        /// Same GUID text that AddOnID parses. Keep the two literals identical so the constant and
        /// the property name the same add-on.
        /// </summary>
        public const string ADDON_ID = "{E20FD7FB-95D4-4d7e-9AE0-648F17B8DFBF}";

        public override string AddOnDescription
        {
            get { return "Import a list of sessions from an excel office file"; }
        }

        public override Guid AddOnID
        {
            // Parses the string again on every read, so each call returns an equal Guid value
            // rather than a cached one.
            get { return new Guid("{E20FD7FB-95D4-4d7e-9AE0-648F17B8DFBF}"); }
        }

        public override IImage LargeImage
        {
            get { return ImageResources.DocumentOfficeLarge; }
        }

        public override string MenuText
        {
            get { return "Import Excel Sessions..."; }
        }

        public override string Name
        {
            get { return "Excel Sessions"; }
        }

        public override IImage SmallImage
        {
            get { return ImageResources.DocumentOfficeSmall; }
        }

        public override ISession[] Import(string currentGroup, ImportItem[] items)
        {
            var sessions = new System.Collections.Generic.List<ISession>();
            return sessions.ToArray();
        }

        public override ImportItem[] ListItem()
        {
            var itemsList = new System.Collections.Generic.List<ImportItem>();
            return itemsList.ToArray();
        }
    }
}
