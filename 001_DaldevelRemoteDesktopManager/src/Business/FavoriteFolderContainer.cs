/*
 * Serializable root that holds the list of favorite folders and a CacheID, which is set to a fresh
 * GUID string on construction. Find returns the first folder whose Name matches exactly, with
 * case, or null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	[Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
	public class FavoriteFolderContainer
	{
		private List<FavoriteFolder> folders = new List<FavoriteFolder>();

		public FavoriteFolderContainer()
		{
			this.CacheID = Guid.NewGuid().ToString();
		}

        [XmlAttribute]
		public string CacheID { get; set; }

		public List<FavoriteFolder> Folders
		{
			get { return this.folders; }
			set { this.folders = value; }
		}

		public FavoriteFolder Find(string name)
		{
            return this.folders.Find(folder => folder.Name == name);
        }
	}
}
