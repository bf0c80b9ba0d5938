/*
 * Static helpers for a remote-desktop client on Android. They turn host strings between
 * "host:port", bracketed IPv6 "[addr]:port" and scoped "addr%iface:port" forms, split backslash
 * paths, turn a DateFilter into a start and end date, and read or write object properties by name
 * through reflection, converting string values to the property's type. Other helpers launch mail,
 * map, chat and command-line targets. No state is kept in the class itself; options, the primary
 * network interface, error display and logging all come from the shared Kernel services and
 * LogManager. FormatIPv6 and TrimNetworkInterface convert between the bracketed and the scoped
 * address forms, and ExtractPort, TrimPort and ExtractNetworkInterface each read one part of
 * either form. Members that need the Windows registry, domains or desktop shortcuts throw
 * PlatformNotSupportedException.
 */
#region

using Android.Content;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Web;
using Android.App;
using Daldevel.Compression;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;
using Debug = System.Diagnostics.Debug;
using XamarinIntent = Android.Content.Intent;

using XamarinApplication = Android.App.Application;

#endregion

namespace Daldevel.RemoteDesktopManager.Business
{
    public static class BusinessHelper
    {
        private const string UninstallRegistryKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        /// <summary>
        /// Managed heap size in whole mebibytes, found by integer division of bytes: 52,428,800
        /// bytes gives 50. Passing false to GC.GetTotalMemory reads the current size without
        /// forcing a collection first.
        /// </summary>
        public static int CurrentMemoryUsage
        {
            get { return (int)(GC.GetTotalMemory(false) / 1024 / 1024); }
        }

        /// <summary>
        /// Appends the port after the host, after the closing bracket of an IPv6 address too: for
        /// example, "[fe80::1]" with 22 gives "[fe80::1]:22". A port of 0 leaves the host unchanged.
        /// </summary>
        public static string AddPortToHost(this string host, int port)
        {
            // A port of 0 skips the append; any other value, negative ones included, is added
            // after a colon with no check for a port already in the string, so "srv" with 3389
            // gives "srv:3389".
            if (port != 0)
            {
                host = host + ":" + port.ToString();
            }

            return host;
        }

        /// <summary>
        /// Replaces any port already in the host with the given one. For example, "srv:22" with
        /// 3389 becomes "srv:3389", and "[fe80::1]:22" with 0 becomes "[fe80::1]". Null or empty
        /// input is returned as is.
        /// </summary>
        public static string BuildHost(string host, int port)
        {
            if (string.IsNullOrEmpty(host))
            {
                return host;
            }

            // Stripping first keeps the result from carrying two ports; TrimPort handles both the
            // plain and the bracketed IPv6 forms.
            host = TrimPort(host);

            if (port > 0)
            {
                host = host + ":" + port.ToString();
            }

            return host;
        }

        public static void CreateDesktopShortcut(Connection connection)
        {
            // Desktop shortcuts are not available on this platform, so every call throws.
            throw new PlatformNotSupportedException();
        }

        public static string ExpandVariables(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // Replaces %NAME% tokens with values from the process environment; null or empty input
            // is returned unchanged before the call.
            return Environment.ExpandEnvironmentVariables(value);
        }

