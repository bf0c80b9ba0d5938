/*
 * Publishes five fixed client descriptors as static read-only properties, each backed by a private
 * nested class that returns constant Name and Display strings. Outside code reaches the
 * descriptors only through these properties, because the implementing classes are private. Name
 * holds a short lowercase identifier and Display a readable label.
 */
using Daldevel.Server.ApiWrapper.OAuth;

namespace Daldevel.Server.ApiWrapper.Consts
{
    /// <summary>
    /// Supported Client type of accessing BRAROVAN Openid Connect End Points
    /// </summary>
    public static class OpenIdClientId
    {
        /// <summary>
        /// Each property is initialized once with the class, so every read returns the same
        /// descriptor instance and reference comparison works.
        /// </summary>
        public static IDVLSClientDescriptor RDM { get; } = new RDMDescriptor();
        public static IDVLSClientDescriptor Powershell { get; } = new PowershellDescriptor();
        public static IDVLSClientDescriptor Web { get; } = new WebDescriptor();
        public static IDVLSClientDescriptor Dwl { get; } = new DwlDescriptor();
        public static IDVLSClientDescriptor Launcher { get; } = new LauncherDescriptor();


        /// <summary>
        /// The Web descriptor's Name is "brarovan", not "web", so code matching on Name must use
        /// that string.
        /// </summary>
        private class WebDescriptor : IDVLSClientDescriptor
        {
            public string Name => "brarovan";
            public string Display => "BRAROVAN Web Client";
        }

        private class RDMDescriptor : IDVLSClientDescriptor
        {
            public string Name => "rdm";
            public string Display => "BRAROVAN RDM Client";
        }

        private class PowershellDescriptor : IDVLSClientDescriptor
        {
            public string Name => "powershell";
            public string Display => "BRAROVAN Powershell Client";
        }

        private class DwlDescriptor : IDVLSClientDescriptor
        {
            public string Name => "dwl";
            public string Display => "BRAROVAN DWL Client";
        }

        private class LauncherDescriptor : IDVLSClientDescriptor
        {
            public string Name => "launcher";
            public string Display => "BRAROVAN Launcher Client";
        }
    }
}
