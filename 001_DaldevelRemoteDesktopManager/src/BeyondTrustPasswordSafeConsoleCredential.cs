/*
 * Holds a credential string and a request status, and can return the credential with its first and
 * last characters removed.
 */
using System;
using Daldevel.Utils;


public class BeyondTrustPasswordSafeConsoleCredential
{
    private string _credential;
    private Daldevel.RemoteDesktopManager.BeyondTrustPasswordSafeConsoleRequestStatus _status;

    public BeyondTrustPasswordSafeConsoleCredential()
    {
    }

    public string Credential
    {
        get
        {
            return _credential;
        }
        set
        {
            _credential = value;
        }
    }

    /// <summary>
    /// One character is stripped from each end only when the value is longer than 2: "[abc]"
    /// becomes "abc", while null, empty, or 1 to 2 character values come back unchanged.
    /// </summary>
    public string CredentialFormatted
    {
        get
        {
            string credential = Credential;
            if (!String.IsNullOrEmpty(credential))
            {
                if (credential.Length > 2)
                {
                    credential = credential.Substring(1, credential.Length - 2);
                }
            }

            return credential;
        }
    }

    public Daldevel.RemoteDesktopManager.BeyondTrustPasswordSafeConsoleRequestStatus Status
    {
        get
        {
            return _status;
        }
        set
        {
            _status = value;
        }
    }


}
