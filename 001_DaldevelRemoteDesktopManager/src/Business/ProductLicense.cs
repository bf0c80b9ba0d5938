/*
 * Holds a licence name and version, both fixed at construction, and slices the name into a short
 * code and a description.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class ProductLicense
    {
        public ProductLicense(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; private set; }

        public string Version { get; private set; }

        public string GetCode()
        {
            // Returns the first three characters, e.g. a name "ABCDEFGH" gives "ABC"; a name
            // shorter than three characters makes Substring throw.
            return Name.Substring(0, 3);
        }

        public string GetDescription()
        {
            // Skips the first five characters, so "ABCDEFGH" gives "FGH"; a name shorter than five
            // characters throws.
            return Name.Substring(5);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The products a licence can be for.
        /// </summary>
        public enum ProductNames
        {
            RDM,
            RemoteDesktopManager
        }

        /// <summary>
        /// The add-on products a licence can cover.
        /// </summary>
        public enum ProductTypes
        {
            Credentials_CyberArk,
            GatewayEdition,
            SecretServer
        }
    }
}
