/*
 * Makes two synchronous SOAP calls, one searching folders by name and one listing secrets under a
 * folder. Each packs its arguments into an object array for Invoke and casts the first element of
 * the returned array to its result type.
 */
namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101
{
    // The folder calls of the Windows-authentication service that the 10.1 reader makes; the
    // service identifies the caller by the HTTP sign-in, so they carry no token.
    public partial class SSWinAuthWebService
    {
        /// <summary>
        /// With Literal use and Wrapped style, the argument is sent as a child element of a
        /// SearchFolders element in this namespace. The action string must name the service's
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchFolders", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchFolderResult SearchFolders(string folderName)
        {
            object[] results = this.Invoke("SearchFolders", new object[] {
                    folderName});
            return ((SearchFolderResult)(results[0]));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:thesecretserver.com/SearchSecretsByFolder", RequestNamespace = "urn:thesecretserver.com", ResponseNamespace = "urn:thesecretserver.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SearchSecretsResult SearchSecretsByFolder(string searchTerm, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> folderId, bool includeSubFolders, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> includeDeleted, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<bool> includeRestricted)
        {
            // The values must stay in the order of the method's parameters, which Invoke follows.
            // A null folderId or null flag is sent as a nil element because of IsNullable, while
            // includeSubFolders always has a value to send.
            object[] results = this.Invoke("SearchSecretsByFolder", new object[] {
                    searchTerm,
                    folderId,
                    includeSubFolders,
                    includeDeleted,
                    includeRestricted});
            return ((SearchSecretsResult)(results[0]));
        }
    }
}
