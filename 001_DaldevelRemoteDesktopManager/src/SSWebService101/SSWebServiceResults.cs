// The data types of the vault's SOAP service that the proxy's calls send and receive, with the
// members that the readers use.
namespace Daldevel.RemoteDesktopManager.SSWebService101
{
    /// <summary>
    /// XmlTypeAttribute puts this type's XML element in the urn:thesecretserver.com namespace, and
    /// every type in this file carries the same setting. XmlSerializer therefore matches these
    /// types only against elements in that namespace. This class declares no members, so a
    /// deserialized instance holds nothing, and the serializer skips its child elements instead of
    /// reading them.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class AddSecretResult
    {
    }

    /// <summary>
    /// Each public read-write property maps by default to a child element of the same name. When
    /// the response leaves out an element, the property keeps its C# default, so Errors and Token
    /// are then null rather than empty.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class AuthenticateResult
    {
        /// <summary>
        /// Read from a wrapper element with one string element per entry, in document order. A
        /// missing wrapper leaves null, and a wrapper with no entries gives an empty array, so a
        /// caller has to handle both.
        /// </summary>
        public string[] Errors { get; set; }

        public string Token { get; set; }
    }

    /// <summary>
    /// Adds no members of its own, so everything it carries comes through the properties
    /// WebServiceResult declares.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class CreateFolderResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class Dependency
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class DependencyGroup
    {
    }

    /// <summary>
    /// The only result type in this file that carries raw file content. It inherits the
    /// WebServiceResult members besides.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class FileDownloadResult : WebServiceResult
    {
        /// <summary>
        /// XmlSerializer carries a byte[] as base64 text by default, so the whole attachment is
        /// decoded into this one in-memory array. An absent element leaves it null.
        /// </summary>
        public byte[] FileAttachment { get; set; }
    }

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

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetAllGroupsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetDependenciesResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetDependencyGroupsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetFavoritesResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretAuditResult
    {
    }

    /// <summary>
    /// Holds two separate error channels, the Errors array and the structured SecretError. Either
    /// can be set or null independently of Secret, so code that uses Secret has to check them on
    /// its own.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretResult
    {
        public string[] Errors { get; set; }

        /// <summary>
        /// Null when the response has no SecretError element. When it is present, its code and
        /// message come as two plain strings.
        /// </summary>
        public SecretError SecretError { get; set; }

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
    public class ImpersonateResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class RequestApprovalResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SSHCredentialsResult : WebServiceResult
    {
    }

    /// <summary>
    /// Pairs the matched folders with the Errors array. Both stay null when their elements are
    /// absent.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SearchFolderResult
    {
        public string[] Errors { get; set; }

        /// <summary>
        /// An empty array means the search returned no folders, while null means the element was
        /// missing entirely.
        /// </summary>
        public Folder[] Folders { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SearchSecretsResult
    {
        public string[] Errors { get; set; }

        /// <summary>
        /// Follows the same null-versus-empty rule as Folders on SearchFolderResult.
        /// </summary>
        public SecretSummary[] SecretSummaries { get; set; }
    }

    /// <summary>
    /// One field of a secret. The flags mark whether Value is a file or a password.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretItem
    {
        public string Value { get; set; }

        /// <summary>
        /// Nullable, so an absent or nil element reads as null instead of 0. This keeps an item
        /// with no id apart from an item whose id is 0.
        /// </summary>
        public int? Id { get; set; }

        public string FieldName { get; set; }

        /// <summary>
        /// A plain bool, so an absent element reads as false, the same as an explicit false. The
        /// same holds for IsPassword.
        /// </summary>
        public bool IsFile { get; set; }

        public bool IsPassword { get; set; }
    }

    /// <summary>
    /// Inherits all its members from SecretPolicySummary and adds none.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretPolicyDetail : SecretPolicySummary
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretPolicyForSecretResult : WebServiceResult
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
    public class SshCommandMenuGroupMap
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SshScriptArgument2
    {
    }

    /// <summary>
    /// Has no flag of its own, so whatever this result reports is carried by Errors alone.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class TokenIsValidResult
    {
        public string[] Errors { get; set; }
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
    public class UserGroupMap
    {
    }

    /// <summary>
    /// Identifies a user by number and name, alongside the usual Errors array.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UserInfoResult
    {
        public string[] Errors { get; set; }

        /// <summary>
        /// Non-nullable, so a response without this element reads as 0.
        /// </summary>
        public int UserId { get; set; }

        public string UserName { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UserScript
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public enum LineEnding
    {
    }

    /// <summary>
    /// Both members are strings, so an error code is kept as text and never parsed into a number.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SecretError
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// A folder node. ParentFolderId links it to its parent by Id, so a caller can build a tree
    /// from a flat array of these.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class Folder
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Non-nullable int, so a response that omits the parent reads as 0, the same as a parent
        /// id of 0.
        /// </summary>
        public int ParentFolderId { get; set; }
    }
}
