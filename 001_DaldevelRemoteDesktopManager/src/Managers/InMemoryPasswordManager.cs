/*
 * Keeps credentials that the user enters at a login prompt in a static list shared by the whole
 * process, keyed by connection ID. SetupInMemoryCredential adds an entry after a prompt that was
 * not cancelled. GetInMemoryCredential and ClearInMemoryCredential look entries up and remove
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Managers;

public static class InMemoryPasswordManager
{
    public static List<InMemoryCredential> InMemoryCredentials
    {
        get
        {
            return _inMemoryCredentials;
        }
        set
        {
            _inMemoryCredentials = value;
        }
    }

    /// <summary>
    /// Removes every entry with the ID, not just the first one. Setup adds without checking for
    /// duplicates.
    /// </summary>
    public static void ClearInMemoryCredential(string connectionID)
    {
        var credentials = InMemoryCredentials;
        if (credentials is null)
        {
            return;
        }

        _ = credentials.RemoveAll(credential => credential.CredentialConnectionID == connectionID);
    }

    /// <summary>
    /// Returns the first match, so with duplicates the oldest entry added wins.
    /// </summary>
    public static InMemoryCredential GetInMemoryCredential(string connectionID)
    {
        if (InMemoryCredentials is not { } credentials)
        {
            return null;
        }

        return credentials.FirstOrDefault(cpu => cpu.CredentialConnectionID == connectionID);
    }

    public static InMemoryCredential SetupInMemoryCredential(string username, string domain, string credentialConnectionID)
    {
        IUserLoginResult userLoginResult = UIService.ShowUserLogin(username, domain, string.Empty);
        // A null or cancelled login adds nothing and returns null.
        if (userLoginResult == null || userLoginResult.Cancel)
        {
	        return null;
        }

        InMemoryCredential inMemoryCredential = new InMemoryCredential(userLoginResult.UserName, userLoginResult.Domain, userLoginResult.Password, credentialConnectionID);
        InMemoryCredentials.Add(inMemoryCredential);
        return inMemoryCredential;
    }

    private static List<InMemoryCredential> _inMemoryCredentials = new List<InMemoryCredential>();
}
