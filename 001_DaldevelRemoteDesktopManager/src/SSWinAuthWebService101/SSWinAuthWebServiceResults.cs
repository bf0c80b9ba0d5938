// The data types of the vault's SOAP service that the proxy's calls send and receive, with the
// members that the readers use.
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
/// <summary>
/// CreateFolderResult adds no members, so its only data is the Errors array it inherits from
/// WebServiceResult. Like every type in this file, it carries the same XmlType namespace, which
/// XmlSerializer uses when it reads and writes the type's XML elements.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class CreateFolderResult : WebServiceResult
    {
    }

    /// <summary>
    /// As with the other empty types here that derive from WebServiceResult, any errors for this
    /// result arrive only through the inherited Errors array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FileDownloadResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FolderExtended
    {
    }

    /// <summary>
    /// The four folder result types share FolderExtendedResultBase and add nothing, so they differ
    /// only in their class name, which is also their XML type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FolderExtendedCreateResult : FolderExtendedResultBase
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FolderExtendedGetNewResult : FolderExtendedResultBase
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FolderExtendedGetResult : FolderExtendedResultBase
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FolderExtendedUpdateResult : FolderExtendedResultBase
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GenericResult
    {
    }

    /// <summary>
    /// GetSecretResult does not derive from WebServiceResult and declares its own Errors. It
    /// therefore cannot be passed where a WebServiceResult is expected, and its errors are read
    /// from this property directly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretResult
    {
        /// <summary>
        /// Null until set, like every array property in this file, so a reader checks for null
        /// before counting errors.
        /// </summary>
        public string[] Errors { get; set; }

        /// <summary>
        /// The fetched secret, null until set. A reader checks both Errors and this property before
        /// using it.
        /// </summary>
        public Secret Secret { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretsByFieldValueResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSitesResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSshCommandMenuResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSshCommandMenusResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetTicketSystemsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetUserScriptResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetUserScriptsResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GroupOrUserRecord
    {
    }

    /// <summary>
    /// LineEnding declares no named members. Its underlying type is int and its default value is 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public enum LineEnding
    {
    }

    /// <summary>
    /// SearchFolderResult has no base type and has the same shape as SearchSecretsResult: its own
    /// Errors array plus an array of matches.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SearchFolderResult
    {
        public string[] Errors { get; set; }

        /// <summary>
        /// Null until set; each entry is a Folder as declared at the end of this file.
        /// </summary>
        public Folder[] Folders { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SearchSecretsResult
    {
        public string[] Errors { get; set; }

        public SecretSummary[] SecretSummaries { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public enum SecretAccessRequestStatus
    {
    }

    /// <summary>
    /// SecretPolicyDetail derives from SecretPolicySummary, which is declared just below; C# lets a
    /// base type appear later in the file.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretPolicyDetail : SecretPolicySummary
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretPolicySummary
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretPolicyResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SqlScriptArgument2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SshCommandMenu
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SshScriptArgument2
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UpdateUserScriptResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class User
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UserScript
    {
    }

    /// <summary>
    /// WebServiceResult is the base of each type above that names it, and its Errors array is the
    /// one they inherit.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class WebServiceResult
    {
        public string[] Errors { get; set; }
    }

    /// <summary>
    /// Secret holds one record: its name, its field values in Items, and int ids for itself, its
    /// type and its folder. Each id is 0 until set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class Secret
    {
        public string Name { get; set; }

        /// <summary>
        /// One SecretItem per field; null until set.
        /// </summary>
        public SecretItem[] Items { get; set; }

        public int Id { get; set; }

        public int SecretTypeId { get; set; }

        public int FolderId { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretItem
    {
        public string Value { get; set; }

        /// <summary>
        /// This id is nullable, unlike the int ids of Secret and Folder, so an item with no id can
        /// be told apart from one whose id is 0.
        /// </summary>
        public int? Id { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// False until set. Because it is a plain bool, a missing value and a false one look the
        /// same to a reader.
        /// </summary>
        public bool IsPassword { get; set; }
    }

    /// <summary>
    /// Folder gives one folder's id, name and parent id; these are 0 or null until set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class Folder
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int ParentFolderId { get; set; }
    }
}
