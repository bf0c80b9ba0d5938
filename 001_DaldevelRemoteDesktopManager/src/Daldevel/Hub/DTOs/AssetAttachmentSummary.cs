/*
 * Lighter attachment record with no description, media type or password, so it has nothing to
 * encrypt; like the full attachment, it writes its thumbnail only conditionally.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Security;

namespace Daldevel.Hub.DTOs
{
    [Serializable, AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class AssetAttachmentSummary : IThumbnailContainer
    {
        // Only Extension and Name get defaults; Thumbnail starts null and is therefore skipped on
        // output until set.
        public AssetAttachmentSummary()
        {
            Extension = string.Empty;
            Name = string.Empty;
        }

        public AssetUserID CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        [DefaultValue("")]
        public string Extension { get; set; }

        public Guid ID { get; set; }

        public AssetUserID ModifiedBy { get; set; }

        public DateTime ModifiedDate { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        public int Size { get; set; }

        public byte[] Thumbnail { get; set; }

        // Serializers that follow the ShouldSerialize pattern, such as XmlSerializer, leave
        // Thumbnail out whenever ArrayUtils.IsNullOrEmpty reports true.
        public bool ShouldSerializeThumbnail()
        {
            return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(Thumbnail);
        }
    }
}
