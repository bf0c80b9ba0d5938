/*
 * Base for connection type descriptors. It holds a type's name, type value, sub-type, images,
 * flags and installation paths, and gives empty or no-op defaults for custom clipboard actions,
 * sub-modes and type matching, which subclasses override. Images come from objects passed to the
 * constructor; when those are null, the small and large ones are looked up by SvgName through
 * ImageResources. The support status is asked of the support service once and then cached.
 * Descriptors sort by an ordinal comparison of Name.
 */
using Core.Graphics;
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
	public abstract class BaseConnectionTypeDescriptor : IConnectionTypeDescriptor, ITypeDescriptor, IComparable
	{
		/// <summary>
		/// Stored raw; the SubType getter turns null into an empty string.
		/// </summary>
		private string subType;

		/// <summary>
		/// Null until IsSupported is first read; after that it holds the cached answer.
		/// </summary>
		private bool? isSupported;

		private IImage dashboardLargeImage;

		private IImage dashboardSmallImage;

		private IImage dashboardXLargeImage;

		private IImage defaultSmallImage;

		private IImage defaultLargeImage;

		private IImage defaultXLargeImage;

		private bool isAddOn;

		private bool isDeprecated;

		private string name;

		private object typeValue;

		/// <summary>
		/// Protected so subclasses can add paths; InstallationPathInfos returns a copy of it as an
		/// array.
		/// </summary>
		protected readonly List<InstallationPathInfo> InstallationPathInfoList;

		public abstract string NameID
		{
			get;
		}

		public abstract string TypeID
		{
			get;
		}

		public virtual string[] ConnectionSubTypeValues
		{
			get
			{
				return new string[0];
			}
		}

		/// <summary>
		/// Empty when TypeValue is null; otherwise the value's ToString text.
		/// </summary>
		public virtual string ConnectionTypeName
		{
			get
			{
				if (this.TypeValue == null)
				{
					return string.Empty;
				}
				return this.TypeValue.ToString();
			}
		}

		public virtual IImage DashboardLargeImage
		{
			get
			{
				return this.dashboardLargeImage;
			}
			protected set
			{
				this.dashboardLargeImage = value;
			}
		}

		public virtual IImage DashboardSmallImage
		{
			get
			{
				return this.dashboardSmallImage;
			}
			protected set
			{
				this.dashboardSmallImage = value;
			}
		}

		public virtual IImage DashboardXLargeImage
		{
			get
			{
				return this.dashboardXLargeImage;
			}
			protected set
			{
				this.dashboardXLargeImage = value;
			}
		}

		public virtual IImage DefaultLargeImage
		{
			get
			{
				// When no large image was given, the getter asks ImageResources for one built from
				// SvgName.
				return this.defaultLargeImage ?? Daldevel.RemoteDesktopManager.Managers.ImageResources.GetSvgLargeImage(this.SvgName);
			}
			private set
			{
				this.defaultLargeImage = value;
			}
		}

		public virtual IImage DefaultSmallImage
		{
			get
			{
				return this.defaultSmallImage ?? Daldevel.RemoteDesktopManager.Managers.ImageResources.GetSvgSmallImage(this.SvgName);
			}
			private set
			{
				this.defaultSmallImage = value;
			}
		}

		/// <summary>
		/// Unlike the small and large images, this has no vector fallback. InitializeImages already
		/// substitutes the large image when no extra-large one was passed.
		/// </summary>
		public virtual IImage DefaultXLargeImage
		{
			get
			{
				return this.defaultXLargeImage;
			}
			private set
			{
				this.defaultXLargeImage = value;
			}
		}

		/// <summary>
		/// The colour set the type's images are drawn in; each kind of entry overrides it.
		/// </summary>
		public virtual Daldevel.RemoteDesktopManager.Managers.ImagePaletteType ImagePaletteType
		{
			get { return Daldevel.RemoteDesktopManager.Managers.ImagePaletteType.Session; }
		}

		public InstallationPathInfo[] InstallationPathInfos
		{
			get
			{
				return this.InstallationPathInfoList.ToArray();
			}
		}

		public bool IsAddOn
		{
			get
			{
				return this.isAddOn;
			}
			set
			{
				this.isAddOn = value;
			}
		}

		public bool IsExcludedFromFree { get; protected set; }

		public bool IsGeneral { get; protected set; }

		public bool IsMisc { get; protected set; }

		public string SvgName { get; protected set; }

		public bool IsDeprecated
		{
			get
			{
				return this.isDeprecated;
			}
			protected set
			{
				this.isDeprecated = value;
			}
		}

		/// <summary>
		/// The first read calls Kernel.SupportService.IsSupported and stores the answer, so the
		/// service is asked at most once per instance.
		/// </summary>
		public bool IsSupported
		{
			get
			{
				if (!this.isSupported.HasValue)
				{
					this.isSupported = Kernel.SupportService.IsSupported(this);
				}
				return this.isSupported.Value;
			}
		}

		public virtual bool IsSystem
		{
			get
			{
				return false;
			}
		}

		public virtual string[] Keywords
		{
			get
			{
				return Daldevel.Utils.ArrayUtils.Empty;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			protected set
			{
				this.name = value;
			}
		}

		public string SubType
		{
			get
			{
				return Daldevel.Utils.StringUtils.NullToEmpty(this.subType);
			}
			protected set
			{
				this.subType = value;
			}
		}

		public object TypeValue
		{
			get
			{
				return this.typeValue;
			}
			protected set
			{
				this.typeValue = value;
			}
		}

		/// <summary>
		/// Creates the path list first, sets SubType to empty and routes all three images through
		/// InitializeImages.
		/// </summary>
		protected BaseConnectionTypeDescriptor(string name, object connectionType, IImage smallImage, IImage largeImage, IImage xlargeImage)
		{
			this.InstallationPathInfoList = new List<InstallationPathInfo>();
			this.Name = name;
			this.TypeValue = connectionType;
			this.SubType = string.Empty;
			this.InitializeImages(smallImage, largeImage, xlargeImage);
		}

		/// <summary>
		/// The vector image name is kept with the images; a kind given no image gets the picture
		/// drawn from that name.
		/// </summary>
		protected BaseConnectionTypeDescriptor(string name, object connectionType, IImage smallImage, IImage largeImage, string svgName)
			: this(name, connectionType, smallImage, largeImage, (IImage)null)
		{
			this.SvgName = svgName;
		}

		/// <summary>
		/// A missing extra-large image takes the large one. For example, with small S, large L and
		/// extra-large null, the three defaults become S, L and L.
		/// </summary>
		private void InitializeImages(IImage smallImage, IImage largeImage, IImage xlargeImage)
		{
			if (xlargeImage == null)
			{
				xlargeImage = largeImage;
			}
			this.DefaultSmallImage = smallImage;
			this.DefaultLargeImage = largeImage;
			this.DefaultXLargeImage = xlargeImage;
		}

		/// <summary>
		/// Anything that is not a descriptor, null included, gives -1. Otherwise the result is an
		/// ordinal comparison of Name, so case matters: "Zeta" sorts before "alpha".
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			BaseConnectionTypeDescriptor baseConnectionTypeDescriptor = obj as BaseConnectionTypeDescriptor;
			int result;
			if (baseConnectionTypeDescriptor == null)
			{
				result = -1;
			}
			else
			{
				result = string.CompareOrdinal(this.Name, baseConnectionTypeDescriptor.Name);
			}
			return result;
		}

		public virtual void CultureChanged()
		{
		}

		public virtual void ExecuteCustomClipboard(Connection connection, int index)
		{
		}

		public virtual bool GetCustomClipboardIsPassword(Connection connection, int index)
		{
			return false;
		}

		public virtual IImage GetCustomClipboardLargeImage(Connection connection, int index)
		{
			return null;
		}

		public virtual IImage GetCustomClipboardSmallImage(Connection connection, int index)
		{
			return null;
		}

		public virtual string GetCustomClipboardText(Connection connection, int index)
		{
			return null;
		}

		public virtual string GetCustomClipboardSvgName(Connection connection, int index)
		{
			return null;
		}

		/// <summary>
		/// The vector image of the type; a sub-type may pick another one.
		/// </summary>
		public virtual string GetSvgName(string connectionSubType)
		{
			return this.SvgName;
		}

		/// <summary>
		/// Reads the raw field rather than DefaultLargeImage, so the fallback uses the vector name
		/// GetSvgName picks for the given sub-type, which a subclass may override.
		/// </summary>
		public virtual IImage GetLargeImage(string subType)
		{
			return this.defaultLargeImage ?? Daldevel.RemoteDesktopManager.Managers.ImageResources.GetSvgLargeImage(this.GetSvgName(subType));
		}

		/// <summary>
		/// The sub-type is ignored here; the result is always the default extra-large image.
		/// </summary>
		public virtual IImage GetXLargeImage(string subType)
		{
			return this.DefaultXLargeImage;
		}

		public virtual IImage GetSmallImage(string subType)
		{
			return this.defaultSmallImage ?? Daldevel.RemoteDesktopManager.Managers.ImageResources.GetSvgSmallImage(this.GetSvgName(subType));
		}

		public virtual string[] GetSubModes()
		{
			return Daldevel.Utils.ArrayUtils.Empty;
		}

		public virtual bool IsOfType(object connectionType, string connectionSubType)
		{
			return false;
		}

		/// <summary>
		/// By default the sub-type is copied onto the connection unchanged.
		/// </summary>
		public virtual void SetConnectionSubType(Connection connection, string connectionSubType)
		{
			connection.ConnectionSubType = connectionSubType;
		}

		public override string ToString()
		{
			return this.Name;
		}

		public virtual string TypeName(Connection connection)
		{
			return this.Name;
		}

		/// <summary>
		/// External forces false and Embedded forces true. Any other mode defers to the
		/// connection's OpenEmbedded flag, and a null connection gives false.
		/// </summary>
		protected bool IsEmbeddedMode(Connection connection, OpenConnectionMode openConnectionMode)
		{
			bool result;
			if (openConnectionMode == OpenConnectionMode.External)
			{
				result = false;
			}
			else if (openConnectionMode == OpenConnectionMode.Embedded)
			{
				result = true;
			}
			else
			{
				result = connection != null && connection.OpenEmbedded;
			}
			return result;
		}
	}
}