        /// <summary>
        /// Returns the scope name after '%' in an IPv6 address, cut off at the first ':' that
        /// follows. For "fe80::1%eth1:22" the result is "eth1". It returns an empty string when
        /// there is no scope, when the address is not IPv6, or when the scope equals the primary
        /// interface, so callers only get an interface that differs from the default.
        /// </summary>
        public static string ExtractNetworkInterface(string address)
        {
            string primaryInterface = Kernel.NetworkService.GetPrimaryNetworkInterface();

            if (string.IsNullOrEmpty(address))
            {
                return string.Empty;
            }

            int index = address.LastIndexOf("%");

            // A '%' as the last character leaves no interface name to read, so that case is
            // handled the same as no '%' at all.
            if (index == -1 || address.Length <= index + 1)
            {
                return string.Empty;
            }

            string ipOnly = address.Substring(0, index);

            // IPAddress.Parse throws a FormatException when the text before '%' is not a valid
            // address, for example when it still has square brackets.
            if (IPAddress.Parse(ipOnly).AddressFamily != AddressFamily.InterNetworkV6)
            {
                return string.Empty;
            }

            string intface = address.Substring(index + 1);

            string result;

            // Any ':' after the scope starts a port, so only the text before it is the interface
            // name.
            int splitIndex = intface.IndexOf(":");

            if (splitIndex != -1)
            {
                result = intface.Substring(0, splitIndex);
            }
            else
            {
                result = intface;
            }

            if (result == primaryInterface)
            {
                return string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Reads the port number from a host string, or returns defaultValue when none can be
        /// parsed. "host:3389" gives 3389, and "[fe80::1]:22" gives 22.
        /// </summary>
        public static int ExtractPort(string address, int defaultValue = -1)
        {
            if (string.IsNullOrEmpty(address))
            {
                return defaultValue;
            }

            // More than two colons is taken as an IPv6 address; the port is then only read after a
            // closing bracket, because the colons inside the address would otherwise be read as a
            // port separator.
            if (StringUtils.IndexOfAll(address, ":").Length > 2)
            {
                int rightSquareBracketIndex = address.LastIndexOf("]");

                if (rightSquareBracketIndex == -1)
                {
                    return defaultValue;
                }

                var secondAfterRightSquareBracket = rightSquareBracketIndex + 1;

                // A ']' at the end, or one not followed by ':', means a bracketed address with no
                // port; "[fe80::1]" returns defaultValue.
                if (secondAfterRightSquareBracket >= address.Length || address[secondAfterRightSquareBracket] != ':')
                {
                    return defaultValue;
                }

                int residual;

                // The text starts two characters after the bracket, past the "]:" pair. For
                // "[fe80::1]:22" the bracket is at 8, so parsing starts at 10 and reads "22".
                if (int.TryParse(address.Substring(rightSquareBracketIndex + 2), out residual))
                {
                    return residual;
                }

                return defaultValue;
            }
            else
            {
                // With two or fewer colons, the text after the last colon is the port; text that
                // does not parse as an int, such as "host:abc", returns defaultValue.
                int index = address.LastIndexOf(":");

                if (index < 0)
                {
                    return defaultValue;
                }

                int port;

                if (int.TryParse(address.Substring(index + 1), out port))
                {
                    return port;
                }

                return defaultValue;
            }
        }

        /// <summary>
        /// Turns a bracketed IPv6 address into the scoped form, adding the primary interface where
        /// the closing bracket stood. With interface "eth0", "[fe80::1]:22" becomes
        /// "fe80::1%eth0:22". Addresses with two or fewer colons are returned unchanged.
        /// TrimNetworkInterface does the reverse.
        /// </summary>
        public static string FormatIPv6(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return address;
            }

            if (StringUtils.IndexOfAll(address, ":").Length > 2)
            {
                string rep = address;

                // The leading bracket is removed before the search, so the index of ']' found
                // below is already correct for the shorter string and becomes the place where the
                // scope is inserted.
                if (rep[0] == '[')
                {
                    rep = rep.Substring(1);
                }

                int index = rep.LastIndexOf("]");

                // An IPv6 address without brackets is returned without its leading '[' (if it had
                // one) and no scope is added.
                if (index == -1)
                    return rep;

                rep = rep.Remove(index, 1);

                string networkInterface = Kernel.NetworkService.GetPrimaryNetworkInterface();

                // With no primary interface known, the bracket is removed and no '%' suffix is
                // added.
                if (!string.IsNullOrWhiteSpace(networkInterface))
                {
                    rep = rep.Insert(index, "%" + networkInterface);
                }

                return rep;
            }

            return address;
        }

        public static T[] GetArrayFromWeb<T>(string url)
        {
            // Downloading typed arrays is not available on this platform; every call throws.
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Splits on backslashes only, not on '/'. "C:\a\b.exe" gives "C:\a", a path ending in a
        /// backslash is returned whole, and a path with no backslash gives an empty string.
        /// </summary>
        public static string GetDirectoryName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return path;
            }

            if (path.EndsWith("\\"))
            {
                return path;
            }

            var lastIndexOf = path.LastIndexOf("\\");

            if (lastIndexOf < 0)
            {
                return string.Empty;
            }

            return path.Substring(0, lastIndexOf);
        }

        public static string[] GetDomains()
        {
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Gives the inclusive end of the date range chosen by the filter, using the local clock.
        /// The rolling ranges end at the end of today, LastWeek ends at the end of yesterday, and
        /// Custom uses the end of the given day. A Custom filter with no date, or any filter not
        /// listed, gives null. GetStartDate gives the matching start.
        /// </summary>
        public static DateTime? GetEndDate(DateFilter dateFilter, DateTime? customEndDateTime = null)
        {
            switch (dateFilter)
            {
                case DateFilter.LastMonth:
                    return DateUtils.GetEndOfLastMonth(DateTime.Now);

                case DateFilter.ThisMonth:
                    return DateUtils.GetEndOfMonth(DateTime.Now);

                case DateFilter.Last7Days:
                case DateFilter.Last30Days:
                case DateFilter.Last3Month:
                case DateFilter.Last6Month:
                case DateFilter.Last12Month:
                    return DateUtils.GetEndOfDay(DateTime.Now);

                case DateFilter.LastWeek:
                    var lastWeekEnd = DateTime.Now;
                    return DateUtils.GetEndOfDay(lastWeekEnd.AddDays(-1));

                case DateFilter.Today:
                    return DateUtils.GetEndOfDay(DateTime.Now);

                case DateFilter.Last24H:
                    var last24HourEnd = DateTime.Now;
                    return DateUtils.GetEndOfDay(last24HourEnd.AddDays(-1));

                case DateFilter.Custom:
                    return customEndDateTime == null ? (DateTime?)null : DateUtils.GetEndOfDay(customEndDateTime.GetValueOrDefault());
            }

            return null;
        }

        /// <summary>
        /// The counterpart of GetDirectoryName: "C:\a\b.exe" gives "b.exe", a trailing backslash
        /// gives an empty string, and a path with no backslash is returned whole.
        /// </summary>
        public static string GetFileName(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                return string.Empty;
            }

            if (path.EndsWith("\\"))
            {
                return string.Empty;
            }

            var lastIndexOf = path.LastIndexOf("\\");

            if (lastIndexOf < 0)
            {
                return path;
            }

            return path.Substring(lastIndexOf + 1, path.Length - lastIndexOf - 1);
        }

        public static Process GetLatestProcess(string processName)
        {
            return GetLatestProcess(processName, null);
        }

