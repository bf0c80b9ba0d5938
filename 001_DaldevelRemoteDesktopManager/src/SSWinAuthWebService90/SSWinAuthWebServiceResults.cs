// The data types of the vault's SOAP service that the proxy's calls send and receive, with the
// members that the readers use.
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90
{
/// <summary>
/// The XmlType attribute puts this type in the urn:thesecretserver.com namespace, so XmlSerializer
/// matches it only against elements of that namespace. The class declares no members, and
/// XmlSerializer skips unknown child elements by default rather than throwing, so reading one
/// yields an empty instance.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class CodeResponse
    {
    }

    /// <summary>
    /// Derives from WebServiceResult, so code written against the base type also accepts a
    /// folder-creation result; neither class adds members of its own.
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
    public class GenericResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetAgentsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetAllGroupsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetSecretsByFieldValueResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetUserResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GetUsersResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class GroupOrUserRecord
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class RequestApprovalResult
    {
    }

    /// <summary>
    /// The other WebServiceResult subclass declared here besides CreateFolderResult; it adds no
    /// members.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SSHCredentialsResult : WebServiceResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SearchSecretsResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class SqlScriptArgument
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UpdateUserResult
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class User
    {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class UserInfoResult
    {
    }

    /// <summary>
    /// Base of CreateFolderResult and SSHCredentialsResult. Any member added here is inherited by
    /// both and serialized under the same XML namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:thesecretserver.com")]
    public class WebServiceResult
    {
    }
}
