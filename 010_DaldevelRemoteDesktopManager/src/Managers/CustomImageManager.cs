/*
 * Resolves image names, formed as an SVG base name followed by a built-in colour name, into
 * coloured images, colour values and SVG names. The static constructor registers the colour
 * definitions in a fixed order, then fills a descriptor table keyed by the system prefix plus each
 * connection type ID. Lookups find the first colour definition whose name appears in the image
 * name, strip it to get the SVG name, and use its hex value to tint the SVG. The load methods
 * first try a system descriptor, then render from SVG content already registered with
 * ImageResources. If that fails, they read the embedded resource, register it and render again;
 * the full list of image sets is built on first request and cached.
 */
using Daldevel.Drawing;
using Daldevel.RDM.Client.Business.Color;
using Daldevel.RDM.Client.Business.Color.Constants;
using Daldevel.RemoteDesktopManager.Business;
using Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using RemoteDesktopManager.Business.Shared.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class CustomImageManager
    {
        public const string DotSvg = ".svg";
        public const string LargeImageSuffix = "Large";
        public const string ResourceAssemblyPath = "Resources.Images.Svg.";
        public const string SmallImageSuffix = "Small";
        public const string SystemPrefix = "SYS_";
        
        /// <summary>
        /// Holds definitions in registration order, and every lookup loop returns the first match,
        /// so this order decides the result when an image name contains more than one colour name.
        /// </summary>
        private static readonly List<CustomImageColorDefinition> BuiltInCustomImageColorDefinitions = new List<CustomImageColorDefinition>();        
        /// <summary>
        /// Maps "SYS_" plus a type ID to its IConnectionTypeDescriptor; only the first descriptor
        /// registered for a key is kept.
        /// </summary>
        private static readonly Hashtable CustomImageDescriptors;
        /// <summary>
        /// Colour names that RetrieveCustomImages appends to each SVG base name and that
        /// DecantCustomImage strips; the first entry comes from the DefaultColorName property.
        /// </summary>
        private static readonly string[] KnownColors;
        /// <summary>
        /// Stays null until GetCustomLargesImages first runs, after which the same list is reused.
        /// </summary>
        private static List<CustomImageSet> _customImages;
        private static readonly CustomImageColorDefinition BlackImage;

        static CustomImageManager()
        {
            CustomImageDescriptors = new Hashtable();

            // The list field's initializer runs before this constructor body, so the list already
            // exists when CreateCustomImageSet adds to it.
            CreateCustomImageSet(ColorConstants.DefaultColorName, ImagePaletteType.Blue);
            CreateCustomImageSet(ColorConstants.RedColorName, ImagePaletteType.Red);
            CreateCustomImageSet(ColorConstants.OrangeColorName, ImagePaletteType.Orange);
            CreateCustomImageSet(ColorConstants.GreenColorName, ImagePaletteType.Green);
            CreateCustomImageSet(ColorConstants.YellowColorName, ImagePaletteType.Yellow);
            CreateCustomImageSet(ColorConstants.CyanColorName, ImagePaletteType.Cyan);
            CreateCustomImageSet(ColorConstants.VioletColorName, ImagePaletteType.Violet);
            CreateCustomImageSet(ColorConstants.FushiaColorName, ImagePaletteType.Fushia);
            CreateCustomImageSet(ColorConstants.PinkColorName, ImagePaletteType.Pink); 
            BlackImage = CreateCustomImageSet(ColorConstants.BlackColorName, ImagePaletteType.Black);


            KnownColors = new string[]
            {
                DefaultColorName,
                ColorConstants.RedColorName,
                ColorConstants.OrangeColorName,
                ColorConstants.GreenColorName,
                ColorConstants.YellowColorName,
                ColorConstants.CyanColorName,
                ColorConstants.VioletColorName,
                ColorConstants.FushiaColorName,
                ColorConstants.PinkColorName,
                ColorConstants.BlackColorName
            };

            // Data-entry types are added before connection types, so when both share a type ID the
            // data-entry descriptor is the one kept.
            foreach (DataEntryConnectionTypeDescriptor connection in DataEntryConnectionTypeManager.Descriptors)
            {
                AddTypeToCustomImageDescriptors(SystemPrefix + connection.TypeID, connection);
            }

            foreach (ConnectionTypeDescriptor connection in ConnectionTypeManager.Descriptors)
            {
                AddTypeToCustomImageDescriptors(SystemPrefix + connection.TypeID, connection);
            }
        }

        public static string DefaultColorName => ColorConstants.DefaultColorName;
        public static string DefaultSamplePrefix => "DefaultColor";
        /// <summary>
        /// ToArray returns a new array on each call, so callers cannot add or remove registered
        /// definitions, though the definition objects are shared.
        /// </summary>
        public static CustomImageColorDefinition[] Definitions => BuiltInCustomImageColorDefinitions.ToArray();
        public static CustomImageColorDefinition BlackCustomImageSet => BlackImage;

        /// <summary>
        /// Matches only when a colour name is the prefix of the image name, whereas the hex and
        /// palette lookups accept the colour name anywhere; returns null for null or empty input or
        /// when no prefix matches.
        /// </summary>
        public static Android.Graphics.Color? ExtractColor(string imageName)
        {
            if (string.IsNullOrEmpty(imageName))
            {
                return null;
            }

            foreach (CustomImageColorDefinition s in BuiltInCustomImageColorDefinitions)
            {
                if (imageName.StartsWith(s.Name))
                {
                    return (Android.Graphics.Color)s.Color;
                }
            }

            return null;
        }

        public static string ExtractColorName(string imageName)
        {
            if (string.IsNullOrEmpty(imageName))
            {
                // Null or empty input gives null, while a name with no matching colour prefix
                // gives an empty string, so callers can tell the two cases apart.
                return null;
            }

            foreach (CustomImageColorDefinition s in BuiltInCustomImageColorDefinitions)
            {
                if (imageName.StartsWith(s.Name))
                {
                    return s.Name;
                }
            }

            return string.Empty;
        }

        public static string ExtractName(string imageName)
        {
            return GetCustomSvgName(imageName);
        }

        /// <summary>
        /// Falls back to the shared blue hex when no colour name appears anywhere in the image
        /// name.
        /// </summary>
        public static string GetCustomImageColorHex(string imageName)
        {
            string name = imageName;

            foreach (CustomImageColorDefinition s in BuiltInCustomImageColorDefinitions)
            {
                if (name.Contains(s.Name))
                {
                    return s.ColorHex;
                }
            }

            return SharedColorManager.BlueColor;
        }

        /// <summary>
        /// Returns null rather than a default palette when no colour name appears in the image
        /// name.
        /// </summary>
        public static ImagePaletteType? GetCustomImagePaletteType(string imageName)
        {
            string name = imageName;

            foreach (CustomImageColorDefinition s in BuiltInCustomImageColorDefinitions)
            {
                if (name.Contains(s.Name))
                {
                    return s.ImagePaletteType;
                }
            }

            return null;
        }

        public static CustomImageSet[] GetCustomLargesImages()
        {
            // The first call builds every image set, which renders two images per set; later calls
            // copy the cached list into a new array.
            if (_customImages == null)
            {
                _customImages = RetrieveCustomImages();
            }

            return _customImages.ToArray();
        }

        /// <summary>
        /// A system-prefixed name resolves to its descriptor's SvgName; a prefixed name with no
        /// descriptor falls through to colour stripping like any other name.
        /// </summary>
        public static string GetCustomSvgName(string connectionImageName)
        {
            if (string.IsNullOrEmpty(connectionImageName))
            {
                return null;
            }

            if (connectionImageName.StartsWith(SystemPrefix))
            {
                IConnectionTypeDescriptor connectionTypeDescriptor = CustomImageDescriptors[connectionImageName] as IConnectionTypeDescriptor;

                if (connectionTypeDescriptor != null)
                {
                    return connectionTypeDescriptor.SvgName;
                }
            }

            foreach (CustomImageColorDefinition s in BuiltInCustomImageColorDefinitions)
            {
                if (connectionImageName.Contains(s.Name))
                {
                    // Only the first matching definition is used, but Replace removes every
                    // occurrence of that colour name; for a colour named N, "abc" + N becomes
                    // "abc".
                    connectionImageName = connectionImageName.Replace(s.Name, string.Empty);
                    break;
                }
            }

            return connectionImageName;
        }

        /// <summary>
        /// Renders at the 32 size. A null result from LoadCustomImageStream means the SVG is not
        /// registered yet, so DecantCustomImage registers it from the embedded resources and tries
        /// again.
        /// </summary>
        public static Image LoadCustomLargeImage(string imageName)
        {
            if (imageName.StartsWith(SystemPrefix))
            {
                if (CustomImageDescriptors[imageName] is IConnectionTypeDescriptor connectionTypeDescriptor)
                {
                    return (Image)connectionTypeDescriptor.DefaultLargeImage;
                }
            }

            Image icon = LoadCustomImageStream(imageName, DpiManager.Dpis.Dpi32);

            if (icon != null)
            {
                return icon;
            }

            icon = DecantCustomImage(imageName, DpiManager.Dpis.Dpi32);

            return icon;
        }

        /// <summary>
        /// Same order as LoadCustomLargeImage: descriptor image first, then the registered SVG,
        /// then registering the embedded SVG, at the 16 size.
        /// </summary>
        public static Image LoadCustomSmallImage(string imageName)
        {
            if (imageName.StartsWith(SystemPrefix))
            {
                if (CustomImageDescriptors[imageName] is IConnectionTypeDescriptor connectionTypeDescriptor)
                {
                    return (Image)connectionTypeDescriptor.DefaultSmallImage;
                }
            }

            Image icon = LoadCustomImageStream(imageName, DpiManager.Dpis.Dpi16);

            if (icon != null)
            {
                return icon;
            }

            icon = DecantCustomImage(imageName, DpiManager.Dpis.Dpi16);

            return icon;
        }

        private static void AddCustomImageIcon(string imageMd5)
        {
            // For the name "Foo" the resource looked up is "Resources.Images.Svg.Foo.svg"; when
            // neither assembly has it, nothing is registered.
            Stream svgStream = GetSvgStream($"{ResourceAssemblyPath}{imageMd5}{DotSvg}");

            if (svgStream == null)
            {
                return;
            }

            string content;

            // Passing true makes the reader detect the encoding from a byte order mark; disposing
            // the reader also closes the resource stream.
            using (StreamReader reader = new StreamReader(svgStream, true))
            {
                content = reader.ReadToEnd();
            }

            ImageResources.AddCustomSvg(imageMd5, content);
        }

        private static CustomImageColorDefinition CreateCustomImageSet(string colorName, ImagePaletteType imageColor)
        {
            var ret = new CustomImageColorDefinition(colorName, imageColor);
            BuiltInCustomImageColorDefinitions.Add(ret);
            return ret;
        }

        private static void AddTypeToCustomImageDescriptors(string typeName, IConnectionTypeDescriptor iconSource)
        {
            // Hashtable.Add throws on a duplicate key, so this check makes repeat registrations a
            // no-op that keeps the first entry.
            if (CustomImageDescriptors.ContainsKey(typeName))
            {
                return;
            }

            CustomImageDescriptors.Add(typeName, iconSource);
        }

        private static Stream GetSvgStream(string svgName)
        {
            if (string.IsNullOrEmpty(svgName))
            {
                return null;
            }
            
            // Looks in the assembly that defines Resource first and uses the entry assembly only
            // when the resource is not found there.
            Assembly executingAssembly = Assembly.GetAssembly(typeof(Resource));
            Stream ret = executingAssembly.GetManifestResourceStream(svgName);

            if (ret == null)
            {
                Assembly appAssembly = Assembly.GetEntryAssembly();

                if (appAssembly == null )
                {
                    return null;
                }
                
                ret = appAssembly.GetManifestResourceStream(svgName);
            }

            return ret;
        }

        /// <summary>
        /// Removes every known colour name found, not just the first, to get the bare SVG name to
        /// register. It then renders using the original name so LoadCustomImageStream can still
        /// pick the colour from it.
        /// </summary>
        private static Image DecantCustomImage(string imageName, int size)
        {
            string svgName = imageName;

            foreach (string s in KnownColors)
            {
                if (!svgName.Contains(s))
                {
                    continue;
                }

                svgName = svgName.Replace(s, string.Empty);
            }

            if (!ImageResources.CustomImageContains(svgName))
            {
                AddCustomImageIcon(svgName);
            }

            // If no embedded resource matched, the SVG is still unregistered and this returns null
            // again.
            return LoadCustomImageStream(imageName, size);
        }

        private static List<CustomImageSet> RetrieveCustomImages()
        {
            List<CustomImageSet> ret = new List<CustomImageSet>();
            List<string> imageNames = new List<string>();

            Assembly workerAssembly = Assembly.GetAssembly(typeof(Resource));
            
            // Keeps manifest resource names containing the SVG path and strips that path and
            // ".svg"; "Resources.Images.Svg.Foo.svg" becomes "Foo".
            imageNames.AddRange(workerAssembly.GetManifestResourceNames().Where(x => x.Contains(ResourceAssemblyPath)).Select(x => x.Replace(ResourceAssemblyPath, string.Empty).Replace(DotSvg, string.Empty)));

            foreach (string item in imageNames)
            {
                // Produces one set per known colour, so each SVG yields ten sets, named for
                // example "Foo" followed by each colour name.
                foreach (string c in KnownColors)
                {
                    string img = item + c;

                    CustomImageSet newSet = new CustomImageSet
                    {
                        ImageName = img,
                        ImageMD5 = UnsafeEncryptionManager.CalculateMD5(img),
                        SvgImagePath = $"{ResourceAssemblyPath}{item}{DotSvg}"
                    };

                    // For the first colour of an SVG these loads may already register it through
                    // DecantCustomImage, in which case the check after this loop finds it present.
                    newSet.LargeImage = LoadCustomLargeImage(img);
                    newSet.SmallImage = LoadCustomSmallImage(img);

                    ret.Add(newSet);
                }

                if (!ImageResources.CustomImageContains(item))
                {
                    AddCustomImageIcon(item);
                }
            }

            return ret;
        }

        private static Image LoadCustomImageStream(string imageName, int dimension)
        {
            // The original imageName is kept for the converter, while svgName loses the matched
            // colour name to form the registered SVG key.
            string svgName = imageName;
            // When no built-in colour name appears in the image name, the default (blue) colour is
            // used.
            string rawColor = SharedColorManager.BlueColor;

            foreach (CustomImageColorDefinition set in BuiltInCustomImageColorDefinitions)
            {
                if (svgName.Contains(set.Name))
                {
                    rawColor = set.ColorHex;
                    svgName = svgName.Replace(set.Name, string.Empty);
                    break;
                }
            }

            // An empty or null result means no SVG is registered under svgName; the load methods
            // react to the null returned below by calling DecantCustomImage.
            string svgRaw = ImageResources.GetCustomSvgRaw(svgName, rawColor);

            if (string.IsNullOrEmpty(svgRaw))
            {
                return null;
            }

            // Appends the colour hex after every "Large" and "Small" in the SVG text, so the same
            // SVG tinted in different colours ends up with different text.
            svgRaw = svgRaw.Replace(LargeImageSuffix, $"{LargeImageSuffix}{rawColor}")
                           .Replace(SmallImageSuffix, $"{SmallImageSuffix}{rawColor}");
            // The DPI constant passes through DpiManager.ScaleSize before conversion, so the
            // output size depends on the device scaling.
            return ImageResources.SvgConverterService.Convert(svgRaw, imageName, DpiManager.ScaleSize(dimension));
        }

        /// <summary>
        /// Pairs a colour name with its palette type; the colour and its hex string come from
        /// ImagePaletteManager at construction.
        /// </summary>
        public class CustomImageColorDefinition
        {
            public CustomImageColorDefinition(string name, ImagePaletteType imagePaletteType)
            {
                Name = name;
                Color = ImagePaletteManager.GetPaletteColorAsColor(imagePaletteType);
                ImagePaletteType = imagePaletteType;
            }

            private Color color;
            public Color Color
            {
                get => color;
                // Recomputes ColorHex on every assignment so the hex used for tinting follows the
                // Color value.
                set
                {
                    color = value;
                    ColorHex = ImagePaletteManager.ToHexColor(value);
                }
            }
            public string ColorHex { get; set; }
            public ImagePaletteType ImagePaletteType { get; set; }
            public string Name { get; private set; }
        }
    }
}
