/*
 * Describes a saved workspace: a name, a description, an optional image, a launch location and a
 * tree of split items under Root. The image is either named or carried as bytes. When ImageName is
 * set, the ShouldSerialize methods keep the image bytes and their MD5 out of the output, and the
 * Specified properties report the same answers.
 */
using System;
using System.Xml.Serialization;

using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class Workspace
    {
        private string imageMd5;

        public Workspace()
        {
            Name = string.Empty;
            Description = string.Empty;
            ImageName = string.Empty;
            ImageMD5 = string.Empty;
            LaunchLocation = WorkspaceLaunchLocation.Ask;
        }

        public Workspace(WorkspaceSplitItem root) : this()
        {
            Root = root;
        }

        /// <summary>
        /// The setter does nothing, so a serializer that sets this flag after reading cannot change
        /// what it reports.
        /// </summary>
        [XmlIgnore]
        public bool ImageSpecified { get { return ShouldSerializeImage(); } set { } }

        [XmlIgnore]
        public bool ImageMD5Specified { get { return ShouldSerializeImageMD5(); } set { } }

        [DefaultValue("")]
        public string Description { get; set; }

        [XmlIgnore]
        public bool HasImage { get { return Image != null && Image.Length != 0; } }

        public byte[] Image { get; set; }

        [DefaultValue("")]
        public string ImageMD5
        {
            get
            {
                // When there is no image there is no hash, even if a value was set earlier.
                if (ArrayUtils.IsNullOrEmpty(Image))
                {
                    return string.Empty;
                }

                // The hash is computed once from Image and then cached. A hash set through the
                // setter, or one computed earlier, is kept even if Image later changes.
                if (string.IsNullOrEmpty(imageMd5))
                {
                    imageMd5 = BusinessManager.EncryptionService.CalculateMD5(Image);
                }

                return imageMd5;
            }
            set { imageMd5 = value; }
        }

        [DefaultValue("")]
        public string ImageName { get; set; }

        [DefaultValue(WorkspaceLaunchLocation.Ask)]
        public WorkspaceLaunchLocation LaunchLocation { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public WorkspaceSplitItem Root { get; set; }

        public bool ShouldSerializeImage()
        {
            // A named image takes precedence, so its bytes are not written even when present.
            if (!string.IsNullOrEmpty(ImageName))
            {
                return false;
            }

            return !ArrayUtils.IsNullOrEmpty(Image);
        }

        public bool ShouldSerializeImageMD5()
        {
            if (!string.IsNullOrEmpty(ImageName))
            {
                return false;
            }

            // Reading ImageMD5 here can compute and cache the hash as a side effect.
            return !string.IsNullOrEmpty(ImageMD5);
        }

        public enum WorkspaceLaunchLocation
        {
            Ask,
            MainWindow,
            NewWindow
        }
    }
}