        /// <summary>
        /// Among processes with the given name, returns the one with the latest StartTime, or
        /// defaultProcess when none is running. Reading StartTime can throw for processes the
        /// caller may not inspect, and this method does not catch that.
        /// </summary>
        public static Process GetLatestProcess(string processName, Process defaultProcess)
        {
            Process target = defaultProcess;

            Process[] processes = System.Diagnostics.Process.GetProcessesByName(processName);

            if (processes.Length > 0)
            {
                Process process = processes[0];

                for (int index = 0; index < processes.Length; index++)
                {
                    Process proc = processes[index];

                    if (proc.StartTime > process.StartTime)
                    {
                        process = proc;
                    }
                }

                target = process;
            }

            return target;
        }

        /// <summary>
        /// Joins the street, postal code and city with ", " and skips empty parts. The joined text
        /// is URL-encoded in UTF-8 and used as the map query. OpenMap builds the same address query
        /// and opens it.
        /// </summary>
        public static string GetMapUrl(string addressBase, string zipCode, string city)
        {
            var map = addressBase;

            if (!string.IsNullOrEmpty(zipCode))
            {
                map += ", " + zipCode;
            }

            if (!string.IsNullOrEmpty(city))
            {
                map += ", " + city;
            }

            map = HttpUtility.UrlEncode(map, Encoding.UTF8);

            return "https://maps.google.com/maps?q={0}&iwloc=A&hl=en".Replace("{0}", map).Replace("{1}", "iwloc=A");
        }

       
        /// <summary>
        /// Fills the {address}, {subject} and {body} placeholders of the user's mail handler
        /// template and opens the result as a URI. The values are put in without URI escaping.
        /// Returns true only when an activity was found and started.
        /// </summary>
        public static bool CustomMailTo(string email, string subject, string body)
        {
            var mailtoFormat = Kernel.OptionService.CustomEmailProtocolHandler
                .Replace("{address}", email)
                .Replace("{subject}", subject)
                .Replace("{body}", body);

            try
            {
                var uri = Android.Net.Uri.Parse(mailtoFormat);
                var intent = new XamarinIntent(XamarinIntent.ActionView, uri);
                // Starting an activity from the application context, not from an Activity, needs
                // the NewTask flag on Android.
                intent.SetFlags(ActivityFlags.NewTask);
                
                // When no app handles the URI, the method returns false without showing a message;
                // the error message is only for exceptions.
                if (intent.ResolveActivity(Kernel.ApplicationService.PackageManager?? XamarinApplication.Context.PackageManager) != null)
                {
                    XamarinApplication.Context.StartActivity(intent);
                    return true;
                }
            }
            catch (Exception exception)
            {
                LogManager.LogSilentErrorWithoutErrorHandling(exception);
                Kernel.UIService.ShowErrorMessage(MsgResources.UnableToOpenAnErrorHasOccured);
            }
            return false;
        }

