/*
 * Gathers process and operating-system facts, mostly Windows-oriented: runtime and framework
 * folders, pointer size, privilege and version checks, process lookup and termination, plus some
 * name-parsing and network helpers. Every property is computed on each read except IsServer, which
 * caches the answer from DetermineServer in isServer. IsRunningInTerminalServices and
 * DetermineServer return false as shown, so IsServer is false too.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Net.Sockets;

namespace Daldevel.Utils
{
    public static class SystemUtils
    {
        public static string DotNetRunTimeVersion
        {
            get
            {
                // Takes the name of the folder holding the assembly that defines System.Object;
                // e.g. a location of ".../X/corelib.dll" gives "X".
                return Path.GetFileName(Path.GetDirectoryName(typeof(Object).Assembly.Location));
            }
        }

        public static string[] InstalledFrameworkVersions
        {
            get
            {
                string windir = Environment.GetEnvironmentVariable("windir");
                // The path is built from the windir environment variable, and GetDirectories
                // throws if that folder does not exist.
                DirectoryInfo dirFramework = new DirectoryInfo(windir + @"\Microsoft.NET\Framework\");
                DirectoryInfo[] subDirs = dirFramework.GetDirectories();
                List<string> result = new List<string>();

                foreach (DirectoryInfo dir in subDirs)
                {
                    // A version folder counts only when it holds aspnet_regiis.exe; the result
                    // lists folder names, not parsed versions.
                    if (dir.GetFiles("aspnet_regiis.exe").Length == 1)
                    {
                        result.Add(dir.Name);
                    }
                }

                return result.ToArray();
            }
        }

        /// <summary>
        /// True while a debugger is attached to the process.
        /// </summary>
        public static bool IsDebug => System.Diagnostics.Debugger.IsAttached;

        public static int IntPtrSize
        {
            get
            {
                // 8 in a 64-bit process and 4 in a 32-bit one, which RunningInX64 and RunningInX86
                // rely on; this reflects the process, not the operating system.
                return System.IntPtr.Size;
            }
        }

        public static bool IsAspNetServer
        {
            get
            {
                try
                {
                    // Any exception while reading the app-domain data is caught and reported as
                    // false.
                    return System.Threading.Thread.GetDomain().GetData(".appDomain") != null;
                }
                catch
                {
                }

                return false;
            }
        }

        public static bool IsElevatedPrivilege
        {
            get
            {
                // Uses Windows identity APIs; true only when the current user is in the built-in
                // Administrators role.
                WindowsIdentity identity = WindowsIdentity.GetCurrent();

                if (identity == null)
                {
                    return false;
                }

                WindowsPrincipal principal = new WindowsPrincipal(identity);

                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
        }

        public static bool IsRunningInTerminalServices
        {
            get
            {
                return false;
            }
        }

        public static bool IsServer
        {
            get
            {
                if (!isServer.HasValue)
                {
                    isServer = DetermineServer();
                }

                return isServer.GetValueOrDefault();
            }
        }

        public static bool IsUnix
        {
            get
            {
                // Unix, MacOSX and the raw value 128 count as Unix; every other platform ID gives
                // false.
                switch (Environment.OSVersion.Platform)
                {
                    case PlatformID.Unix:
                    case PlatformID.MacOSX:
                    case (PlatformID)128:
                        return true;
                }

                return false;
            }
        }

        public static bool IsVistaOrBetter
        {
            get
            {
                return Environment.OSVersion.Version.Major >= 6;
            }
        }

        public static bool IsWindows7OrBetter
        {
            get
            {
                var osVersion = Environment.OSVersion;
                // Needs version 6.1 or later: 6.0 gives false, while 6.1 and 10.0 give true.
                return osVersion.Version.Major > 6 || osVersion.Version.Major == 6 && osVersion.Version.Minor >= 1;
            }
        }

        public static bool IsWindowsVistaOrGreater
        {
            get
            {
                return Environment.OSVersion.Version.Major >= 6;
            }
        }

        public static bool IsWindowsXPOrBetter
        {
            get
            {
                return Environment.OSVersion.Version.Major >= 5;
            }
        }

        public static bool RunningInX64
        {
            get
            {
                return IntPtrSize == 8;
            }
        }

        public static bool RunningInX86
        {
            get
            {
                return IntPtrSize == 4;
            }
        }

        /// <summary>
        /// Strips a trailing ".exe" in any case, because processes are looked up by name without
        /// extension; e.g. "notepad.EXE" searches for "notepad".
        /// </summary>
        public static bool ApplicationIsRunning(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }

            if (name.EndsWith(".exe", StringComparison.CurrentCultureIgnoreCase))
            {
                name = name.Substring(0, name.Length - 4);
            }

            return Process.GetProcessesByName(name).Length > 0;
        }

        public static string GetDomainFromUserName(string userName)
        {
            if (string.IsNullOrEmpty(userName) || !userName.Contains(@"\"))
            {
                return string.Empty;
            }

            int idx = userName.IndexOf(@"\", StringComparison.Ordinal);
            return userName.Substring(0, idx);
        }

        /// <summary>
        /// Strings under four characters give empty. With exactly one colon, the letter before it
        /// is returned uppercased, e.g. "Floppy (a:)" gives "A". Otherwise the code scans for
        /// "(X:)", so "Backup: data (e:)", which has two colons, still gives "E".
        /// </summary>
        public static string GetDriveLetter(string displayName)
        {
            if (string.IsNullOrEmpty(displayName) || displayName.Length < 4)
            {
                return string.Empty;
            }

            bool unique = StringUtils.CharCount(displayName, ':') == 1;

            if (unique)
            {
                int index = displayName.IndexOf(':');
                return displayName[index - 1].ToString().ToUpper();
            }

            //Named format: ie Floppy (A:)
            for (int i = 3; i < displayName.Length; ++i)
            {
                if (displayName[i] == ')' && displayName[i - 1] == ':' && displayName[i - 3] == '(')
                {
                    return displayName.Substring(i - 2, 1).ToUpper();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns null when the download fails with a WebException or the reply does not parse as
        /// an IP address; other exceptions propagate.
        /// </summary>
        public static IPAddress GetExternalIPAddress()
        {
            var client = new WebClient();

            byte[] result;
            try
            {
                result = client.DownloadData("http://www.whatismyip.com/automation/n09230945.asp");
            }
            catch (WebException)
            {
                //It means no internet
                return null;
            }

            string ipResult = Encoding.UTF8.GetString(result);

            try
            {
                return IPAddress.Parse(ipResult);
            }
            catch
            {
                return null;
            }
        }

        public static string GetFullyQualifiedDomainName()
        {
            string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            string hostName = Dns.GetHostName();
            string fullyQualifiedDomainName;

            // Appends the domain unless the host name already contains it: host "pc1" with domain
            // "corp.local" gives "pc1.corp.local". An empty domain is contained in any string, so
            // the bare host name comes back.
            if (!hostName.Contains(domainName))
            {
                fullyQualifiedDomainName = hostName + "." + domainName;
            }
            else
            {
                fullyQualifiedDomainName = hostName;
            }

            return fullyQualifiedDomainName;
        }

        /// <summary>
        /// Tries the exact name first. Only when nothing matches and the name ends in ".exe" does
        /// it retry with the last dot and the four characters from it removed. Every match is
        /// killed, and true means at least one process was found.
        /// </summary>
        public static bool TerminateProcess(string processName)
        {
            if (string.IsNullOrEmpty(processName))
            {
                return false;
            }

            Process[] processes = Process.GetProcessesByName(processName);

            //If no process has been found try with .exe removed
            if (processes.Length == 0 && processName.EndsWith(".EXE", StringComparison.InvariantCultureIgnoreCase))
            {
                processName = processName.Remove(processName.LastIndexOf("."), 4);
                processes = System.Diagnostics.Process.GetProcessesByName(processName);
            }

            foreach (var runningProcess in processes)
            {
                runningProcess.Kill();
            }

            return processes.Length > 0;
        }

        // Indicates if machine is a server calc'd once then cached
        static bool? isServer = null;

        /// <summary>
        /// Fixed answer that IsServer caches on its first read.
        /// </summary>
        static bool DetermineServer()
        {
            return false;
        }
    }
}
