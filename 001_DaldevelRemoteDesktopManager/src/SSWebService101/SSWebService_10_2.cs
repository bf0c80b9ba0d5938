using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Daldevel.RemoteDesktopManager.SSWebService101 {
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event FolderGetCompletedEventHandler FolderGetCompleted;
        
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted;
        
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted;
        
        public event FolderCreateCompletedEventHandler FolderCreateCompleted;
        
        public event FolderExtendedCreateCompletedEventHandler FolderExtendedCreateCompleted;
        
        public event FolderExtendedGetCompletedEventHandler FolderExtendedGetCompleted;
        
        public event FolderExtendedUpdateCompletedEventHandler FolderExtendedUpdateCompleted;
    }
}
