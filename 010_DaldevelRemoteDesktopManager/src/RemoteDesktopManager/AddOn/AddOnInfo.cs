/*
 * Describes one add-on (identity, author, links, version details, category and images) as an
 * XML-serializable object whose setters mostly raise PropertyChanged so bound views can refresh.
 * Each image is kept in two forms: a byte array that is serialized, and an Image marked XmlIgnore
 * that is built lazily from those bytes on first read, at 32 or 16 pixels. The Image setters write
 * the bytes back. Properties marked XmlIgnore, and the get-only ones, carry runtime state only and
 * are never written to XML. The constructor sets text fields to empty, which lines up with most
 * DefaultValue("") attributes, so XmlSerializer leaves unset text out of the output.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.ComponentModel;
using Daldevel.Drawing;
using Daldevel.RemoteDesktopManager.Managers;

namespace RemoteDesktopManager.AddOn
{
	public class AddOnInfo : INotifyPropertyChanged
	{
		/// <summary>
		/// Install state of the add-on, held by Status. Status is XmlIgnore, so this value is never
		/// persisted and a new instance starts at Unknown.
		/// </summary>
		public enum AddOnStatus
		{
			Unknown,
			Available,
			Installed,
			Outdated,
			Uninstalled,
		}

		/// <summary>
		/// Category of the add-on, serialized through Type. A new instance starts at Unknown
		/// because it is the zero value.
		/// </summary>
		public enum AddOnType
		{
			Unknown,
			SessionAddOn,
			VpnAddOn,
			ImportAddOn,
			SessionToolAddOn,
			ApplicationToolAddOn,
			DatasourceAddOn,
			DataEntryAddOn,
			CustomAddOn,
			LanguageAddOn,
		}

		/// <summary>
		/// Held by VersionStatus, which raises PropertyChanged. A new instance starts at Default.
		/// </summary>
		public enum AddOnVersionStatus
		{
			Default,
			New,
			Updated
		}

		private Guid addOnID;
		private string applicationTag;
		private string author;
		private string authorEmail;
		private bool autoInstall;
		private string binairiesUrl;
		private string changeHistory;
		private string description;
		private string fileName;
		private Image imageLarge;
		private byte[] imageLargeBytes;
		private string imageLargeUrl;
		private Image imageSmall;
		private byte[] imageSmallBytes;
		private string imageSmallUrl;
		private bool isEnterpriseOnly;
		private string languageID;
		private string lastVersion;
		private DateTime lastVersionDate;
		private string lastVersionDescription;
		private string name;
		private Guid ownerID;
		private string sourcesUrl;
		private string supportUrl;
		private AddOnType type;
		private AddOnVersionStatus versionStatus;
		private string webSiteUrl;

		public event PropertyChangedEventHandler PropertyChanged;
        
		/// <summary>
		/// Starts text fields at empty rather than null and autoInstall at true, so most of them
		/// equal their DefaultValue attributes and a fresh object serializes to few elements. The
		/// Guid, date, enum and image fields keep their zero or null defaults.
		/// </summary>
		public AddOnInfo()
		{
			binairiesUrl = string.Empty;
			author = string.Empty;
			autoInstall = true;
			isEnterpriseOnly = false;
			applicationTag = string.Empty;
			authorEmail = string.Empty;
			supportUrl = string.Empty;
			description = string.Empty;
			fileName = string.Empty;
			lastVersion = string.Empty;
			lastVersionDescription = string.Empty;
			changeHistory = string.Empty;
			languageID = string.Empty;
			// Set through the auto-property, which raises no change event.
			InstalledVersion = string.Empty;
			name = string.Empty;
			sourcesUrl = string.Empty;
			webSiteUrl = string.Empty;
			imageLargeUrl = string.Empty;
			imageSmallUrl = string.Empty;
		}

		public Guid AddOnID
		{
			get { return addOnID; }
			set
			{
				addOnID = value;
				this.NotifyPropertyChanged(nameof(this.AddOnID));
			}
		}

		[DefaultValue("")]
		public string ApplicationTag
		{
			get { return applicationTag; }
			set
			{
				applicationTag = value;
				this.NotifyPropertyChanged(nameof(this.ApplicationTag));
			}
		}

		[DefaultValue("")]
		public string Author
		{
			get { return author; }
			set
			{
				author = value;
				this.NotifyPropertyChanged(nameof(this.Author));
			}
		}

		[DefaultValue("")]
		public string AuthorEmail
		{
			get { return authorEmail; }
			set
			{
				authorEmail = value;
				this.NotifyPropertyChanged(nameof(this.AuthorEmail));
			}
		}

		[DefaultValue(true)]
		public bool AutoInstall
		{
			get { return autoInstall; }
			set
			{
				autoInstall = value;
				this.NotifyPropertyChanged(nameof(this.AutoInstall));
			}
		}

		[DefaultValue("")]
		public string BinairiesUrl
		{
			get { return binairiesUrl; }
			set
			{
				binairiesUrl = value;
				this.NotifyPropertyChanged(nameof(this.BinairiesUrl));
			}
		}

		[DefaultValue("")]
		public string ChangeHistory
		{
			get { return changeHistory; }
			set
			{
				changeHistory = value;
				this.NotifyPropertyChanged(nameof(this.ChangeHistory));
			}
		}

		[DefaultValue("")]
		public string Description
		{
			get { return description; }
			set
			{
				description = value;
				this.NotifyPropertyChanged(nameof(this.Description));
			}
		}

		[DefaultValue("")]
		public string FileName
		{
			get { return fileName; }
			set
			{
				fileName = value;
				this.NotifyPropertyChanged(nameof(this.FileName));
			}
		}

		/// <summary>
		/// Not serialized; the image survives a save only through ImageLargeBytes.
		/// </summary>
		[XmlIgnore]
		public Image ImageLarge
		{
			get
			{
				// Built from the stored bytes at size 32 on first read and then cached. If the
				// conversion yields null, the next read tries again.
				if (imageLarge == null)
					imageLarge = ImageManager.GetImageFromImageBytes(ImageLargeBytes, 32);
				return imageLarge;
			}
			set
			{
				imageLarge = value;
				// Keeps the serialized bytes in step with the new image, then raises both names so
				// that bindings to either form refresh.
				imageLargeBytes = ImageManager.GetImageBytes(value);
				this.NotifyPropertyChanged(nameof(this.ImageLarge));
				this.NotifyPropertyChanged(nameof(this.ImageLargeBytes));
			}
		}

		/// <summary>
		/// Serialized form of the large image. The setter stores the array as given and raises
		/// change for both the bytes and the image property.
		/// </summary>
		public byte[] ImageLargeBytes
		{
			get { return imageLargeBytes; }
			set
			{
				imageLargeBytes = value;
				this.NotifyPropertyChanged(nameof(this.ImageLarge));
				this.NotifyPropertyChanged(nameof(this.ImageLargeBytes));
			}
		}

		[DefaultValue("")]
		public string ImageLargeUrl
		{
			get { return imageLargeUrl; }
			set
			{
				imageLargeUrl = value;
				this.NotifyPropertyChanged(nameof(this.ImageLargeUrl));
			}
		}

		[XmlIgnore]
		public Image ImageSmall
		{
			get
			{
				// Same lazy build as ImageLarge but at size 16, cached once a non-null result
				// comes back.
				if (imageSmall == null)
					imageSmall = ImageManager.GetImageFromImageBytes(ImageSmallBytes, 16);
				return imageSmall;
			}
			set
			{
				imageSmall = value;
				// Mirrors the image into ImageSmallBytes so it is written on the next
				// serialization.
				imageSmallBytes = ImageManager.GetImageBytes(value);
				this.NotifyPropertyChanged(nameof(this.ImageSmall));
				this.NotifyPropertyChanged(nameof(this.ImageSmallBytes));
			}
		}

		public byte[] ImageSmallBytes
		{
			get { return imageSmallBytes; }
			set
			{
				imageSmallBytes = value;
				this.NotifyPropertyChanged(nameof(this.ImageSmall));
				this.NotifyPropertyChanged(nameof(this.ImageSmallBytes));
			}
		}

		[DefaultValue("")]
		public string ImageSmallUrl
		{
			get { return imageSmallUrl; }
			set
			{
				imageSmallUrl = value;
				this.NotifyPropertyChanged(nameof(this.ImageSmallUrl));
			}
		}

		/// <summary>
		/// Runtime-only version string with no change event.
		/// </summary>
		[XmlIgnore]
		public string InstalledVersion { get; set; }

		/// <summary>
		/// Serialized but raises no change event; IsIntegrated behaves the same.
		/// </summary>
		public bool IsDeprecated { get; set; }

		[DefaultValue(false)]
		public bool IsEnterpriseOnly
		{
			get { return isEnterpriseOnly; }
			set
			{
				isEnterpriseOnly = value;
				this.NotifyPropertyChanged("EnterpriseOnly");
			}
		}

		[DefaultValue("EN")]
		public string LanguageID
		{
			get { return languageID; }
			set
			{
				languageID = value;
				this.NotifyPropertyChanged(nameof(this.LanguageID));
			}
		}

		[DefaultValue("")]
		public string LastVersion
		{
			get { return lastVersion; }
			set
			{
				lastVersion = value;
				this.NotifyPropertyChanged(nameof(this.LastVersion));
			}
		}

		public bool IsIntegrated { get; set; }

		public DateTime LastVersionDate
		{
			get { return lastVersionDate; }
			set
			{
				lastVersionDate = value;
				this.NotifyPropertyChanged(nameof(this.LastVersionDate));
			}
		}

		/// <summary>
		/// Read-only display text formatted with the current culture's short date pattern. An unset
		/// date gives that culture's form of 1 January 0001.
		/// </summary>
		[XmlIgnore]
		public string LastVersionDateStr
		{
			get { return lastVersionDate.ToShortDateString(); }
		}

		[DefaultValue("")]
		public string LastVersionDescription
		{
			get { return lastVersionDescription; }
			set
			{
				lastVersionDescription = value;
				this.NotifyPropertyChanged(nameof(this.LastVersionDescription));
			}
		}

		[DefaultValue("")]
		public string Name
		{
			get { return name; }
			set
			{
				name = value;
				this.NotifyPropertyChanged(nameof(this.Name));
			}
		}

		/// <summary>
		/// NewImage and StatusImage are runtime-only auto-properties that raise no change event.
		/// </summary>
		[XmlIgnore]
		public Image NewImage { get; set; }

		/// <summary>
		/// Raises change but is not serialized, so it must be assigned again after loading from
		/// XML.
		/// </summary>
		[XmlIgnore]
		public Guid OwnerID
		{
			get { return ownerID; }
			set
			{
				ownerID = value;
				this.NotifyPropertyChanged(nameof(this.OwnerID));
			}
		}

		[DefaultValue("")]
		public string SourcesUrl
		{
			get { return sourcesUrl; }
			set
			{
				sourcesUrl = value;
				this.NotifyPropertyChanged(nameof(this.SourcesUrl));
			}
		}

		[XmlIgnore]
		public AddOnStatus Status { get; set; }

		/// <summary>
		/// Always empty. Because it is get-only, XmlSerializer does not write it.
		/// </summary>
		public string StatusDescription
		{
			get
			{
				return string.Empty;
			}
		}

		[XmlIgnore]
		public Image StatusImage { get; set; }

		[DefaultValue("")]
		public string SupportUrl
		{
			get { return supportUrl; }
			set
			{
				supportUrl = value;
				this.NotifyPropertyChanged(nameof(this.SupportUrl));
			}
		}

		[XmlIgnore]
		public string SvgName { get; set; }

		/// <summary>
		/// Builds a file-style name from Name by trimming it, turning spaces into underscores and
		/// appending ".zip", so " Ammyy Admin " gives "Ammyy_Admin.zip". A null Name throws
		/// NullReferenceException.
		/// </summary>
		public string TrackPageView
		{
			get { return Name.Trim().Replace(" ", "_") + ".zip"; }
		}

		public AddOnType Type
		{
			get { return type; }
			set
			{
				type = value;
				this.NotifyPropertyChanged(nameof(this.Type));
			}
		}

		/// <summary>
		/// Always empty and not serialized, like StatusDescription.
		/// </summary>
		public string TypeDescription
		{
			get { return string.Empty; }
		}

		public AddOnVersionStatus VersionStatus
		{
			get { return versionStatus; }
			set
			{
				versionStatus = value;
				this.NotifyPropertyChanged(nameof(this.VersionStatus));
			}
		}

		[DefaultValue("")]
		public string WebSiteUrl
		{
			get { return webSiteUrl; }
			set
			{
				webSiteUrl = value;
				this.NotifyPropertyChanged(nameof(this.WebSiteUrl));
			}
		}

		/// <summary>
		/// Raises PropertyChanged with the given name. The null-conditional call makes this a no-op
		/// when nobody has subscribed.
		/// </summary>
		protected void NotifyPropertyChanged(string property)
		{
			this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
		}
	}
}
