using System;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Fixed values of the Password Manager Pro REST API (v1, JSON) that PMProManager calls:
    /// resource paths (the manager sends the resource and account IDs as query parameters), parameter names, the success status, and the local token file that the
    /// vault's own tools write (one "user|token|workstation|date" a line).
    /// </summary>
    public static class ApplicationHelpers
    {
        public const string PMProResourcesResource = "restapi/json/v1/resources";
        public const string PMProAccountListResource = "restapi/json/v1/resources/accounts";
        public const string PMProAccountDetailsResource = "restapi/json/v1/resources/accounts/details";
        public const string PMProPasswordResource = "restapi/json/v1/resources/accounts/password";

        /// <summary>Resource ID, account ID, authentication token, reason.</summary>
        public static readonly string[] PMProParameterNames = { "RESOURCEID", "ACCOUNTID", "AUTHTOKEN", "REASON" };

        public const string PMProStatusSuccess = "Success";
        public const string PMProDescriptionPrefix = " (";
        public const string PMProDescriptionSuffix = ")";
        public const string PMProTokenNotFoundMessage = "No Password Manager Pro authentication token was found for this user and workstation.";

        public static readonly string[] PMProLocalTokenSeparator = { "|" };

        public static string PMProLocalTokenFilePath =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PMP", "tokens.txt");
    }
}
