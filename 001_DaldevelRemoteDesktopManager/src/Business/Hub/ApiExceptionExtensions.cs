/*
 * Extension methods that classify an ApiException by comparing its StatusCode with an
 * HttpStatusCode value cast to int, giving true only for 404 Not Found, 401 Unauthorized or 403
 * Forbidden.
 */
using System.Net;
using Daldevel.Hub.Clients;

namespace Daldevel.RemoteDesktopManager.Business.Hub
{
    public static class ApiExceptionExtensions
    {
        public static bool IsNotFound(this ApiException ex)
        {
            return ex.StatusCode == (int) HttpStatusCode.NotFound;
        }

        public static bool IsUnauthorized(this ApiException ex)
        {
            return ex.StatusCode == (int) HttpStatusCode.Unauthorized;
        }

        public static bool IsForbidden(this ApiException ex)
        {
            return ex.StatusCode == (int) HttpStatusCode.Forbidden;
        }
    }
}
