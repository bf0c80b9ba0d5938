/*
 * Starts and queries an external password vault manager process, reached through
 * PasswordVaultManagerCredentialCommunicator. EnsureIsPresent finds the executable through the
 * installation path service, launches it, and polls IsActive until the process answers or the
 * configured delay runs out. GetEntries calls EnsureIsPresent first, then parses the "|"-separated
 * lines returned by GetItems into PVMInfo records, which GetName searches by ID. The launched
 * Process is kept in a static property so StopPVM can kill it later, and PVMStartedLocally records
 * that this class started the running instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;
using System.IO;
using System.Threading;
using Core.Remoting;
using Java.Security;
using Daldevel.Utils.Android;
using Core;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class PVMManager
    {
        /// <summary>
        /// UserAbort is returned when the launched process does not answer within the delay and is
        /// killed.
        /// </summary>
        public enum PasswordVaultManagerStatus
        {
            Running,
            NotRunning,
            UserAbort
        }

        public class PVMInfo
        {
            public PVMInfo(string id, string name, string userName) {
                ID = id;
                Name = name;
                UserName = userName;
            }

            public string ID { get; set; }
            public string Name { get; set; }
            public string UserName { get; set; }
        }

        /// <summary>
        /// Holds the last process launched by EnsureIsPresent; each new launch overwrites it.
        /// </summary>
        static Process pvmProcess { get; set; }

        static bool pvmStartedLocally { get; set; }
        public static bool PVMStartedLocally
        {
            get
            {
                return pvmStartedLocally;
            }
            set
            {
                pvmStartedLocally = value;
            }
        }

        /// <summary>
        /// Returns Running without launching anything when the vault already answers or when the
        /// ensure-present option is off, so Running alone does not prove the vault is reachable.
        /// </summary>
        public static PasswordVaultManagerStatus EnsureIsPresent()
        {
            if (IsActive() || !Kernel.OptionService.Options.EnsurePasswordVaultManagerPresent)
            {
                return PasswordVaultManagerStatus.Running;
            }

            // Find the folder
            string path = Kernel.InstallationPathService.GetPath(PasswordVaultManagerCredentialResolverConnectionTypeDescriptor.ApplicationName, true, true, false);

            // Find the executable
            string exe = FileUtils.Combine(path, PasswordVaultManagerCredentialResolverConnectionTypeDescriptor.ApplicationFileName);

            // Doesnt exist?
            if (!File.Exists(exe))
            {
                // No path?
                if (string.IsNullOrEmpty(path))
                {
                    // configure the path
                    if (!Kernel.InstallationPathService.EnsureConfigured(PasswordVaultManagerCredentialResolverConnectionTypeDescriptor.ApplicationName, true))
                    {
                        return PasswordVaultManagerStatus.NotRunning;
                    }
                    path = Kernel.InstallationPathService.GetPath(PasswordVaultManagerCredentialResolverConnectionTypeDescriptor.ApplicationName, true, true, false);
                    exe = FileUtils.Combine(path, PasswordVaultManagerCredentialResolverConnectionTypeDescriptor.ApplicationFileName);
                }
            }

            // This check runs again after the optional configuration step; if the executable is
            // still missing, the result is NotRunning.
            if (!File.Exists(exe))
            {
                return PasswordVaultManagerStatus.NotRunning;
            }

            try
            {
                pvmProcess = Process.Start(exe);

                // Polls once per second, up to KeePassDelay times, blocking the calling thread; a
                // delay of 5 means five probes over about five seconds.
                int i = 0;
                int delay = Kernel.OptionService.KeePassDelay;
                while (i < delay)
                {
                    if (IsActive())
                    {
                        // The flag is set only when the process launched here has answered.
                        PVMStartedLocally = true;
                        return PasswordVaultManagerStatus.Running;
                    }

                    i++;
                    Thread.Sleep(1000);
                }

                // The process may already have exited, so HasExited is checked before Kill.
                if (pvmProcess != null)
                {
                    if (!BusinessHelper.HasExited(pvmProcess))
                    {
                        pvmProcess.Kill();
                    }
                }

                return  PasswordVaultManagerStatus.UserAbort;

            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return PasswordVaultManagerStatus.NotRunning;
            }
        }

        public static PVMInfo[] GetEntries()
        {
            PasswordVaultManagerStatus status = EnsureIsPresent();

            List<PVMInfo> list = new List<PVMInfo>();

            try
            {
                string entries = PasswordVaultManagerCredentialCommunicator.GetItems();

                if (!string.IsNullOrEmpty(entries))
                {
                    // Splits the reply on newlines and drops empty lines, so each non-empty line
                    // becomes one record.
                    foreach (string entry in entries.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Ampersand codes become the character before splitting on '|'. For
                        // example, "id1|bob|Server" splits into three fields, and any missing
                        // trailing field stays an empty string.
                        var splitType = entry.Replace(Constants.AmpersandCode, Constants.AmpersandCharacter).Split(new char[] { '|' });

                        var userName = string.Empty;

                        if (splitType.Length > 0)
                        {
                            var id = splitType[0];

                            if (splitType.Length > 1)
                            {
                                // The second field has its ampersands turned back into the code
                                // after the split.
                                userName = splitType[1].Replace(Constants.AmpersandCharacter, Constants.AmpersandCode);
                            }

                            string name = string.Empty;
                            if (splitType.Length > 2)
                            {
                                name = splitType[2];
                            }
                            list.Add(new PVMInfo(id, userName, name));
                        }
                    }
                }
            }
            catch (System.Runtime.Remoting.RemotingException ex)
            {
                // A remoting failure shows an error message, and other exceptions are logged
                // silently; in both cases the records parsed before the failure are still
                // returned.
                LogManager.LogDebug(ex);
                Kernel.UIService.ShowErrorMessage(MsgResources.UnableToCommunicateWithPassswordVaultManagerPleaseVerifyDatabaseIsOpened, false);

            }
            catch (Exception ex)
            {
                LogManager.LogSilentError(ex);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Each call fetches the full list again, which may also start the vault manager. IDs are
        /// compared case-insensitively, and the result is null when uuid is empty or nothing
        /// matches.
        /// </summary>
        public static string GetName(string uuid)
        {
            if (string.IsNullOrEmpty(uuid))
            {
                return null;
            }

            PVMInfo[] entries = PVMManager.GetEntries();

            foreach (PVMInfo e in entries)
            {
                if (e.ID.ToUpper() == uuid.ToUpper())
                {
                    return Normalize(e.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Any exception from GetItems is logged at debug level and reported as inactive.
        /// </summary>
        public static bool IsActive()
        {
            try
            {
                PasswordVaultManagerCredentialCommunicator.GetItems();
                return true;
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
                return false;
            }
        }

        /// <summary>
        /// A null or empty value is returned unchanged.
        /// </summary>
        public static string Normalize(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace(Constants.AmpersandCode, Constants.AmpersandCharacter);
        }

        /// <summary>
        /// Does nothing if no process was started here or if it has already exited.
        /// </summary>
        public static void StopPVM()
        {
            if (pvmProcess != null)
            {
                if (!BusinessHelper.HasExited(pvmProcess))
                {
                    pvmProcess.Kill();
                    PVMStartedLocally = false;
                }
            }
        }
    }
}
