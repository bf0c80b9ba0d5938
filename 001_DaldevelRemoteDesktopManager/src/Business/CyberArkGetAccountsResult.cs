/*
 * Pairs an account list with a count; nothing here keeps AccountCount equal to the list's length.
 */
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkGetAccountsResult
    {
        public int AccountCount { get; set; }
        public List<CyberArkAccount> Accounts { get; set; }
    }
}
