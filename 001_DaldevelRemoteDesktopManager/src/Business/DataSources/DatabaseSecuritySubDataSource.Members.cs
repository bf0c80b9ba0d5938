namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    // The texts this class's queries and parameter names are read from are hidden in the first
    // commit: each field below stands in for one of them. Like the hidden-string routine's
    // stand-in it decodes nothing, so a field holds its own name.
    public partial class DatabaseSecuritySubDataSource
    {
        private const string _probe_0_GuDIfdRJ88H6I = nameof(_probe_0_GuDIfdRJ88H6I);
        private const string _probe_0_ckLVjg = nameof(_probe_0_ckLVjg);
        private const string _probe_0_q5wHQpV6Ij = nameof(_probe_0_q5wHQpV6Ij);
        private const string _probe_0_skQppwM = nameof(_probe_0_skQppwM);
        private const string _probe_0_svtGMFRaDvZ = nameof(_probe_0_svtGMFRaDvZ);
        private const string _probe_11_pz8ttUPyV4 = nameof(_probe_11_pz8ttUPyV4);
        private const string _probe_15_7U4EvM1AMxzC = nameof(_probe_15_7U4EvM1AMxzC);
        private const string _probe_1_4QRAliaO3 = nameof(_probe_1_4QRAliaO3);
        private const string _probe_1_YcNEyRNAqbJb = nameof(_probe_1_YcNEyRNAqbJb);
        private const string _probe_1_ntmiA7xslXV9p18be = nameof(_probe_1_ntmiA7xslXV9p18be);
        private const string _probe_1_vZp9yI0dI5iMwSRpMkZ = nameof(_probe_1_vZp9yI0dI5iMwSRpMkZ);
        private const string _probe_2_pwGWzUkQAgnJE = nameof(_probe_2_pwGWzUkQAgnJE);
        private const string _probe_35_XklOieySusi = nameof(_probe_35_XklOieySusi);
        private const string _probe_37_3GKeH43hL7NWgn = nameof(_probe_37_3GKeH43hL7NWgn);
        private const string _probe_3_Lx0pEEUEi82BlI79 = nameof(_probe_3_Lx0pEEUEi82BlI79);
        private const string _probe_3_xR1P3PLhZK3ExWzNx = nameof(_probe_3_xR1P3PLhZK3ExWzNx);
        private const string _probe_49_UGMBkp = nameof(_probe_49_UGMBkp);
        private const string _probe_5_uUwlHhawiov9 = nameof(_probe_5_uUwlHhawiov9);
        private const string _probe_5_vzDlJOEkaKABT9f4h = nameof(_probe_5_vzDlJOEkaKABT9f4h);
        private const string _probe_70_Z0vtaRnaof3oC = nameof(_probe_70_Z0vtaRnaof3oC);
        private const string _probe_7_PhwR8dBMXQ = nameof(_probe_7_PhwR8dBMXQ);

        /// <summary>Prepares a login name for the server; the server kinds that need it override this.</summary>
        internal virtual string ProcessPassword(string value)
        {
            return value;
        }

        /// <summary>Checks the offline login of a user; no offline login is accepted unless a server kind checks it.</summary>
        internal virtual bool ValidateOfflineLogin(SecurityInfo securityInfo)
        {
            return false;
        }
    }
}
