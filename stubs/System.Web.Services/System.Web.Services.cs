// Stands in for the System.Web.Services attributes that .NET no longer ships (the ASMX client
// side of the .NET Framework). System.Web.Services.Description comes from the served package.
using System;

namespace System.Web.Services
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true)]
    public sealed class WebServiceBindingAttribute : Attribute
    {
        public string Name { get; set; }

        public string Namespace { get; set; }

        public WsiProfiles ConformsTo { get; set; }
    }
}
