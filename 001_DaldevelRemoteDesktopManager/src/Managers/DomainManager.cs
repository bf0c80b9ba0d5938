using System;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class DomainManager
    {
        /// <summary>
        /// Determines whether the specified username contains domain.
        /// </summary>
        /// <param name="username">The username.</param>    
        /// <returns></returns>
        public static bool ContainsDomain(string username)
        {
            // A separator anywhere counts here, even as the first character, unlike HasDomain:
            // "\bob" gives true here and false there.
            if (string.IsNullOrEmpty(username)) return false;
            if (username.Contains("\\") || username.Contains("@")) return true;
            return false;
        }

        /// <summary>
        /// Creates the user name with domain if not exist.
        /// </summary>
        /// <param name="userName">The username.</param>
        /// <param name="domain">The domain.</param>
        /// <returns>Returns domain\username as string.</returns>
        public static string EnsureDomain(string userName, string domain)
        {
            // An empty domain leaves the name untouched. Otherwise a name with no separator after
            // its first character gets the prefix, e.g. "bob" with "CORP" gives "CORP\bob".
            if (string.IsNullOrEmpty(domain) || HasDomain(userName)) return userName;
            return domain + "\\" + TrimDomain(userName);
        }

        /// <summary>
        /// Gets the domain from username.
        /// </summary>
        /// <param name="userName">The username.</param>
        /// <returns>The DomainName</returns>
        public static string GetDomain(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                return string.Empty;
            }
            string domain;
            string username;

            if (SplitDomainAndUserName(userName, out username, out domain))
            {
                return domain;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the user full name.
        /// </summary>
        /// <param name="domain"></param>
        /// <param name="username"></param>
        /// <returns>user full name.</returns>
        public static string GetUserFullName(string domain, string username)
        {
            // With no domain the username comes back as is, even when null. With a domain but no
            // username the result is empty rather than a bare domain prefix.
            if (string.IsNullOrEmpty(domain))
            {
                return username;
            }

            if (string.IsNullOrEmpty(username))
            {
                return string.Empty;
            }
            if (ContainsDomain(username)) return username;
            return domain + "\\" + username;
        }

        /// <summary>
        /// Indicates if the username contains a domain.
        /// </summary>
        /// <param name="userName">The username.</param>
        /// <returns>True if empty or not contain else false.</returns>
        public static bool HasDomain(string userName)
        {
            if (string.IsNullOrEmpty(userName)) return false;
            // The test is greater than zero, so a separator in the first position does not count
            // as a domain.
            return userName.IndexOfAny(new[] { '\\', '@' }) > 0;
        }

        /// <summary>
        /// Replaces the domain.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="domain"></param>
        /// <param name="usernameFormat"></param>
        /// <returns></returns>
        /// <summary>
        /// As above; the user@domain form takes the user principal name when the account has one.
        /// </summary>
        public static string ReplaceDomain(string userName, string domain, string email, string upn, ConnectionUserNameFormat usernameFormat)
        {
            // Only the user@domain format uses the principal name. Every other format, or an empty
            // principal name, falls through to the plain overload.
            if (usernameFormat == ConnectionUserNameFormat.UserAtDomain && !string.IsNullOrEmpty(upn))
            {
                return upn;
            }

            return ReplaceDomain(userName, domain, usernameFormat);
        }

        /// <summary>
        /// A blank or whitespace-only domain returns the name unchanged for every format, including
        /// User, so no trimming happens then.
        /// </summary>
        public static string ReplaceDomain(string userName, string domain, ConnectionUserNameFormat usernameFormat)
        {
            string format = string.Empty;
            if (string.IsNullOrWhiteSpace(domain))
            {
                return userName;
            }

            switch (usernameFormat)
            {
                case ConnectionUserNameFormat.Default:
                    return userName;
                case ConnectionUserNameFormat.DomainBackslashUser:
                    format = @"{0}\{1}";
                    break;
                case ConnectionUserNameFormat.UserAtDomain:
                    format = "{1}@{0}";
                    break;
                case ConnectionUserNameFormat.User:
                    return TrimDomain(userName);
            }

            // Both branches format alike; only a name that already holds a domain is stripped
            // first, so "OLD\bob" becomes "NEW\bob".
            if (!ContainsDomain(userName))
            {
                return string.Format(format, domain, userName);
            }

            string user = TrimDomain(userName);
            return string.Format(format, domain, user);
        }

        /// <summary>
        /// Split domain and username.
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="splitUserName"></param>
        /// <param name="splitDomain"></param>
        /// <returns></returns>
        public static bool SplitDomainAndUserName(string userName, out string splitUserName, out string splitDomain)
        {
            if (string.IsNullOrEmpty(userName))
            {
                splitUserName = string.Empty;
                splitDomain = string.Empty;
                return false;
            }
            // '@' wins over '\', and only the first occurrence splits: "a@b@c" gives user "a" and
            // domain "b@c". "CORP\bob" gives domain "CORP" and user "bob".
            int index = userName.IndexOf('@');
            if (index > -1)
            {
                splitUserName = userName.Substring(0, index);
                splitDomain = userName.Substring(index + 1, userName.Length - index - 1);
                return true;
            }
            index = userName.IndexOf('\\');

            if (index > -1)
            {
                splitDomain = userName.Substring(0, index);
                splitUserName = userName.Substring(index + 1, userName.Length - index - 1);
                return true;
            }

            // False means no separator was found: the whole input is the user name and the domain
            // is empty.
            splitDomain = string.Empty;
            splitUserName = userName;
            return false;
        }

        /// <summary>
        /// Trims the domain from the username.
        /// </summary>
        /// <param name="userName"></param>
        public static string TrimDomain(string userName)
        {
            // Null comes back as null. A name with no separator skips the split and is returned as
            // passed.
            if (string.IsNullOrEmpty(userName))
            {
                return userName;
            }

            if (userName.IndexOfAny(new[] { '\\', '@' }) < 0)
            {
                return userName;
            }

            string username, domain;
            if (SplitDomainAndUserName(userName, out username, out domain))
            {
                return username;
            }
            return userName;
        }
    }
}
