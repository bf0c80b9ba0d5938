/*
 * A plain data shape for one field of an item, holding its name, value, ids and the IsPassword,
 * IsFile and IsNotes flags. Every value can be null, and nothing checks that the flags agree.
 */
namespace Daldevel.RemoteDesktopManager.Business.SecretServer
{
    public class RestSecretItem
    {
        public string FieldDescription { get; set; }

        public int? FieldID { get; set; }

        public string FieldName { get; set; }

        public int? FileAttachmentID { get; set; }

        public string Filename { get; set; }

        public bool? IsFile { get; set; }

        public bool? IsNotes { get; set; }

        public bool? IsPassword { get; set; }

        public int? ItemID { get; set; }

        public string ItemValue { get; set; }

        public string Slug { get; set; }
    }
}
