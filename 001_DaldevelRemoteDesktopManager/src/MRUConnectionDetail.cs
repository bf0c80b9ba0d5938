/*
 * Wraps a connection and its last-used date as a most-recently-used entry and turns them into
 * display values on read. Text properties are recomputed on every read and return empty strings
 * when Connection is null. The two images are fetched on first read and then cached in private
 * fields.
 */
using Daldevel.RemoteDesktopManager.Business;
namespace Daldevel.RemoteDesktopManager
{
	using System;
	using Daldevel.Drawing;
	using Daldevel.RemoteDesktopManager.Managers;
	using Daldevel.Utils;

	public class MRUConnectionDetail
	{
		private Image _image;

		private Image _repositoryImage;

		public Connection Connection { get; set; }

		public DateTime Date { get; set; }

		public string DateSince => FormatManager.ToAgoString(this.Date);

		public string GroupName
		{
			get
			{
				if (this.Connection == null)
				{
					return string.Empty;
				}

				// A child entry shows its parent in the group text, e.g. a main group with parent
				// "Servers" and parent name "Web" gives "Servers : Web".
				if (this.Connection.IsChild)
				{
					return this.Connection.GroupMainWithParent + " : " + this.Connection.Parent.NameFormatted;
				}

				return this.Connection.GroupNameFormatted;
			}
		}

		public string Header => Properties.UIResources.butMRUConnections;

		public Image Image
		{
			get
			{
				// Fetched once and cached, so assigning a different Connection later still returns
				// the first image.
				if (this._image == null)
				{
					this._image = (Image)BusinessManager.ImageService.GetLargeImage(this.Connection);
				}
				return this._image;
			}
		}

		public string Name
		{
			get
			{
				if (this.Connection == null)
				{
					return string.Empty;
				}

				return this.Connection.NameExpanded;
			}
		}

		public Image RepositoryImage
		{
			get
			{
				string name = default;
				// Entries from the current repository get the blank image on each read, and that
				// image is not cached.
				if (this.Connection == null || this.Connection.IsExternalRepository == false)
				{
					return Properties.Resources.Blank;
				}

				if (this._repositoryImage == null)
				{
					name = RepositoryManager.GetRepositoryName(ExtensionUtils.ToGuidNullable(this.Connection.RepositoryID));
					this._repositoryImage = AvatarManager.GetRepositoryMediumImage(name);
				}
				return this._repositoryImage;
			}
		}

		public string RepositoryName
		{
			get
			{
				if (this.Connection == null)
				{
					return string.Empty;
				}

				// Entries in the current repository, compared case-insensitively, show no
				// repository name.
				if (string.Equals(this.Connection.RepositoryID, RepositoryManager.RepositoryID, StringComparison.OrdinalIgnoreCase))
				{
					return string.Empty;
				}

				return BusinessManager.RepositoryService.GetRepositoryName(this.Connection.RepositoryID);
			}
		}
	}
}
