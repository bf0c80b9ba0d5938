/*
 * Describes a document import add-on to the host, giving it a fixed GUID identity, a description,
 * menu text, a name and two resource images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Graphics;
using Daldevel.RemoteDesktopManager.Properties;

namespace RemoteDesktopManager.AddOn.OfficeAddOn
{
	using Resources = Daldevel.RemoteDesktopManager.Properties.Resources;

	public class ImportOfficeAddOn
		: BaseSessionImportAddOn
	{
		#region ADDON_ID

		/// <summary>
		/// AddOnID parses this on every access, so it must stay a valid GUID string or the getter
		/// throws a FormatException.
		/// </summary>
		public const string ADDON_ID = "{E20FD7FB-95D4-4d7e-9AE0-648F17B8DFBF}";

		#endregion

		#region Life Cycle

		public ImportOfficeAddOn ()
		{
		}

		#endregion

		#region BaseSessionImportAddOn + ISessionImportAddOn

		public override string AddOnDescription
		{
			get
			{
				return "This Add-On import information from the sessions of a xml documents";
			}
		}

		public override Guid AddOnID
		{
			get
			{
				return new Guid (ADDON_ID);
			}
		}

		public override IImage LargeImage
		{
			get
			{
				// Looked up by resource name through Image.ImageNamed on each access; the small
				// image below works the same way.
				return Image.ImageNamed (Resources.DocumentOfficeLarge);
			}
		}

		/// <summary>
		/// MenuText and Name return the same text; keep both in step when editing one.
		/// </summary>
		public override string MenuText
		{
			get
			{
				return "Import Document";
			}
		}

		public override string Name
		{
			get
			{
				return "Import Document";
			}
		}

		public override IImage SmallImage
		{
			get
			{
				return Image.ImageNamed (Resources.DocumentOfficeSmall);
			}
		}

		public override ISession[] Import(string currentGroup, ImportItem[] items)
		{
			List<ISession> result = new List<ISession>();

			return result.ToArray();
		}

		public override ImportItem[] ListItem()
		{
			var importedItems = new List<ImportItem>();


			return importedItems.ToArray();
		}

		#endregion
	}
}
