/*
 * Pairs attachment metadata with its raw bytes. Content, Filename, HasContentOnly and MediaType
 * are hidden from JSON, and the serialization clone also drops them, so only Description, Name,
 * Password and optionally ID reach that output. Password is encrypted and decrypted in place, as
 * in the other DTOs.
 */
using System;
using System.ComponentModel;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Security;
using Newtonsoft.Json;

namespace Daldevel.Hub.DTOs
{
    [Serializable, AngularModelGenerator(Includes = new int[] { (int)CALRENIA.Server.ViewType.Role })]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
    public class AssetAttachmentWithContent : IEncryptable, IDecryptable, ICloneableForSerialization
    {
        public AssetAttachmentWithContent()
        {
            Description = string.Empty;
            Filename = string.Empty;
            MediaType = string.Empty;
            Name = string.Empty;
            Password = string.Empty;
        }

        // Builds the content holder from stored metadata. Filename and MediaType start empty
        // rather than taking the attachment's MediaType, and Content stays null until set.
        // Password is taken as is, so it keeps whatever encrypted or plain state the source had. A
        // null attachment throws NullReferenceException.
        public AssetAttachmentWithContent(AssetAttachment attachment)
        {
            Description = attachment.Description;
            Filename = string.Empty;
            ID = attachment.ID;
            MediaType = string.Empty;
            Name = attachment.Name;
            Password = attachment.Password;
        }

        [JsonIgnore]
        public byte[] Content { get; set; }

        [DefaultValue("")]
        public string Description { get; set; }

        [JsonIgnore]
        public string Filename { get; set; }

        [JsonIgnore]
        public bool HasContentOnly { get; set; }

        public Guid ID { get; set; }

        [JsonIgnore]
        public string MediaType { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string Password { get; set; }

        public AssetAttachmentWithContent CloneForSerialization(bool ignoreImmutableProperties)
        {
            var clone = new AssetAttachmentWithContent()
            {
                Description = Description,
                Name = Name,
                Password = Password
            };

            // ID is copied only when immutable properties are kept; otherwise the clone's ID is
            // Guid.Empty.
            if (!ignoreImmutableProperties)
            {
                clone.ID = ID;
            }

            return clone;
        }

        public void Decrypt(IDecrypter decrypter)
        {
            Password = decrypter.Decrypt(Password);
        }

        public void Encrypt(IEncrypter encrypter)
        {
            Password = encrypter.Encrypt(Password);
        }

        object ICloneableForSerialization.CloneForSerialization(bool ignoreImmutableProperties)
        {
            return this.CloneForSerialization(ignoreImmutableProperties);
        }
    }
}
