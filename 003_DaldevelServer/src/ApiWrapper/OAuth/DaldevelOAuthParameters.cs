/*
 * Holds the names of extra OAuth request parameters as constants, and an interface for a client's
 * internal name and display text.
 */
namespace Daldevel.Server.ApiWrapper.OAuth {
    public static class DaldevelOAuthParameters {
        public const string Client = "client";
        public const string Platform = "platform";
        public const string IsWindowsAuth = "is-windows-auth";
        public const string LoginSessionCode = "login-session";
    }

    public interface IDVLSClientDescriptor {
        string Name { get; }
        string Display { get; }
    }
}