        public static T GetObjectFromWeb<T>(string url) where T : new()
        {
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Reads propertyName from source, or first from the object held in the property
        /// containerName when one is given. A null source or container gives null. Only the final
        /// read is inside the try, so a failure while reading the container is not caught here.
        /// </summary>
        public static object GetProperty(object source, string containerName, string propertyName)
        {
            if (source == null)
            {
                return null;
            }

            object tmpContainer = source;

            if (!string.IsNullOrEmpty(containerName))
            {
                // The debug-level flag is passed through to ReflectionUtils unchanged.
                tmpContainer = ReflectionUtils.GetPropertyValue(source, containerName, Kernel.OptionService.IsDebugLevel(DebugLevel.Debug));
            }

            if (tmpContainer == null)
            {
                return null;
            }

            try
            {
                return ReflectionUtils.GetPropertyValue(tmpContainer, propertyName, Kernel.OptionService.IsDebugLevel(DebugLevel.Debug));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same container lookup as GetProperty, but returns the declared type of the property
        /// instead of its value. A null container, or any failure to find the property, gives null.
        /// </summary>
        public static Type GetPropertyType(object source, string containerName, string propertyName)
        {
            if (source == null)
            {
                return null;
            }

            object tmpContainer = source;

            if (!string.IsNullOrEmpty(containerName))
                tmpContainer = ReflectionUtils.GetPropertyValue(source, containerName, Kernel.OptionService.IsDebugLevel(DebugLevel.Debug));

            if (tmpContainer == null)
            {
                return null;
            }

            try
            {
                return ReflectionUtils.GetPropertyPropertyInfo(tmpContainer, propertyName).PropertyType;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Looks up by display name only, not by publisher; like the overload it calls, it throws
        /// on this platform.
        /// </summary>
        public static string GetRegistryInstallPath(string applicationName, string defaultPath)
        {
            var installPath = GetRegistryInstallPath(applicationName, true, false, defaultPath);

            return installPath;
        }

        public static string GetRegistryInstallPath(string applicationName, bool checkDisplayName, bool checkPublisher, string defaultPath)
        {
            throw new PlatformNotSupportedException();
        }

        public static string GetRegistryInstallPathWow64(string applicationName, bool checkDisplayName, bool checkPublisher, string defaultPath)
        {
            throw new PlatformNotSupportedException();
        }

        public static string GetRegistryInstallServicePath(string name)
        {
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Returns true and sets the out address when serverNameOrURL is an IP literal or resolves
        /// through DNS. With one DNS result, it is used whatever its family. With several, the
        /// first IPv4 address wins, and a list holding only IPv6 addresses returns false with a
        /// null address.
        /// </summary>
        public static bool GetResolvedConnecionIPAddress(string serverNameOrURL, out IPAddress resolvedIPAddress)
        {
            bool result = false;
            IPAddress resolvedIPAddressResult = null;

            try
            {
                if (IPAddress.TryParse(serverNameOrURL, out resolvedIPAddressResult))
                {
                    result = true;
                }
                else
                {
                    //---get IP address from the DNS ---
                    IPHostEntry resolvedDNS = Dns.GetHostEntry(serverNameOrURL);
                    if (resolvedDNS != null)
                    {
                        if (resolvedDNS.AddressList != null)
                        {
                            if (resolvedDNS.AddressList.Length > 0)
                            {
                                if (resolvedDNS.AddressList.Length == 1)
                                {
                                    resolvedIPAddressResult = resolvedDNS.AddressList[0];
                                    result = true;
                                }
                                else
                                {
                                    foreach (IPAddress ipAddr in resolvedDNS.AddressList)
                                    {
                                        if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                                        {
                                            resolvedIPAddressResult = ipAddr;
                                            result = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup failures, such as an unknown host, are logged and give false with a null
                // address. The inner catch keeps a logging failure from escaping.
                try
                {
                    LogManager.LogSilentError(ex);
                    resolvedIPAddressResult = null;
                    result = false;
                }
                catch
                {
                }
            }
            finally
            {
                // Assigned in finally so the out parameter is set on every path, including the one
                // through the catch.
                resolvedIPAddress = resolvedIPAddressResult;
            }

            return result;
        }

        /// <summary>
        /// Start of the range for each filter, at the start of a local day. Rolling ranges count
        /// today, so Last7Days starts 6 days back and Last30Days 29 days back; on a Wednesday,
        /// Last7Days runs from last Thursday 00:00 to Wednesday's end. The month filters use fixed
        /// day counts (90, 180, 365), not calendar months. LastWeek starts 7 days back and, with
        /// GetEndDate, ends at the end of yesterday.
        /// </summary>
        public static DateTime? GetStartDate(DateFilter dateFilter, DateTime? customStartDate = null)
        {
            switch (dateFilter)
            {
                case DateFilter.LastMonth:
                    return DateUtils.GetStartOfLastMonth(DateTime.Now);

                case DateFilter.ThisMonth:
                    return DateUtils.GetStartOfMonth(DateTime.Now);

                case DateFilter.LastWeek:
                    var lastWeekStart = DateTime.Now;
                    return DateUtils.GetStartOfDay(lastWeekStart.AddDays(-7));

                case DateFilter.Today:
                    return DateUtils.GetStartOfDay(DateTime.Now);

                case DateFilter.Last24H:
                    var last24HourStart = DateTime.Now;
                    return DateUtils.GetStartOfDay(last24HourStart.AddDays(-1));

                case DateFilter.Custom:
                    return (customStartDate == null) ? (DateTime?)null : DateUtils.GetStartOfDay(customStartDate.GetValueOrDefault());

                case DateFilter.Last7Days:
                    var last7Days = DateTime.Now;
                    return DateUtils.GetStartOfDay(last7Days.AddDays(-6));

                case DateFilter.Last30Days:
                    var last30Days = DateTime.Now;
                    return DateUtils.GetStartOfDay(last30Days.AddDays(-29));

                case DateFilter.Last3Month:
                    var last3MonthStart = DateTime.Now;
                    return DateUtils.GetStartOfDay(last3MonthStart.AddDays(-90));

                case DateFilter.Last6Month:
                    var last6MonthStart = DateTime.Now;
                    return DateUtils.GetStartOfDay(last6MonthStart.AddDays(-180));

                case DateFilter.Last12Month:
                    var last12MonthStart = DateTime.Now;
                    return DateUtils.GetStartOfDay(last12MonthStart.AddDays(-365));
            }

            return null;
        }

        public static string GetUserFullName(string domain, string username)
        {
            if (string.IsNullOrEmpty(domain))
            {
                return username;
            }

            if (string.IsNullOrEmpty(username))
            {
                return string.Empty;
            }

            if (username.Contains("\\"))
            {
                return username;
            }

            return domain + "\\" + username;
        }

        /// <summary>
        /// For a ".rdmz" URL the download is a zip archive. The entry read from it has the same
        /// file name with the ".rdm" extension, lowercased: ".../Data.rdmz" reads the entry
        /// "data.rdm". Any other URL is read as text directly.
        /// </summary>
        public static string GetXmlStringFromWeb(string url)
        {
            if (url.ToLower().EndsWith(".rdmz"))
            {
                Stream fileStream = StreamUtils.ReadFileStreamFromWeb(url, true);

                string file = url.ToLower().Replace(".rdmz", ".rdm");

                file = Path.GetFileName(file);

                return ZipHelper.GetFileInZipStream(fileStream, file);
            }
            else
            {
                return StreamUtils.ReadFileContentFromWeb(url, true);
            }
        }

        /// <summary>
        /// A null process counts as exited. The current process always counts as running. If the
        /// status cannot be read, the process is taken as still running and false is returned.
        /// </summary>
        public static bool HasExited(Process process)
        {
            if (process == null)
            {
                return true;
            }

            try
            {
                if (process.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                {
                    return process.HasExited;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsValidWakeOnLanBroadcast(string wakeOnLANBroadcastIPAddress)
        {
            IPAddress wakeOnLanBroadcast;

            return IsValidWakeOnLanBroadcast(wakeOnLANBroadcastIPAddress, out wakeOnLanBroadcast);
        }

        /// <summary>
        /// The out address is IPAddress.None when the input is empty. IPAddress.TryParse sets it to
        /// null when the text does not parse, so callers must check the return value before using
        /// it.
        /// </summary>
        public static bool IsValidWakeOnLanBroadcast(string wakeOnLANBroadcastIPAddress, out IPAddress ipaddress)
        {
            IPAddress tmpIPAddress = IPAddress.None;

            ipaddress = tmpIPAddress;

            if (string.IsNullOrEmpty(wakeOnLANBroadcastIPAddress))
            {
                return false;
            }

            return IPAddress.TryParse(wakeOnLANBroadcastIPAddress, out ipaddress);
        }

        /// <summary>
        /// Builds "mailto:address?subject=...&amp;body=..." with only the parts that are not empty,
        /// and hands it to the shell. The '?' is added even when neither part is present. Launch
        /// failures are ignored and not reported.
        /// </summary>
        public static void MailTo(string email, string subject, string body)
        {
            string parameters = string.Empty;

            if (!string.IsNullOrEmpty(subject))
            {
                parameters = parameters + "subject=" + Uri.EscapeUriString(subject);
            }

            if (!string.IsNullOrEmpty(body))
            {
                if (!string.IsNullOrEmpty(parameters))
                {
                    parameters += "&";
                }

                parameters = parameters + "body=" + Uri.EscapeUriString(body);
            }

            string mailto = "mailto:" + email + "?" + parameters;

            try
            {
                Process.Start(new ProcessStartInfo(mailto) { UseShellExecute = true });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the same URL-encoded address query as GetMapUrl and opens it through the tracking
        /// service instead of returning it.
        /// </summary>
        public static void OpenMap(string addressBase, string zipCode, string city)
        {
            string map = addressBase;

            if (!string.IsNullOrEmpty(zipCode))
            {
                map += ", " + zipCode;
            }

            if (!string.IsNullOrEmpty(city))
            {
                map += ", " + city;
            }

            map = HttpUtility.UrlEncode(map, Encoding.UTF8);

            var uri = "https://maps.google.com/maps?q={0}&iwloc=A&hl=en".Replace("{0}", map);
            uri = uri.Replace("{1}", "iwloc%3DA");

            Kernel.TrackingService.OpenUrl(uri);
        }

        /// <summary>
        /// Runs a command line split into an executable and its arguments, with variables expanded
        /// in both. Empty or blank input does nothing. timeout and pause are in seconds. Any
        /// failure, including a start or wait error, is logged and shown to the user with the
        /// executable and arguments in the message, so the method itself never throws.
        /// </summary>
        public static void RunCommandLine(string commandLine, bool useDefaultWorkingDirectory, string workingDirectory, bool waitForExit, int timeout, bool runAsAdmin, bool runIn64Bits, bool useShellExecute, int pause, int waitBeforeStart = 0)
        {
            string executable = null;
            string parameters = null;

            string cmd = StringUtils.NullToEmpty(commandLine).Trim();

            if (string.IsNullOrEmpty(cmd))
            {
                return;
            }

            string[] parameterList = null;

            try
            {
                parameterList = FileUtils.SplitExecutableAndParams(cmd);
                // When the splitter returns no parts, the whole trimmed command is used as the
                // executable with no arguments.
                if (parameterList.Length == 0)
                {
                    executable = cmd;
                }
                else
                {
                    executable = parameterList[0];
                }

                if (parameterList.Length > 1)
                {
                    parameters = VariableManager.ExpandVariables(parameterList[1]);
                }

                if (parameters != null)
                {
                    parameters = VariableManager.ExpandVariables(parameters);
                }

                // Quotes are removed before the ".\" check and the full-path lookup below, and are
                // added back afterwards, so a path with spaces stays one token for
                // ProcessStartInfo.
                executable = StringUtils.RemoveQuotes(VariableManager.ExpandVariables(executable));

                if (executable.StartsWith(@".\"))
                {
                    // A path starting with ".\" is resolved against the process's current
                    // directory, not against the working directory chosen below.
                    executable = Path.GetFullPath(executable);
                }

                executable = StringUtils.EnsureQuote(executable);

                ProcessStartInfo processStartInfo = new ProcessStartInfo(executable, parameters);

                processStartInfo.UseShellExecute = useShellExecute;

                string exePath;

                if (useDefaultWorkingDirectory)
                {
                    exePath = FileUtils.GetFullPath(StringUtils.RemoveQuotes(executable));
                    if (!string.IsNullOrEmpty(exePath))
                    {
                        // With the default working directory, the process starts in the folder of
                        // the resolved executable; when the path cannot be resolved, the working
                        // directory is left unset.
                        processStartInfo.WorkingDirectory = StringUtils.NullToEmpty(Path.GetDirectoryName(exePath));
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(workingDirectory))
                    {
                        processStartInfo.WorkingDirectory = StringUtils.RemoveQuotes(workingDirectory);
                    }
                }

                Process process = Process.Start(processStartInfo);

                if (waitForExit)
                {
                    // The wait is limited: the method returns after timeout seconds even if the
                    // process is still running. It does not kill the process.
                    process.WaitForExit(timeout * 1000);
                }

                if (pause > 0)
                {
                    Kernel.UIService.Sleep(pause * 1000);
                }
            }
            catch (Exception e)
            {
                LogManager.LogInfo(e.ToString());
                Kernel.UIService.ShowErrorMessage(string.Format(MsgResources.UnableToExecuteTheCommandLineXWithArgumentYCrLfCrLfZ, executable, parameters, e.Message), false);
            }
        }

        /// <summary>
        /// Asks for elevation through the "runas" verb; a Verb only takes effect when the shell
        /// starts the process, so UseShellExecute is forced to true here. A null argument is
        /// ignored.
        /// </summary>
        public static void SetProcessStartInfoForRunAsAdmin(ProcessStartInfo processStartInfo)
        {
            if (processStartInfo == null)
            {
                return;
            }

            processStartInfo.UseShellExecute = true;
            processStartInfo.Verb = "runas";
        }

        public static bool SetProperty(object source, string propertyName, object value)
        {
            return SetProperty(source, null, propertyName, value);
        }

        /// <summary>
        /// Finds the target the same way GetProperty does and then calls TrySetProperyValue, which
        /// converts string values to the property's type. The debug-level flag decides whether a
        /// missing property throws or returns false.
        /// </summary>
        public static bool SetProperty(object source, string containerName, string propertyName, object value)
        {
            if (source == null)
            {
                return false;
            }

            object tmpContainer = source;

            if (!string.IsNullOrEmpty(containerName))
            {
                tmpContainer = ReflectionUtils.GetPropertyValue(source, containerName, Kernel.OptionService.IsDebugLevel(DebugLevel.Debug));
            }

            if (tmpContainer == null)
            {
                return false;
            }

            return TrySetProperyValue(tmpContainer, propertyName, value, Kernel.OptionService.IsDebugLevel(DebugLevel.Debug));
        }

        /// <summary>
        /// Sets the value through ReflectionUtils without converting strings. Any exception while
        /// setting is logged and gives false instead of reaching the caller.
        /// </summary>
        public static bool SetPropertyDirect(object source, string containerName, string propertyName, object value)
        {
            if (source == null)
            {
                return false;
            }

            object tmpContainer = source;

            bool debug = Kernel.OptionService.Options.IsDebugLevel(DebugLevel.Debug);

            if (!string.IsNullOrEmpty(containerName))
            {
                tmpContainer = ReflectionUtils.GetPropertyValue(source, containerName, debug);
            }

            if (tmpContainer == null)
            {
                return false;
            }

            try
            {
                // The property name is lowercased and compared with HostKey.FavoriteHostKey; when
                // it matches, the value is forced to null whatever was passed in.
                if (propertyName.ToLowerInvariant() == HostKey.FavoriteHostKey)
                {
                    value = null;
                }

                ReflectionUtils.SetPropertyValue(tmpContainer, propertyName, value, debug);
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens a chat-protocol URI built from the escaped ID with the "?userinfo" action through
        /// the shell; failures are ignored.
        /// </summary>
        public static void Skype(string skypeID)
        {
            var url = $"skype:{Uri.EscapeUriString(skypeID)}?userinfo";

            try
            {
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens only a file that exists; a launch failure is logged at debug level and gives
        /// false.
        /// </summary>
        public static bool StartProcess(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
            {
                try
                {
                    Process.Start(fileName);
                    return true;
                }
                catch (Exception ex)
                {
                    LogManager.LogDebug(ex);
                }
            }

            return false;
        }

        /// <summary>
        /// Copies each setting to the RDMO settings object one by one, and also stores the whole
        /// source serialized in Settings, so properties not copied here are still carried. A null
        /// source gives a new object with default values, not null.
        /// </summary>
        public static RDMODataSourceSettings ToRDMODataSourceSettings(DataSourceSettings dataSourceSettings)
        {
            var rdmoDataSourceSettings = new RDMODataSourceSettings();

            if (dataSourceSettings == null)
            {
                return rdmoDataSourceSettings;
            }

            rdmoDataSourceSettings.DBID = dataSourceSettings.DBID;
            rdmoDataSourceSettings.ExcludedTypes = dataSourceSettings.ExcludedTypes;
            rdmoDataSourceSettings.HideRegistration = dataSourceSettings.HideRegistration;
            rdmoDataSourceSettings.SystemMessage = dataSourceSettings.SystemMessage;
            rdmoDataSourceSettings.RDMInstallerPath = dataSourceSettings.RDMInstallerPath;
            rdmoDataSourceSettings.DisableAutoUpdate = dataSourceSettings.DisableAutoUpdate;
            rdmoDataSourceSettings.DisableSharedFavorites = dataSourceSettings.DisableSharedFavorites;
            rdmoDataSourceSettings.SecurityProviderName = dataSourceSettings.SecurityProviderName;
            rdmoDataSourceSettings.SecurityProviderSettings = dataSourceSettings.SecurityProviderSettings;
            rdmoDataSourceSettings.AutoLockOnMinimize = dataSourceSettings.AutoLockOnMinimize;
            rdmoDataSourceSettings.AutoLockTimeOut = dataSourceSettings.AutoLockTimeOut;
            rdmoDataSourceSettings.DisableToolPassword = dataSourceSettings.DisableToolPassword;
            rdmoDataSourceSettings.DisablePrivateVault = dataSourceSettings.DisablePrivateVault;
            rdmoDataSourceSettings.AllowRevealPassword = dataSourceSettings.AllowRevealPassword;
            rdmoDataSourceSettings.AllowSendKeyPassword = dataSourceSettings.AllowSendKeyPassword;
            rdmoDataSourceSettings.AllowLogCommentsEditing = dataSourceSettings.AllowLogCommentsEditing;
            rdmoDataSourceSettings.AutoLockOnIdle = dataSourceSettings.AutoLockOnIdle;
            rdmoDataSourceSettings.DisablePasswordVariable = dataSourceSettings.DisablePasswordVariable;
            rdmoDataSourceSettings.DisableSharedPassword = dataSourceSettings.DisableSharedPassword;
            rdmoDataSourceSettings.OfflineModeExpiration = dataSourceSettings.OfflineModeExpiration;
            rdmoDataSourceSettings.PasswordClipboard = dataSourceSettings.PasswordClipboard;
            rdmoDataSourceSettings.AllowAttachments = dataSourceSettings.AllowAttachments;
            rdmoDataSourceSettings.AllowClipboardPassword = dataSourceSettings.AllowClipboardPassword;
            rdmoDataSourceSettings.AllowConnectionLogs = dataSourceSettings.AllowConnectionLogs;
            rdmoDataSourceSettings.AllowLocalSpecificSettings = dataSourceSettings.AllowLocalSpecificSettings;
            rdmoDataSourceSettings.CheckMinimalVersion = dataSourceSettings.CheckMinimalVersion;
            rdmoDataSourceSettings.Serial = dataSourceSettings.Serial;
            rdmoDataSourceSettings.RDMMinimalVersion = dataSourceSettings.RDMMinimalVersion;
            rdmoDataSourceSettings.AllowOfflineCaching = dataSourceSettings.AllowOfflineCaching;
            rdmoDataSourceSettings.DisableDataSourcePassword = dataSourceSettings.DisableDataSourcePassword;
            rdmoDataSourceSettings.DisableUserSpecificSettingsPassword = dataSourceSettings.DisableUserSpecificSettingsPassword;
            rdmoDataSourceSettings.PromptForOfflinePassword = dataSourceSettings.PromptForOfflinePassword;
            rdmoDataSourceSettings.DisableLocalPassword = dataSourceSettings.DisableLocalPassword;
            rdmoDataSourceSettings.AllowOfflineMode = dataSourceSettings.AllowOfflineMode;
            rdmoDataSourceSettings.AllowOfflineEdit = dataSourceSettings.AllowOfflineEdit;
            rdmoDataSourceSettings.PasswordHistory = dataSourceSettings.PasswordHistory;
            rdmoDataSourceSettings.Settings = SerializationManager.SaveObjectToString(dataSourceSettings);
            rdmoDataSourceSettings.ConnectionUnsafePassword = dataSourceSettings.ConnectionUnsafePassword;
            rdmoDataSourceSettings.DisableDragAndDrop = dataSourceSettings.DisableDragAndDrop;
            rdmoDataSourceSettings.AllowUserSpecificSettings = dataSourceSettings.AllowUserSpecificSettings;
            rdmoDataSourceSettings.ForceApplicationPasswordWindows = dataSourceSettings.ForceApplicationPasswordWindows;
            return rdmoDataSourceSettings;
        }

        public static string TrimHttp(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return url;
            }

            if (url.ToUpper().StartsWith("HTTPS://"))
            {
                return url.Substring(8, url.Length - 8);
            }

            if (url.ToUpper().StartsWith("HTTP://"))
            {
                return url.Substring(7, url.Length - 7);
            }

            return url;
        }

        /// <summary>
        /// Turns the scoped form back into the bracketed one and drops the interface name:
        /// "fe80::1%eth0:22" becomes "[fe80::1]:22" and "fe80::1%eth0" becomes "[fe80::1]".
        /// Brackets already present are not doubled. Addresses without '%', or whose part before
        /// '%' is not IPv6, are returned unchanged.
        /// </summary>
        public static string TrimNetworkInterface(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return address;
            }

            int index = address.LastIndexOf("%");

            if (index >= 0)
            {
                string ipOnly = address.Substring(0, index);

                // IPAddress.Parse throws a FormatException when the text before '%' is not an
                // address, for example when it is still bracketed.
                if (IPAddress.Parse(ipOnly).AddressFamily != AddressFamily.InterNetworkV6)
                {
                    return address;
                }

                string rest = address.Substring(index + 1);

                string leftResidual = ipOnly.StartsWith("[") ? string.Empty : "[";

                string rightResidual = ipOnly.EndsWith("]") ? string.Empty : "]";

                if (rest.Contains(":"))
                {
                    index = rest.IndexOf(":");

                    // Everything from the first ':' after the interface name is kept, so the port
                    // and its colon follow the closing bracket.
                    return leftResidual + ipOnly + rightResidual + rest.Substring(index);
                }

                return leftResidual + ipOnly + rightResidual;
            }

            return address;
        }

        /// <summary>
        /// Removes the port and keeps the host: "host:3389" gives "host", and "[fe80::1]:22" gives
        /// "[fe80::1]". A bracketed address with no port, or an IPv6 address without brackets, is
        /// returned whole, because its colons belong to the address.
        /// </summary>
        public static string TrimPort(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return address;
            }

            if (StringUtils.IndexOfAll(address, ":").Length > 2)
            {
                int rightSquareBracketIndex = address.LastIndexOf("]");

                if (rightSquareBracketIndex == -1)
                {
                    return address;
                }

                var secondAfterRightSquareBracket = rightSquareBracketIndex + 1;

                if (secondAfterRightSquareBracket >= address.Length || address[secondAfterRightSquareBracket] != ':')
                {
                    return address;
                }

                return address.Substring(0, rightSquareBracketIndex + 1);
            }

            // With two or fewer colons, everything from the last colon on is taken as the port.
            int index = address.LastIndexOf(":");

            if (index >= 0)
            {
                return address.Substring(0, index);
            }

            return address;
        }

        public static Process VerifySpawnedProcess(Process process, string processName)
        {
            throw new PlatformNotSupportedException();
        }

        /// <summary>
        /// Returns the folder when the path ends in a backslash, or when it holds a backslash and
        /// ends in "EXE" in any letter case. Any other path is returned unchanged. If
        /// Path.GetDirectoryName throws, the failure is logged at debug level and the input is
        /// returned.
        /// </summary>
        private static string ReplaceFileNameInPath(string path)
		{
			// Return null or empty string directly.
			if (string.IsNullOrEmpty(path))
				return path;

			if (path.EndsWith(@"\") ||
				(path.ToUpper().EndsWith("EXE") && path.Contains(@"\")))
			{
				try
				{
					return Path.GetDirectoryName(path);
				}
				catch (Exception)
				{
					LogManager.LogDebug("Unable to use 'Path.GetDirectoryName' with string : " + path, DebugLevel.Debug);
				}
			}

			return path;
		}
		
		/// <summary>
		/// Sets a public instance property found by a case-insensitive name. A non-empty string
		/// value is first converted to an enum, int, double, decimal, DateTime or bool when the
		/// property has that type. For other property types, and for null or empty strings, the
		/// value is assigned as it is. A conversion that fails to parse returns false before
		/// anything is set.
		/// </summary>
		private static bool TrySetProperyValue(object source, string propertyName, object value, bool ignoreCase = true)
		{
			if (source == null)
				return false;

			if (string.IsNullOrEmpty(propertyName))
				return false;

			PropertyInfo property = source.GetType().GetProperty(propertyName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);

			// For a missing property, the ignoreCase argument decides between throwing an
			// ArgumentException (true) and returning false; the name lookup above is always
			// case-insensitive.
			if (property == null)
			{
				if (ignoreCase)
					throw new ArgumentException($"Property [{propertyName}] is not available in the source [{source.GetType().Name}] you are trying to set.");
				return false;
			}

			// PowerShell Return a value wrapped in a PSObject.
			PSObject psobject = value as PSObject;

			if (psobject != null)
			{
				// The wrapped object is turned into its string form so that the conversion below
				// can handle it like any other string.
				value = psobject.BaseObject;
				if (value != null)
					value = value.ToString();
			}

			// Convert the value to the necessary format if needed
			string sValue = value as string;
			if (!string.IsNullOrEmpty(sValue))
			{
				if (property.PropertyType.IsEnum)
				{
					// Enum.Parse is case-sensitive here and throws for an unknown name instead of
					// returning false.
					value = Enum.Parse(property.PropertyType, sValue);
				}
				else if (property.PropertyType == typeof(int))
				{
					int convertedValue;

					if (!int.TryParse(sValue, out convertedValue))
					{
						return false;
					}

					value = convertedValue;
				}
				else if (property.PropertyType == typeof(double))
				{
					double convertedValue;

					if (!double.TryParse(sValue, out convertedValue))
					{
						return false;
					}

					value = convertedValue;
				}
				else if (property.PropertyType == typeof(decimal))
				{
					decimal convertedValue;

					if (!decimal.TryParse(sValue, out convertedValue))
					{
						return false;
					}

					value = convertedValue;
				}
				else if (property.PropertyType == typeof(DateTime))
				{
					DateTime convertedValue;

					if (!DateTime.TryParse(sValue, out convertedValue))
					{
						return false;
					}

					value = convertedValue;
				}
				else if (property.PropertyType == typeof(bool))
				{
					bool convertedValue;

					if (!bool.TryParse(sValue, out convertedValue))
					{
						int i;

						// Besides "true" and "false", a bool accepts any integer: values above 0
						// mean true, so "1" gives true and "0" or "-1" gives false.
						if (int.TryParse(sValue, out i))
						{
							value = i > 0;
						}
						else
						{
							return false;
						}
					}
					else
					{
						value = convertedValue;
					}
				}
			}

			// Assigning a value whose type does not match the property throws an ArgumentException
			// from SetValue; that exception is not caught here.
			property.SetValue(source, value, null);

			return true;
		}

		#region RegistryInstallationInformation

		/// <summary>
		/// Holds the names and publisher read for one installed application.
		/// </summary>
		public class RegistryInstallationInformation
		{
			public string DisplayName { get; set; }
			public string Name { get; set; }
			public string ProductName { get; set; }
			public string Publisher { get; set; }
		}

		#endregion
	}
}
