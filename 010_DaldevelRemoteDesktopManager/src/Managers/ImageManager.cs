/*
 * Resolves the icon shown for each connection entry and keeps an index-based image registry for
 * list views. Lookups follow a fixed priority: first a custom or default-colored image name, then
 * embedded image bytes, then the default image from the descriptor for the connection's category,
 * with built-in fallbacks when no descriptor matches. LoadConnectionImages rebuilds the registry.
 * It clears the parallel SmallImages, LargeImages and ImageTransforms lists and the uppercase
 * key-to-index ImagesCache, registers built-in, descriptor and per-connection images, and then
 * copies them into SmallImageList and LargeImageList. GetImageIndex and GetAddOnImageIndex later
 * rebuild the same keys to find an entry's slot, so key building in both places must stay in step.
 * Favicons and SVG text are decoded on demand, and favicons are cached per URL.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Core.Graphics;
using Daldevel.Drawing;
using RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Managers.Migrate;
using Daldevel.RemoteDesktopManager.Services;
using Daldevel.RemoteDesktopManager.Services.Helper;
using Daldevel.Utils;
using IServiceProvider = System.IServiceProvider;
using Color = Android.Graphics.Color;
using Image = Daldevel.Drawing.Image;
using String = System.String;

namespace Daldevel.RemoteDesktopManager.Managers
{
	/// <summary>
	/// All registry state is held in static fields shared by every caller, so a
	/// LoadConnectionImages call resets the indexes that any earlier GetImageIndex result referred
	/// to.
	/// </summary>
	public static class ImageManager
	{
		/// <summary>
		/// These slots come from the first four registrations in LoadConnectionImages.
		/// GetItemImageIndex and GetAddOnImageIndex return RunningImageIndex (2) or
		/// SelectedRunningImageIndex (3) when a key is not registered, so moving those
		/// registrations changes what every caller receives.
		/// </summary>
		public const int GroupImageIndex = 0;
		public const int GroupRootImageIndex = 6;
		public const int NotFoundImageIndex = 4;
		public const int RunningImageIndex = 2;
		public const int SelectedGroupImageIndex = 1;
		public const int SelectedGroupRootImageIndex = 7;
		public const int SelectedNotFoundImageIndex = 5;
		public const int SelectedRunningImageIndex = 3;
		/// <summary>
		/// Prefixes keep keys from different descriptor families apart. LoadConnectionImages and
		/// GetItemDefaultImageKey both build "prefix + type name", then "_" and the subtype when
		/// present, so a credential type and a contact type with the same enum name land in
		/// different slots.
		/// </summary>
		private const string ApplicationToolPrefix = "ApplicationTool_";
		private const string ContactPrefix = "Contact_";
		private const string CredentialResolverPrefix = "CredentialResolver_";
		private const string DataEntryPrefix = "DataEntry_";
		private const string DocumentPrefix = "Doc_";
		/// <summary>
		/// Keys for the four built-in images that LoadConnectionImages registers first.
		/// </summary>
		private const string GroupKey = "_Group";
		private const string GroupPrefix = "Group_";
		private const string GroupRootKey = "_GroupRoot";
		private const string NotFoundKey = "_NotFound";
		private const string RunningKey = "_Running";
		private const string SessionToolPrefix = "SessionTool_";
		private const string SyncPrefix = "Sync_";
		private const string VPNPrefix = "VPN_";
		/// <summary>
		/// Marks image names that encode a color for a default SVG icon rather than naming a custom
		/// image. IsDefaultColoredImage tests for it with StartsWith, and GetColorFromImageName
		/// strips it.
		/// </summary>
		private const string DefaultColoredImagePrefix = "<default-colored-image-prefix>";
		/// <summary>
		/// IsDefaultLargeImageByName appends this when the given name lacks it, so both bare and
		/// full names match a descriptor image's ImageName.
		/// </summary>
		private const string ImageNameExtension = "<image-name-extension>";
		/// <summary>
		/// For this exact value, GetFavicon returns the caller's default image with no network
		/// request and no cache entry.
		/// </summary>
		private const string NoWebsite = "<no-website>";
		/// <summary>
		/// GetFavicon puts this in place of the website's path, keeping scheme, host and port, to
		/// form both the request URL and the FaviconCache key.
		/// </summary>
		private const string FaviconPath = "<favicon-path>";
		/// <summary>
		/// LoadImageFile compares the lowercased file extension with these. The excluded one
		/// returns null at once, the other three are read and decoded, and any other extension also
		/// returns null.
		/// </summary>
		private const string ExcludedImageExtension = "<excluded-image-extension>";
		private const string FirstImageExtension = "<first-image-extension>";
		private const string SecondImageExtension = "<second-image-extension>";
		private const string ThirdImageExtension = "<third-image-extension>";
		/// <summary>
		/// ImageTransforms, SmallImages and LargeImages are parallel lists, so the same index names
		/// one registry slot. A null transform leaves the image as it is, and selected slots carry
		/// overlayRunningBitmapImage. Only LoadConnectionImages reads ImageTransforms, when it
		/// copies the lists into the ImageLists.
		/// </summary>
		private static readonly List<Func<Image, Image>> ImageTransforms = new List<Func<Image, Image>>();
		/// <summary>
		/// Maps an uppercased key to a slot index in SmallImages and LargeImages. Keys are
		/// uppercased on write in AddImage and on read in GetItemImageIndex and GetAddOnImageIndex,
		/// so lookups ignore case. The first registration of a key wins.
		/// </summary>
		private static readonly Dictionary<string, int> ImagesCache = new Dictionary<string, int>();
		private static readonly List<Image> LargeImages = new List<Image>();
		private static readonly List<Image> SmallImages = new List<Image>();
		/// <summary>
		/// Holds one image per favicon URL. Failures are cached as the caller's default image, so a
		/// failing site is not requested again. ClearImages does not empty it, so entries outlive
		/// registry rebuilds.
		/// </summary>
		private static readonly Dictionary<string, Image> FaviconCache = new Dictionary<string, Image>();
		/// <summary>
		/// Transform attached to selected slots. It calls ImageHelper.ChangeColorControls with 0.5f
		/// as its one non-null argument, and it is handed to the ImageLists together with the image
		/// instead of being applied here.
		/// </summary>
		private static readonly Func<Image, Image> overlayRunningBitmapImage = image => ImageHelper.ChangeColorControls(image, null, 0.5f, null);
		/// <summary>
		/// Set once in the static constructor from resources. Group entries, and group descriptors
		/// that give no image, resolve to these.
		/// </summary>
		public static Image GroupLarge { get; private set; }
		public static Image GroupSmall { get; private set; }
		public static ImageList LargeImageList { get; private set; }
		public static ImageList ShellLargeImageList { get; private set; }
		public static ImageList ShellSmallImageList { get; private set; }
		public static ImageList SmallImageList { get; private set; }
		
		/// <summary>
		/// Tri-state data source setting: True or False decide directly, and Default falls back to
		/// the data source's AllowCustomImageDefaultValue.
		/// </summary>
		public static bool AllowCustomImage => ConnectionManager.DataSource.AllowCustomImage != DefaultBoolean.Default ? ConnectionManager.DataSource.AllowCustomImage == DefaultBoolean.True : ConnectionManager.DataSource.AllowCustomImageDefaultValue;
		public static Image ApplicationLarge => ApplicationManager.Descriptor.ApplicationLarge;
		public static Image ApplicationSmall => ApplicationManager.Descriptor.ApplicationSmall;
		public static Image DashboardApplicationLarge => ApplicationManager.Descriptor.DashboardApplicationLarge;

		/// <summary>
		/// Only creates the empty ImageLists and sets the group images. No slots exist until
		/// LoadConnectionImages runs, so non-add-on index lookups before then get the running slot
		/// numbers.
		/// </summary>
		static ImageManager()
		{
			GroupLarge = ImageResources.GroupFolderLarge;
			GroupSmall = ImageResources.GroupFolderSmall;
			ShellSmallImageList = new ImageList();
			ShellLargeImageList = new ImageList();
			LargeImageList = new ImageList();
			SmallImageList = new ImageList();
		}

		public static Image GetIconFromExtension(string extension, bool small, bool allowNoExtension = false)
		{
			return null;
		}

		/// <summary>
		/// Decodes stored image bytes, trying SVG text first when IsSvgBytes sees an XML
		/// declaration or svg tag. A failed SVG conversion is only logged, and the same bytes are
		/// then decoded as a bitmap. Null or empty input returns null.
		/// </summary>
		public static Image GetImageFromImageBytes(byte[] imageBytes, int size)
		{
			if (ArrayUtils.IsNullOrEmpty(imageBytes))
			{
				return null;
			}

			// Bitmaps are limited to the DPI-scaled size. For example, if ScaleSize(256) gives
			// 512, a 600x400 image is wider than 512 and is resized with 512 for both dimensions,
			// while a 300x300 image is returned as decoded.
			var scaledSize = DpiManager.ScaleSize(size);

			if (IsSvgBytes(imageBytes))
			{
				try
				{
					// SVG conversion works on the bytes read as UTF-8 text.
					return ConvertSvgToImage(Encoding.UTF8.GetString(imageBytes), size);
				}
				catch (Exception e)
				{
					LogManager.LogDebug(e, false, true);
				}
			}

			using (var stream = new MemoryStream(imageBytes))
			{
				var image = Image.FromStream(stream);

				if (image.Width > scaledSize || image.Height > scaledSize)
				{
					return Kernel.ImageUtilsService.ResizeImage(image, scaledSize, scaledSize);
				}

				return image;
			}
		}

		/// <summary>
		/// Buffers the whole stream into a byte array so the byte-based decoder can inspect the
		/// first two bytes for SVG and still decode from the start. The caller's stream is read to
		/// its end but is not disposed here.
		/// </summary>
		public static Image GetImageFromStream(Stream stream)
		{
			byte[] bytes;

			using (var memoryStream = new MemoryStream())
			{
				stream.CopyTo(memoryStream);
				bytes = memoryStream.ToArray();
			}

			return GetImageFromImageBytes(bytes, bytes.Length);
		}

		/// <summary>
		/// Finds the connection through the current data source engine. An unknown ID yields the
		/// generic session large image rather than null.
		/// </summary>
		public static Image GetLargeImageByConnectionID(string connectionID)
		{
			var connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

			if (connection != null)
			{
				return GetLargeImage(connection);
			}

			return ImageResources.SessionLarge;
		}

		/// <summary>
		/// Checks whether a stored image name is one of the descriptors' default large images for
		/// the given subtype. For example, "x" is compared as "x" plus ImageNameExtension, while a
		/// name already ending with it is used as it is. A null or empty name never counts as a
		/// default.
		/// </summary>
		public static bool IsDefaultLargeImageByName(string imageName, string connectionSubType, IConnectionTypeDescriptor[] descriptors)
		{
			if (String.IsNullOrEmpty(imageName))
			{
				return false;
			}

			var fullImageName = imageName.EndsWith(ImageNameExtension) ? imageName : string.Concat(imageName, ImageNameExtension);

			foreach (IConnectionTypeDescriptor descriptor in descriptors)
			{
				var image = descriptor.GetLargeImage(connectionSubType);

				if (image != null && image.ImageName == fullImageName)
				{
					return true;
				}
			}

			return false;
		}
		
		//used by Addon Parameter: it is mandatory that this function returns a value different than zero when index is not found
		public static int GetAddOnImageIndex(String connectionSubType, Boolean selected)
		{
			if (String.IsNullOrEmpty(connectionSubType))
			{
				return selected ? SelectedRunningImageIndex : RunningImageIndex;
			}

			var type = Daldevel.RemoteDesktopManager.ConnectionType.AddOn;
			string key = $"{type}_{connectionSubType}";
			if (selected)
				key += "_Selected";

			key = key.ToUpper();

			if (ImagesCache.ContainsKey(key))
			{
				return ImagesCache[key];
			}

			// The subtype is parsed as a Guid. Text that does not parse makes the add-on info
			// query use Guid.Empty.
			var info = AddOnManager.GetAddOnInfo(GuidFromString(connectionSubType));

			if (info == null || info.ImageLarge == null || info.ImageSmall == null)
			{
				return selected ? SelectedRunningImageIndex : RunningImageIndex;
			}

			Image imageLarge = info.ImageLarge;
			Image imageSmall = info.ImageSmall;

			// Selected slots use Copy() results instead of the add-on's own image objects, so the
			// selection transform passed to the ImageLists below goes with separate objects.
			if (selected)
			{
				imageLarge = info.ImageLarge.Copy();
				imageSmall = info.ImageSmall.Copy();
			}
	 	
			// Registers a single slot here, not a default pair. LoadConnectionImages copies the
			// registry into the ImageLists only once, at its end, so slots added later must be
			// appended to both lists here to keep each list position equal to the registry index.
			AddImage(imageSmall, imageLarge, key);
			
			SmallImageList.Images.Add(imageSmall, selected ? overlayRunningBitmapImage : null);
			LargeImageList.Images.Add(imageLarge, selected ? overlayRunningBitmapImage : null);

			// Read back from the cache after AddImage. The null and cache checks above mean
			// AddImage cannot have skipped this key.
			return ImagesCache[key];
		}

		public static Image ConvertSvgToImage(byte[] svgImageRaw, int size)
		{
			return ConvertSvgToImage(Encoding.UTF8.GetString(svgImageRaw), size);
		}
		
		/// <summary>
		/// Each conversion is named with a new Guid string, so no two converted images share an
		/// ImageName. Null or empty text returns null without calling the converter.
		/// </summary>
		public static Image ConvertSvgToImage(string svgImageRaw, int size)
		{
			if (String.IsNullOrEmpty(svgImageRaw))
			{
				return null;
			}

			return ImageResources.SvgConverterService.Convert(svgImageRaw, Guid.NewGuid().ToString(), size);
		}

		/// <summary>
		/// Removes every occurrence of the colored-image prefix and of ".png", then lets
		/// CustomImageManager.ExtractColor parse what remains, so the prefix followed by "X.png" is
		/// parsed as "X". Null or empty names return null.
		/// </summary>
		public static Color? GetColorFromImageName(String imageName)
		{
			if (String.IsNullOrEmpty(imageName))
			{
				return null;
			}

			imageName = imageName.Replace(DefaultColoredImagePrefix, string.Empty).Replace(".png", string.Empty);

			return CustomImageManager.ExtractColor(imageName);
		}
		
		/// <summary>
		/// Builds a tinted default SVG icon from the connection's default SVG name and the color
		/// encoded in its ImageName. It returns null when either is missing, which makes
		/// GetLargeImage and GetSmallImage fall through to embedded bytes or plain defaults.
		/// </summary>
		public static Image GetDefaultColoredImage(Daldevel.RemoteDesktopManager.Business.Connection connection, ImageSizeType imageType)
		{
			var svgName = GetDefaultSvgName(connection);
			if (String.IsNullOrEmpty(svgName))
			{
				return null;
			}
		
			var color = GetColorFromImageName(connection.ImageName);
			if (!color.HasValue)
			{
				return null;
			}

			if (imageType == ImageSizeType.Small)
			{
				return ImageResources.GetSvgSmallImage(svgName, color.HasValue ? (Daldevel.Drawing.Color)color.Value : null);
			}
		
			return ImageResources.GetSvgLargeImage(svgName, color.HasValue ? (Daldevel.Drawing.Color)color.Value : null);
		}
		
		//////////////////////////////////////
		/// large image
		//////////////////////////////////////
		public static Image GetDefaultLargeImage(ContactConnectionType connectionType, String connectionSubType)
		{
			// The category overloads below share one pattern. Each looks up the descriptor for the
			// type and subtype and takes its image for the subtype, falling back to a fixed
			// resource when no descriptor is found or it returns null.
			var descriptor = ContactTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.ContactDefaultLarge);
		}

		public static Image GetDefaultLargeImage(DataEntryConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DataEntryConnectionTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.DataEntryAccountLarge);
		}

		/// <summary>
		/// General session types. Group returns GroupLarge before any lookup. With no descriptor,
		/// an add-on uses its own large image or the missing-add-on status image, a template group
		/// uses the ribbon template image, and anything else uses the dashboard session image.
		/// </summary>
		public static Image GetDefaultLargeImage(Daldevel.RemoteDesktopManager.ConnectionType connectionType, String connectionSubType)
		{
			if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.Group)
			{
				return GroupLarge;
			}

			var descriptor = ConnectionTypeManager.Find(connectionType, connectionSubType);

			if (descriptor == null && connectionType == Daldevel.RemoteDesktopManager.ConnectionType.AddOn)
			{
				var info = AddOnManager.GetAddOnInfo(GuidFromString(connectionSubType));

				if (info != null)
				{
					return info.ImageLarge ?? ImageResources.StatusAddOnMissingLarge;
				}
				
				return ImageResources.StatusAddOnMissingLarge;
			}
			
			if (descriptor == null)
			{
				if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.TemplateGroup)
				{
					return ImageResources.RibbonTemplateGroupLarge;
				}
				
				return ImageResources.DashboardSessionLarge;
			}
			
			// Unlike the category overloads, a descriptor's null image comes back as null here,
			// with no resource fallback.
			return (Image)descriptor.GetLargeImage(connectionSubType);
		}

		public static Image GetDefaultLargeImage(SessionToolConnectionType connectionType, String connectionSubType)
		{
			var descriptor = SessionToolTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.MacroScriptSessionToolLarge);
		}
		
		/// <summary>
		/// Application tools are not supported on this platform. GetLargeImage reaches this for
		/// ApplicationTool connections, and the exception passes to its caller.
		/// </summary>
		public static Image GetDefaultLargeImage(ApplicationToolConnectionType connectionType, String connectionSubType)
		{
			throw new PlatformNotSupportedException();
		}

		/// <summary>
		/// A data entry uses its descriptor's image only when it has exactly one connection type.
		/// No types, or several, give the default data entry image.
		/// </summary>
		public static Image GetDefaultLargeImage(Daldevel.RemoteDesktopManager.Business.DataEntryConnection dataEntryConnection)
		{
			if (dataEntryConnection == null || dataEntryConnection.ConnectionTypes.Count == 0)
			{
				return GetDefaultLargeImage(DataEntryConnectionType.Default, string.Empty);
			}

            if (dataEntryConnection.ConnectionTypes.Count > 1)
            {
                return GetDefaultLargeImage(DataEntryConnectionType.Default, string.Empty);
            }

			var descriptor = DataEntryConnectionTypeManager.Find(dataEntryConnection.ConnectionTypes[0].DataEntryConnectionType, dataEntryConnection.ConnectionTypes[0].SubConnectionType);

			return (Image)(descriptor != null ? descriptor.DefaultLargeImage : ImageResources.DataEntryAccountLarge);
		}

		public static Image GetDefaultLargeImage(CredentialResolverConnectionType connectionType, String connectionSubType)
		{
			var descriptor = CredentialTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.CredentialDefaultLarge);
		}

		public static Image GetDefaultLargeImage(DocumentConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DocumentTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.DocumentDefaultLarge);
		}

		public static Image GetDefaultLargeImage(GroupConnectionType connectionType, String connectionSubType)
		{
			var descriptor = GroupConnectionTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? GroupLarge);
		}

		public static Image GetDefaultLargeImage(SyncConnectionType connectionType, String connectionSubType, bool checkHdpi = true)
		{
			var descriptor = SyncTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetLargeImage(connectionSubType) ?? ImageResources.SyncSyncLarge);
		}
		
		/// <summary>
		/// VPN descriptors are found through Kernel.VPNService and offer one default image each, so
		/// the subtype only selects the descriptor.
		/// </summary>
		public static Image GetDefaultLargeImage(VPNApplication connectionType, string connectionSubType)
		{
			var descriptor = Kernel.VPNService.Find(connectionType, connectionSubType);

            return (Image)(descriptor?.DefaultLargeImage ?? ImageResources.VPNCustomLarge);
		}
		
		//////////////////////////////////////
		/// small image
		//////////////////////////////////////
		public static Image GetDefaultSmallImage(VPNApplication connectionType, string connectionSubType)
		{
			var descriptor = Kernel.VPNService.Find(connectionType, connectionSubType);

            return (Image)(descriptor?.DefaultSmallImage ?? ImageResources.VPNCustomSmall);
		}

		public static Image GetDefaultSmallImage(ContactConnectionType connectionType, String connectionSubType)
		{
			var descriptor = ContactTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.ContactDefaultSmall);
		}

		public static Image GetDefaultSmallImage(DocumentConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DocumentTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.DocumentDefaultSmall);
		}

		public static Image GetDefaultSmallImage(GroupConnectionType connectionType, String connectionSubType)
		{
			var descriptor = GroupConnectionTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? GroupSmall);
		}

		public static Image GetDefaultSmallImage(SyncConnectionType connectionType, String connectionSubType)
		{
			var descriptor = SyncTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.SyncSyncSmall);
		}

		public static Image GetDefaultSmallImage(DataEntryConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DataEntryConnectionTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.DataEntryAccountSmall);
		}

		public static Image GetDefaultSmallImage(Daldevel.RemoteDesktopManager.Business.DataEntryConnection dataEntryConnection)
		{
			if (dataEntryConnection == null || dataEntryConnection.ConnectionTypes.Count == 0)
			{
				return GetDefaultSmallImage(DataEntryConnectionType.Default, string.Empty);
			}

            if (dataEntryConnection.ConnectionTypes.Count > 1)
            {
                return GetDefaultSmallImage(DataEntryConnectionType.Default, string.Empty);
            }

            var descriptor = DataEntryConnectionTypeManager.Find(dataEntryConnection.ConnectionTypes[0].DataEntryConnectionType, dataEntryConnection.ConnectionTypes[0].SubConnectionType);

			return (Image)(descriptor != null ? descriptor.DefaultSmallImage : ImageResources.DataEntryAccountSmall);
		}

		/// <summary>
		/// Small counterpart of the general large overload, with the same order of checks and the
		/// small resources.
		/// </summary>
		public static Image GetDefaultSmallImage(Daldevel.RemoteDesktopManager.ConnectionType connectionType, String connectionSubType)
		{
			if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.Group)
			{
				return GroupSmall;
			}

			var descriptor = ConnectionTypeManager.Find(connectionType, connectionSubType);

			if (descriptor == null && connectionType == Daldevel.RemoteDesktopManager.ConnectionType.AddOn)
			{
				var info = AddOnManager.GetAddOnInfo(GuidFromString(connectionSubType));

				if (info != null)
				{
					return info.ImageSmall ?? ImageResources.StatusAddOnMissingSmall;
				}
				
				return ImageResources.StatusAddOnMissingSmall;
			}
			
			if (descriptor == null)
			{
				if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.TemplateGroup)
				{
					return ImageResources.RibbonTemplateGroupSmall;
				}
				
				return ImageResources.DashboardSessionSmall;
			}
		
			return (Image)descriptor.GetSmallImage(connectionSubType);
		}

		public static Image GetDefaultSmallImage(SessionToolConnectionType connectionType, String connectionSubType)
		{
			var descriptor = SessionToolTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.MacroScriptSessionToolSmall);
		}

		public static Image GetDefaultSmallImage(ApplicationToolConnectionType connectionType, String connectionSubType)
		{
			throw new PlatformNotSupportedException();
		}

		public static Image GetDefaultSmallImage(CredentialResolverConnectionType connectionType, String connectionSubType)
		{
			var descriptor = CredentialTypeManager.Find(connectionType, connectionSubType);

			return (Image)(descriptor?.GetSmallImage(connectionSubType) ?? ImageResources.CredentialDefaultSmall);
		}

		/// <summary>
		/// The SVG name overloads mirror the image ones. Each returns the descriptor's SVG name for
		/// the subtype, or a fixed SvgNames entry when the descriptor is missing or returns null.
		/// </summary>
		public static String GetDefaultSvgName(VPNApplication connectionType, String connectionSubType)
		{
			var descriptor = VPNManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.VPN;
		}
		
		public static String GetDefaultSvgName(SyncConnectionType connectionType, String connectionSubType)
		{
			var descriptor = SyncTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.Sync;
		}

		public static String GetDefaultSvgName(ContactConnectionType connectionType, String connectionSubType)
		{
			var descriptor = ContactTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.Contact;
		}

		public static String GetDefaultSvgName(DocumentConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DocumentTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.Document;
		}

		public static String GetDefaultSvgName(GroupConnectionType connectionType, String connectionSubType)
		{
			var descriptor = GroupConnectionTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.Folder;
		}

		public static String GetDefaultSvgName(DataEntryConnectionType connectionType, String connectionSubType)
		{
			var descriptor = DataEntryConnectionTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.DataEntry;
		}

		/// <summary>
		/// Uses the SvgName of the first connection type's descriptor. With no types, or when no
		/// descriptor is found, the data entry default is used.
		/// </summary>
		public static String GetDefaultSvgName(Daldevel.RemoteDesktopManager.Business.DataEntryConnection dataEntryConnection)
		{
			if (dataEntryConnection == null || dataEntryConnection.ConnectionTypes.Count == 0)
			{
				return GetDefaultSvgName(DataEntryConnectionType.Default, string.Empty);
			}

			var descriptor = DataEntryConnectionTypeManager.Find(dataEntryConnection.ConnectionTypes[0].DataEntryConnectionType, dataEntryConnection.ConnectionTypes[0].SubConnectionType);

			return descriptor != null ? descriptor.SvgName : SvgNames.DataEntry;
		}

		public static String GetDefaultSvgName(Daldevel.RemoteDesktopManager.ConnectionType connectionType, String connectionSubType)
		{
			if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.Group)
			{
				return SvgNames.Folder;
			}

			var descriptor = ConnectionTypeManager.Find(connectionType, connectionSubType);

			// An add-on without a descriptor uses its own SVG name only when it has a small image.
			// Otherwise, or when there is no add-on info, it gets the information icon.
			if (descriptor == null && connectionType == Daldevel.RemoteDesktopManager.ConnectionType.AddOn)
			{
				var info = AddOnManager.GetAddOnInfo(GuidFromString(connectionSubType));

				if (info != null)
				{
					return info.ImageSmall != null ? info.SvgName : SvgNames.Information;
				}
				
				return SvgNames.Information;
			}
			
			if (descriptor == null)
			{
				if (connectionType == Daldevel.RemoteDesktopManager.ConnectionType.TemplateGroup)
				{
					return SvgNames.TemplateGroup;
				}
				
				return SvgNames.Session;
			}
		
			return descriptor.GetSvgName(connectionSubType);
		}

		public static String GetDefaultSvgName(SessionToolConnectionType connectionType, String connectionSubType)
		{
			var descriptor = SessionToolTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.SessionTool;
		}

		public static String GetDefaultSvgName(CredentialResolverConnectionType connectionType, String connectionSubType)
		{
			var descriptor = CredentialTypeManager.Find(connectionType, connectionSubType);

			return descriptor?.GetSvgName(connectionSubType) ?? SvgNames.Credentials;
		}

		/// <summary>
		/// Works from stored strings. connectionMasterSubType holds the category-specific type and
		/// is converted with that category's To... extension. Types without a case here, such as
		/// AddOn or ApplicationTool, use the two-argument general overload.
		/// </summary>
		public static String GetDefaultSvgName(Daldevel.RemoteDesktopManager.ConnectionType connectionType, String connectionSubType, String connectionMasterSubType)
		{
			switch (connectionType)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return GetDefaultSvgName(connectionMasterSubType.ToContactConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return GetDefaultSvgName(connectionMasterSubType.ToCredentialResolverConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return GetDefaultSvgName(connectionMasterSubType.ToGroupConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					return GetDefaultSvgName(connectionMasterSubType.ToSessionToolConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return GetDefaultSvgName(connectionMasterSubType.ToVPNApplication(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					return GetDefaultSvgName(connectionMasterSubType.ToDocumentConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					return GetDefaultSvgName(connectionMasterSubType.ToSyncConnectionType(), connectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					return GetDefaultSvgName(connectionMasterSubType.ToDataEntryConnectionType(), connectionSubType);
			}

			return GetDefaultSvgName(connectionType, connectionSubType);
		}

		/// <summary>
		/// Reads the category type and subtype from the connection's matching detail object, for
		/// example Credentials for credentials or VPN for VPNs. Other types use the connection's
		/// own type and subtype, and a null connection returns null.
		/// </summary>
		public static String GetDefaultSvgName(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return null;
			}

			var type = connection.ConnectionType;

			switch (type)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return GetDefaultSvgName(connection.MetaInformation.ContactType, connection.MetaInformation.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return GetDefaultSvgName(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return GetDefaultSvgName(connection.VPN.Application, connection.VPN.ApplicationSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					return GetDefaultSvgName(connection.Document.DocumentType, connection.Document.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return GetDefaultSvgName(connection.GroupDetails.GroupType, connection.GroupDetails.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					return GetDefaultSvgName(connection.Sync.SyncType, connection.Sync.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					return GetDefaultSvgName(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					return GetDefaultSvgName(connection.DataEntry);
				default:
					return GetDefaultSvgName(connection.ConnectionType, connection.ConnectionSubType);
			}
		}

		/// <summary>
		/// Fetches and caches the favicon of a website, returning defaultImage whenever anything
		/// fails. timeout is in milliseconds and is set on the web request.
		/// </summary>
		public static Image GetFavicon(string website, Image defaultImage, int timeout = 2000)
		{
			string faviconUrl = string.Empty;

			if (website == NoWebsite)
			{
				return defaultImage;
			}

			try
			{
				// Constructing the Uri throws for text that is not an absolute URI. That lands in
				// the catch with faviconUrl still empty, so nothing is cached for it.
				if (string.IsNullOrEmpty(new Uri(website).ToString()))
				{
					return null;
				}

				// Only the path is replaced, so two pages of the same site without a query string
				// map to the same favicon URL and share one cache entry.
				faviconUrl = new UriBuilder(website) { Path = FaviconPath }.Uri.ToString();

				if (FaviconCache.TryGetValue(faviconUrl, out var cachedImage))
				{
					return cachedImage;
				}

				var request = WebRequest.Create(faviconUrl);
				request.Timeout = timeout;

				using (var stream = request.GetResponse().GetResponseStream())
				{
					if (stream == null)
					{
						// A missing response stream is cached as the default image, so that URL is
						// not requested again.
						FaviconCache.Add(faviconUrl, defaultImage);
						return defaultImage;
					}

					Image image;

					// Decoding failures are not rethrown. The default image is cached in place of
					// the favicon.
					try
					{
						image = GetImageFromStream(stream);
					}
					catch
					{
						image = defaultImage;
					}

					FaviconCache.Add(faviconUrl, image);

					return image;
				}
			}
			catch (Exception e)
			{
				// Timeouts and HTTP errors are logged at debug level. Once the URL has been built,
				// they are also cached as the default image, so later calls for that URL return it
				// without a request.
				LogManager.LogDebug(e, false, true);

				if (!string.IsNullOrEmpty(faviconUrl))
				{
					FaviconCache.Add(faviconUrl, defaultImage);
				}

				return defaultImage;
			}
		}

		/// <summary>
		/// Loads an image file from a path that may contain variables. It returns null when
		/// LoadImageFile finds nothing to decode.
		/// </summary>
		public static Image GetImage(string fileName, int defaultWidth)
		{
			var image = LoadImageFile(fileName, defaultWidth);

			if (image != null)
			{
				return image;
			}

			return null;
		}

		/// <summary>
		/// Like GetLargeImageByConnectionID, but an unknown ID falls back to the application's
		/// small icon rather than a session image.
		/// </summary>
		public static Image GetImageByConnectionID(string connectionID)
		{
			var connection = EngineCurrencyManager.DataSourceEngine.FindConnection(connectionID);

			if (connection != null)
			{
				return GetSmallImage(connection);
			}

			return ApplicationSmall;
		}

		public static byte[] GetImageBytes(Image image)
		{
			return image.ToByteArray();
		}
		
		/// <summary>
		/// Picks the SVG name to render for a connection. A custom image name maps to its custom
		/// SVG, and embedded image bytes mean a bitmap, so the result is null. Otherwise, including
		/// default-colored names, the category's default SVG name is returned.
		/// </summary>
		public static String GetSvgName(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return null;
			}

			if (!String.IsNullOrEmpty(connection.ImageName))
			{
				if (!IsDefaultColoredImage(connection))
				{
					return CustomImageManager.GetCustomSvgName(connection.ImageName);
				}
        	}

			if (connection.Image != null && connection.Image.Length != 0)
			{
				return null;
			}
			return GetDefaultSvgName(connection);
		}
		
		public static bool IsDefaultColoredImage(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return false;
			}
		
			return IsDefaultColoredImage(connection.ImageName);
		}
		
		public static bool IsDefaultColoredImage(String imageName)
		{
			if (String.IsNullOrEmpty(imageName))
			{
				return false;
			}

			// A prefix test only; the color part is not checked here.
			return imageName.StartsWith(DefaultColoredImagePrefix);
		}

		/// <summary>
		/// Compares each descriptor's large image for the subtype with the given image using ==. A
		/// null image or null descriptor array gives false.
		/// </summary>
		public static bool IsDefaultLargeImage(Image image, string connectionSubType, IConnectionTypeDescriptor[] descriptors)
		{
			if (descriptors == null || image == null)
			{
				return false;
			}

			foreach (IConnectionTypeDescriptor descriptor in descriptors)
			{
				if (descriptor.GetLargeImage(connectionSubType) == image)
				{
					return true;
				}
			}

			return false;
		}

		public static bool IsDefaultSmallImage(Image image, string connectionSubType, ConnectionTypeDescriptor[] descriptors)
		{
			if (descriptors == null || image == null)
			{
				return false;
			}

			foreach (ConnectionTypeDescriptor descriptor in descriptors)
			{
				if (descriptor.GetSmallImage(connectionSubType) == image)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Detects text SVG from the first two bytes: "&lt;" followed by "?" (an XML declaration)
		/// or "s" (an svg tag). Fewer than two bytes never count as SVG. Leading whitespace or a
		/// byte order mark makes this false, and the bytes are then decoded as a bitmap.
		/// </summary>
		public static bool IsSvgBytes(byte[] imageBytes)
		{
			if (imageBytes == null || imageBytes.Length <= 1)
			{
				return false;
			}

			if (imageBytes[0] != '<')
			{
				return false;
			}

			return imageBytes[1] == '?' || imageBytes[1] == 's';
		}
		
		/// <summary>
		/// Maps a type to its palette. AddOn, TemplateGroup and every other type not listed use the
		/// Session palette.
		/// </summary>
		public static ImagePaletteType GetImagePaletteType(Daldevel.RemoteDesktopManager.ConnectionType connectionType)
		{
			switch (connectionType)
			{
                case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return ImagePaletteType.VPN;
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return ImagePaletteType.Credential;
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return ImagePaletteType.Group;
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return ImagePaletteType.Contact;
                case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
                    return ImagePaletteType.Tool;
                case Daldevel.RemoteDesktopManager.ConnectionType.ApplicationTool:
                    return ImagePaletteType.ApplicationTool;
                case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
                    return ImagePaletteType.Sync;
                case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
                    return ImagePaletteType.DataEntry;
                case Daldevel.RemoteDesktopManager.ConnectionType.Document:
                    return ImagePaletteType.Document;
				default:
					return ImagePaletteType.Session;
			}
		}

		/// <summary>
		/// Same mapping as the type overload, applied to the connection's type. A null connection
		/// gives Session.
		/// </summary>
		public static ImagePaletteType GetImagePaletteType(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return ImagePaletteType.Session;
			}

			var type = connection.ConnectionType;

			switch (type)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return ImagePaletteType.VPN;
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return ImagePaletteType.Credential;
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return ImagePaletteType.Group;
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return ImagePaletteType.Contact;
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					return ImagePaletteType.Tool;
				case Daldevel.RemoteDesktopManager.ConnectionType.ApplicationTool:
					return ImagePaletteType.ApplicationTool;
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					return ImagePaletteType.Sync;
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					return ImagePaletteType.DataEntry;
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					return ImagePaletteType.Document;
			}

			return ImagePaletteType.Session;
		}
		
		/// <summary>
		/// Returns the registry slot for a connection in the ImageLists, or -1 for null. Custom
		/// images are tried first unless they are disabled in options, then add-ons, then the
		/// default key from GetItemDefaultImageKey.
		/// </summary>
		public static int GetImageIndex(Daldevel.RemoteDesktopManager.Business.Connection connection, Boolean selected = false)
		{
			if (connection == null)
			{
				return -1;
			}

			//we do not want to load custom user image in connection manager if custom image are disable
			if (!OptionManager.Options.DisableCustomImages)
			{
				// A custom slot exists for embedded bytes or a non-colored custom image name, and
				// AddConnectionImages registers both under ImageMD5. Default-colored names are
				// skipped here because they are registered under the default key instead.
				if (connection.HasImage || (!IsDefaultColoredImage(connection) && !String.IsNullOrEmpty(connection.ImageName)))
				{
					// Embedded images are registered without a selected slot, so selection is
					// requested only for named custom images.
					var index = GetItemImageIndex(connection.ImageMD5, selected && !connection.HasImage);

					// A miss on an unselected lookup comes back as RunningImageIndex. That value
					// is read as "not cached", and the default key is tried next.
					if (index != RunningImageIndex)
					{
						return index;
					}
				}
            }

			if (connection.ConnectionType == Daldevel.RemoteDesktopManager.ConnectionType.AddOn)
			{
				return GetAddOnImageIndex(connection.ConnectionSubType, selected);
			}
			
			return GetItemImageIndex(GetItemDefaultImageKey(connection), selected);
		}

		/// <summary>
		/// Priority order: ImageName (a default-colored SVG, else a custom large image, else a
		/// named image), then embedded bytes limited to 256 before DPI scaling, then the category
		/// default. A default-colored name whose SVG or color cannot be resolved falls through to
		/// the later steps.
		/// </summary>
		public static Image GetLargeImage(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return null;
			}
			
			if (!string.IsNullOrEmpty(connection.ImageName))
			{
				if (IsDefaultColoredImage(connection))
				{
					var image = GetDefaultColoredImage(connection, ImageSizeType.Large);

					if (image != null)
					{
						return image;
					}
				}
				else
				{
					var image = CustomImageManager.LoadCustomLargeImage(connection.ImageName);

					if (image == null)
					{
						// The lookup by name exists only in the large path; GetSmallImage has no
						// such fallback.
						image = Image.GetImageNamed(connection.ImageName);
					}
		
					if (image != null)
					{
						return image;
					}
				}
			}
		
			if (connection.Image != null && connection.Image.Length != 0)
			{
                return GetImageFromImageBytes(connection.Image, 256);
			}
			
			// The category dispatch reads type and subtype from that category's detail object.
			// ApplicationTool reaches an overload that throws PlatformNotSupportedException.
			switch (connection.ConnectionType)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return GetDefaultLargeImage(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return GetDefaultLargeImage(connection.VPN.Application, connection.VPN.ApplicationSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return GetDefaultLargeImage(connection.MetaInformation.ContactType, connection.MetaInformation.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					return GetDefaultLargeImage(connection.Document.DocumentType, connection.Document.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					return GetDefaultLargeImage(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return GetDefaultLargeImage(connection.GroupDetails.GroupType, connection.GroupDetails.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					return GetDefaultLargeImage(connection.Sync.SyncType, connection.Sync.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					return GetDefaultLargeImage(connection.DataEntry);
				case Daldevel.RemoteDesktopManager.ConnectionType.ApplicationTool:
					return GetDefaultLargeImage(connection.Tools.ApplicationToolConnectionType, connection.ConnectionSubType);
				default:
					return GetDefaultLargeImage(connection.ConnectionType, connection.ConnectionSubType);
			}
		}
		
		/// <summary>
		/// Registry lookup by slot index. Negative or out-of-range indexes give null rather than
		/// throwing.
		/// </summary>
		public static Image GetLargeImage(int index)
		{
			if (index < 0 || LargeImages.Count <= index)
			{
				return null;
			}

			return LargeImages[index];
		}

		/// <summary>
		/// Both shell lookups return the small list's index. The two shell lists are appended
		/// together, so one index addresses the same extension in each.
		/// </summary>
		public static int GetShellLargeImageIndex(string fileName)
		{
			return GetShellImageIndex(fileName);
		}

		public static int GetShellSmallImageIndex(string fileName)
		{
			return GetShellImageIndex(fileName);
		}
		
		public static Image GetSmallImage(int index)
		{
			if (index < 0 || SmallImages.Count <= index)
			{
				return null;
			}

			return SmallImages[index];
		}

		/// <summary>
		/// Same priority as GetLargeImage, using small resources and a 128 size limit. A custom
		/// name that CustomImageManager cannot load is not retried as a named image.
		/// </summary>
		public static Image GetSmallImage(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			if (connection == null)
			{
				return null;
			}

			if (!string.IsNullOrEmpty(connection.ImageName))
			{
				if (IsDefaultColoredImage(connection))
				{
					var image = GetDefaultColoredImage(connection, ImageSizeType.Small);

					if (image != null)
					{
						return image;
					}
				}
				else
				{
					var image = CustomImageManager.LoadCustomSmallImage(connection.ImageName);
		
					if (image != null)
					{
						return image;
					}
				}
			}
		
			if (connection.Image != null && connection.Image.Length != 0)
			{
                return GetImageFromImageBytes(connection.Image, 128);
			}
			
			switch (connection.ConnectionType)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					return GetDefaultSmallImage(connection.Credentials.CredentialType, connection.Credentials.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					return GetDefaultSmallImage(connection.VPN.Application, connection.VPN.ApplicationSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					return GetDefaultSmallImage(connection.MetaInformation.ContactType, connection.MetaInformation.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					return GetDefaultSmallImage(connection.Document.DocumentType, connection.Document.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					return GetDefaultSmallImage(connection.Tools.ConnectionType, connection.Tools.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					return GetDefaultSmallImage(connection.GroupDetails.GroupType, connection.GroupDetails.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					return GetDefaultSmallImage(connection.Sync.SyncType, connection.Sync.ConnectionSubType);
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					return GetDefaultSmallImage(connection.DataEntry);
				case Daldevel.RemoteDesktopManager.ConnectionType.ApplicationTool:
					return GetDefaultSmallImage(connection.Tools.ApplicationToolConnectionType, connection.ConnectionSubType);
				default:
					return GetDefaultSmallImage(connection.ConnectionType, connection.ConnectionSubType);
			}
		}
		
		/// <summary>
		/// Finds an image by name in any ImageCollection and returns its position. A missing
		/// collection, name or image gives -1.
		/// </summary>
		public static int GetSmallImageIndex(ImageCollection imageList, string name)
		{
			if (imageList == null || string.IsNullOrEmpty(name))
			{
				return -1;
			}

			Image img = imageList[name];

			if (img == null)
			{
				return -1;
			}

			return imageList.IndexOf(img);
		}

		/// <summary>
		/// Rebuilds the whole registry, so every index handed out earlier is invalid afterwards.
		/// </summary>
		public static void LoadConnectionImages()
		{
			ClearImages();

			// Each AddImage here takes two slots, unselected and selected. That is how group gets
			// 0, selected group 1, running 2, selected running 3, and so on up to root 6 and
			// selected root 7.
			AddImage(GroupSmall, GroupLarge, GroupKey, true);
			AddImage(ImageResources.StatusConnectedSmall, ImageResources.StatusConnectedLarge, RunningKey, true);
			AddImage(ImageResources.SessionAddOnSmall, ImageResources.SessionAddOnLarge, NotFoundKey, true);
			AddImage(ImageResources.GroupRootSmall, ImageResources.GroupRootLarge, GroupRootKey, true);

			// Each descriptor family registers its base image under the family key using a null
			// subtype, then one pair per subtype. AddImage ignores keys it already holds, so the
			// earliest registration of a key keeps its images. Descriptors that return a null
			// image get no slot, and lookups for them fall back to the running slots.
			foreach (var descriptor in ConnectionTypeManager.Descriptors)
			{
				var key = descriptor.ConnectionType.ToString();
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in SessionToolTypeManager.Descriptors)
			{
				var key = string.Concat(SessionToolPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in CredentialTypeManager.Descriptors)
			{
				var key = string.Concat(CredentialResolverPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			// VPN keys are built from Application, plus the ApplicationSubType when it is
			// non-empty, matching GetItemDefaultImageKey. VPN descriptors register no separate
			// subtype list.
			foreach (var descriptor in VPNManager.Descriptors)
			{
				var key = string.Concat(VPNPrefix, descriptor.Application.ToString());

				if (!string.IsNullOrEmpty(descriptor.ApplicationSubType))
				{
					key = string.Concat(key, "_", descriptor.ApplicationSubType);
				}

				AddImage((Image)descriptor.DefaultSmallImage, (Image)descriptor.DefaultLargeImage, key, true);
			}

			foreach (var descriptor in DataEntryConnectionTypeManager.Descriptors)
			{
				var key = string.Concat(DataEntryPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in GroupConnectionTypeManager.Descriptors)
			{
				var key = string.Concat(GroupPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in SyncTypeManager.Descriptors)
			{
				var key = string.Concat(SyncPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in DocumentTypeManager.Descriptors)
			{
				var key = string.Concat(DocumentPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			foreach (var descriptor in ContactTypeManager.Descriptors)
			{
				var key = string.Concat(ContactPrefix, descriptor.ConnectionType.ToString());
				AddImage((Image)descriptor.GetSmallImage(null), (Image)descriptor.GetLargeImage(null), key, true);
				AddSubTypeImages(key, descriptor, descriptor.ConnectionSubTypeValues);
			}

			// Per-connection images are added only once the UI service is initialized, and private
			// connections only when they are loaded. Until the next rebuild, other entries resolve
			// to default slots.
			if (Kernel.UIService.Initialized)
			{
				AddConnectionImages(ConnectionManager.Connections);

				if (PrivateConnectionManager.IsLoaded)
				{
					AddConnectionImages(PrivateConnectionManager.Connections);
				}
			}

			// The parallel lists are copied last, together with each slot's transform, so each
			// ImageList position equals the registry index.
			var transforms = ImageTransforms.ToArray();
			SmallImageList.Images.AddRange(SmallImages.ToArray(), transforms);
			LargeImageList.Images.AddRange(LargeImages.ToArray(), transforms);
		}

		/// <summary>
		/// Registers images under an uppercased key and assigns the next slot index. Null images,
		/// or a key already in use, add nothing. For example, with eight slots filled, a default
		/// registration takes index 8 for the key and 9 for the key plus "_SELECTED".
		/// GetItemImageIndex reaches that second slot by appending "_Selected" and uppercasing.
		/// </summary>
		private static void AddImage(Image smallImage, Image largeImage, string key, bool isDefault = false)
		{
			if (smallImage == null || largeImage == null)
			{
				return;
			}

			key = key.ToUpper();

			if (ImagesCache.ContainsKey(key))
			{
				return;
			}

			SmallImages.Add(smallImage);
			ImageTransforms.Add(null);
			LargeImages.Add(largeImage);
			ImagesCache.Add(key, SmallImages.Count - 1);

			// A default image takes a second slot right after it: its selected variant, dimmed
			// like the add-on's, under the key with "_Selected".
			if (isDefault)
			{
				SmallImages.Add(smallImage.Copy());
				ImageTransforms.Add(overlayRunningBitmapImage);
				LargeImages.Add(largeImage.Copy());
				ImagesCache.Add(key + "_SELECTED", SmallImages.Count - 1);
			}
		}

		/// <summary>
		/// Empties the ImageLists and the registry together so indexes restart at zero. The favicon
		/// cache and the shell lists are left as they are.
		/// </summary>
		private static void ClearImages()
		{
			LargeImageList.Images.Clear();
			SmallImageList.Images.Clear();
			ImagesCache.Clear();
			SmallImages.Clear();
			LargeImages.Clear();
			ImageTransforms.Clear();
		}

		private static Guid GuidFromString(string value)
		{
			Guid result;

			if (!Guid.TryParse(value, out result))
			{
				result = Guid.Empty;
			}

			return result;
		}

		/// <summary>
		/// Variables are expanded before the existence check, so the expanded path is what gets
		/// tested and opened. The file goes through GetImageFromStream, so a file with an accepted
		/// extension is still decoded as SVG if its first bytes look like SVG.
		/// </summary>
		private static Image LoadImageFile(string fileName, int defaultWidth)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				return null;
			}

			fileName = VariableManager.ExpandVariables(fileName);

			if (!File.Exists(fileName))
			{
				return null;
			}

			// GetExtension includes the leading dot. The result is lowercased so the comparison
			// ignores case, and a missing extension becomes empty.
			var extension = StringUtils.NullToEmpty(System.IO.Path.GetExtension(fileName)).ToLower();

			if (extension == ExcludedImageExtension)
			{
				return null;
			}

			if (extension == FirstImageExtension || extension == SecondImageExtension || extension == ThirdImageExtension)
			{
				using (var stream = new FileStream(fileName, FileMode.Open))
				{
					return GetImageFromStream(stream);
				}
			}

			return null;
		}

		/// <summary>
		/// Builds the default registry key the same way LoadConnectionImages does: family prefix
		/// plus type name, then "_" and the subtype when non-empty. For example, a document type T
		/// with subtype S gives "Doc_T_S". Default-colored images then append the full ImageName,
		/// matching what AddConnectionImages registers, so each color gets its own slot.
		/// </summary>
		private static string GetItemDefaultImageKey(Daldevel.RemoteDesktopManager.Business.Connection connection)
		{
			string key;
			string subType;

			switch (connection.ConnectionType)
			{
				case Daldevel.RemoteDesktopManager.ConnectionType.Contact:
					key = ContactPrefix + connection.MetaInformation.ContactType.ToString();
					subType = connection.MetaInformation.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.Credential:
					key = CredentialResolverPrefix + connection.Credentials.CredentialType.ToString();
					subType = connection.Credentials.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.VPN:
					key = VPNPrefix + connection.VPN.Application.ToString();
					subType = connection.VPN.ApplicationSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.Document:
					key = DocumentPrefix + connection.Document.DocumentType.ToString();
					subType = connection.Document.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.Group:
					key = GroupPrefix + connection.GroupDetails.GroupType.ToString();
					subType = connection.GroupDetails.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.Sync:
					key = SyncPrefix + connection.Sync.SyncType.ToString();
					subType = connection.Sync.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.SessionTool:
					key = SessionToolPrefix + connection.Tools.ConnectionType.ToString();
					subType = connection.Tools.ConnectionSubType;
					break;
				case Daldevel.RemoteDesktopManager.ConnectionType.DataEntry:
					// Only the first data entry type decides the key. With none, the Default type
					// and no subtype are used.
					if (connection.DataEntry.ConnectionTypes.Count < 1)
					{
						key = DataEntryPrefix + DataEntryConnectionType.Default.ToString();
						subType = string.Empty;
					}
					else
					{
						key = DataEntryPrefix + connection.DataEntry.ConnectionTypes[0].DataEntryConnectionType.ToString();
						subType = connection.DataEntry.ConnectionTypes[0].SubConnectionType;
					}
					break;
				default:
					key = connection.ConnectionType.ToString();
					subType = connection.ConnectionSubType;
					break;
			}

			if (!string.IsNullOrEmpty(subType))
			{
				key = key + "_" + subType;
			}

			if (IsDefaultColoredImage(connection))
			{
				key += connection.ImageName;
			}

			return key;
		}

		/// <summary>
		/// Appends "_Selected" before uppercasing, which matches AddImage's "_SELECTED" suffix. A
		/// missing key yields the running slot 2, or 3 when selected.
		/// </summary>
		private static int GetItemImageIndex(string key, bool selected)
		{
			if (selected)
			{
				key = key + "_Selected";
			}

			key = key.ToUpper();

			if (ImagesCache.ContainsKey(key))
			{
				return ImagesCache[key];
			}

			return selected ? SelectedRunningImageIndex : RunningImageIndex;
		}

		/// <summary>
		/// Caches shell icons by file extension in the shell lists. The first request for an
		/// extension fetches small and large icons and names them after the extension so IndexOfKey
		/// finds them. If either icon is missing, nothing is added and -1 is returned, so the next
		/// call tries again.
		/// </summary>
		private static int GetShellImageIndex(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				return -1;
			}

			var extension = System.IO.Path.GetExtension(fileName);
			var key = extension;

			if (!ShellSmallImageList.Images.ContainsKey(key))
			{
				var smallIcon = GetIconFromExtension(extension, true, true);
				var largeIcon = GetIconFromExtension(extension, false, true);

				if (smallIcon == null || largeIcon == null)
				{
					return -1;
				}

				smallIcon.ImageName = key;
				largeIcon.ImageName = key;

				ShellSmallImageList.Images.Add(smallIcon, null);
				ShellLargeImageList.Images.Add(largeIcon, null);
			}

			return ShellSmallImageList.Images.IndexOfKey(key);
		}

		/// <summary>
		/// Registers images for the given connections and their direct children; deeper descendants
		/// are not visited. Nothing is added when custom images are disabled.
		/// </summary>
		private static void AddConnectionImages(Daldevel.RemoteDesktopManager.Business.Connection[] connections)
		{
			if (connections == null)
			{
				return;
			}

			var allConnections = new List<Daldevel.RemoteDesktopManager.Business.Connection>();

			foreach (var connection in connections)
			{
				allConnections.Add(connection);

				foreach (var child in connection.Children)
				{
					allConnections.Add(child);
				}
			}

			if (OptionManager.Options.DisableCustomImages)
			{
				return;
			}

			foreach (var connection in allConnections)
			{
				if (connection.HasImage || !string.IsNullOrEmpty(connection.ImageName))
				{
					// Embedded bytes are decoded once at the 256 limit and used for both sizes,
					// keyed by ImageMD5 without a selected slot. Entries with equal hashes share
					// the first slot.
					if (connection.HasImage)
					{
						var image = GetImageFromImageBytes(connection.Image, 256);
						AddImage(image, image, connection.ImageMD5);
					}
					else if (!string.IsNullOrEmpty(connection.ImageName))
					{
						// Colored defaults use the default key plus the image name, so
						// GetImageIndex finds them through GetItemDefaultImageKey. A null colored
						// image means no slot.
						if (IsDefaultColoredImage(connection))
						{
							var key = GetItemDefaultImageKey(connection);
							AddImage(GetDefaultColoredImage(connection, ImageSizeType.Small), GetDefaultColoredImage(connection, ImageSizeType.Large), key, true);
						}
						else
						{
							// Named custom images are keyed by ImageMD5 with a selected slot,
							// which matches the selected lookup in GetImageIndex.
							var smallImage = CustomImageManager.LoadCustomSmallImage(connection.ImageName);
							var largeImage = CustomImageManager.LoadCustomLargeImage(connection.ImageName);
							AddImage(smallImage, largeImage, connection.ImageMD5, true);
						}
					}
				}
			}
		}

		/// <summary>
		/// Each key is the prefix, "_" and the subtype, registered with a selected slot. A subtype
		/// whose descriptor returns no image gets no slot.
		/// </summary>
		private static void AddSubTypeImages(string prefix, IConnectionTypeDescriptor descriptor, IEnumerable<string> subTypes)
		{
			foreach (var subType in subTypes)
			{
				var key = string.Concat(prefix, "_", subType);
				AddImage((Image)descriptor.GetSmallImage(subType), (Image)descriptor.GetLargeImage(subType), key, true);
			}
		}

		/// <summary>
		/// Converts SVG text through ImageHelper inside ThreadManager.Invoke and names the result
		/// with the given name. The lock lets only one conversion run at a time per instance. The
		/// result is read right after Invoke returns, so the code relies on Invoke having run the
		/// delegate by then.
		/// </summary>
		public class SvgConverterService : ISvgConverterService
		{
			private readonly object syncRoot = new object();

			public Image Convert(string svgText, string name, int size)
			{
				Image result;

				lock (syncRoot)
				{
					Image image = null;

					ThreadManager.Invoke(() =>
					{
						image = (Image)ImageHelper.CreateImageFromSVGContent(svgText, size);
						image.ImageName = name;
					}, false);

					result = image;
				}

				return result;
			}
		}
	}
}
