/*
 * Holds an attachment's metadata, without its bytes, for XML and JSON transfer. Encrypt and
 * Decrypt rewrite only Password in place through the hex-string extensions, so each must be called
 * once per direction; a second Encrypt would wrap the already encrypted text again.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Security;

namespace Daldevel.Hub.DTOs
{
    [Serializable, AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class AssetAttachment : IEncryptable, IDecryptable, IThumbnailContainer
    {
        // The empty strings match the DefaultValue("") markers, so serializers that honor them,
        // such as XmlSerializer, can omit text fields left untouched.
        public AssetAttachment()
        {
            Description = string.Empty;
            Extension = string.Empty;
            MediaType = string.Empty;
            Password = string.Empty;
            Name = string.Empty;
        }

        public AssetUserID CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [DefaultValue("")]
        public string Extension { get; set; }

        public Guid ID { get; set; }

        [DefaultValue("")]
        public string MediaType { get; set; }

        public AssetUserID ModifiedBy { get; set; }

        public DateTime ModifiedDate { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Password { get; set; }

        public int Size { get; set; }

        public byte[] Thumbnail { get; set; }

        public void Decrypt(IDecrypter decrypter)
        {
            Password = decrypter.Decrypt(Password);
        }

        public void Encrypt(IEncrypter encrypter)
        {
            Password = encrypter.Encrypt(Password);
        }

        // Follows the ShouldSerialize naming pattern that XmlSerializer and Json.NET look for:
        // Thumbnail is written only when ArrayUtils.IsNullOrEmpty reports false.
        public bool ShouldSerializeThumbnail()
        {
            return !Daldevel.Utils.ArrayUtils.IsNullOrEmpty(Thumbnail);
        }
    }
}
