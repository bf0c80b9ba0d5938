// Stands in for System.ServiceModel.Web (the WCF REST attributes WebGet and WebInvoke), which
// .NET does not ship and no registry serves for it. The attributes only mark a service
// contract's operations with their URI template; the clients build their requests themselves.
using System;

namespace System.ServiceModel.Web
{
    /// <summary>Marks an operation that is reached with an HTTP GET on its URI template.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebGetAttribute : Attribute
    {
        public string UriTemplate { get; set; }
    }

    /// <summary>Marks an operation that is reached with an HTTP POST on its URI template.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class WebInvokeAttribute : Attribute
    {
        public string UriTemplate { get; set; }
    }
}
