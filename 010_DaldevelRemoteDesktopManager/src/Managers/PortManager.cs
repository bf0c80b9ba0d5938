using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static partial class PortManager
    {
        #region Properties

        private static readonly Random s_random;
        // The IANA ranges: well-known ports 0-1023, registered ports 1024-49151.
        private static readonly PortInfo[] _wellKnownPorts = { new PortInfo(0, 1023, true, true, true) };
        private static readonly PortInfo[] _registeredPorts = { new PortInfo(1024, 49151, true, true, true) };
        private static List<int> _sessionsPorts;

        #endregion

        #region Public Methods

        /// <summary>
        /// With the defaults only 49152..65535 survive, because everything up to 49151 is excluded
        /// as well-known or registered.
        /// </summary>
        public static int RandomPort(
            int fromValue = 10000, int toValue = 65535,
            bool excludeWellKnownPorts = true,
            bool excludeRegisteredPorts = true,
            bool excludeSessionsPorts = true,
            int[] excludedCustomPorts = null,
            bool checkPortInUse = false
        )
        {
            var ports = RandomPorts(fromValue, toValue, excludeWellKnownPorts, excludeRegisteredPorts, excludeSessionsPorts, excludedCustomPorts, 1, checkPortInUse);

            if (ports.Count() > 0)
                return ports[0];

            // -1 means no port in the range passed the filters.
            return -1;
        }

        public static int[] RandomPorts(
            int fromValue = 0, int toValue = 65535,
            bool excludeWellKnownPorts = true,
            bool excludeRegisteredPorts = true,
            bool excludeSessionsPorts = true,
            int[] excludedCustomPorts = null,
            int numberOfPorts = 30,
            bool checkPortInUse = false
        )
        {
            if (numberOfPorts == 0)
                return new int[0];

            if (fromValue < 0)
                fromValue = 0;

            if (toValue > 65535)
                toValue = 65535;

            // Reversed bounds are swapped, so the order of the arguments does not matter.
            if (toValue < fromValue)
            {
                var init = toValue;
                toValue = fromValue;
                fromValue = init;
            }
            // From here toValue - fromValue is the number of candidates; for example, 10000..65535
            // gives 55536.
            toValue = toValue + 1;

            var ports = new List<int>();
            var randomPorts = new List<int>();

            // Read once per call, so connections added during the search are not excluded.
            _sessionsPorts = GetSessionsPorts();

            while (true)
            {
                // A port already drawn is never tested twice; only new draws go through the
                // filters below.
                var port = RandomUtils.Next(fromValue, toValue);

                // If the port was already selected we try another one
                if (ports.Contains(port))
                {
                    // The ports list holds every drawn port, rejected ones included, so once its
                    // size equals the candidate count the range is used up and whatever was found
                    // is returned, possibly fewer than requested.
                    if (ports.Count == toValue - fromValue)
                        return randomPorts.ToArray();

                    continue;
                }

                // We add the port so we keep track of it, so we are sure to never come back to it
                ports.Add(port);

                // Check if the port is valid with the user parameters
                if (excludeWellKnownPorts && _wellKnownPorts.Any(x => x.FromPort <= port && port <= x.ToPort))
                {
                    continue;
                }
                if (excludeRegisteredPorts && _registeredPorts.Any(x => x.FromPort <= port && port <= x.ToPort))
                {
                    continue;
                }
                if (excludeSessionsPorts && _sessionsPorts.Contains(port))
                {
                    continue;
                }
                if (excludedCustomPorts != null && excludedCustomPorts.Contains(port))
                {
                    continue;
                }

                // Check if the port is opened on the local machine
                if (checkPortInUse && IsPortInUse(port))
                {
                    continue;
                }
                randomPorts.Add(port);

                // We have found enough ports for the user
                if (randomPorts.Count == numberOfPorts)
                    break;
            }

            randomPorts.Sort();

            return randomPorts.ToArray();
        }

        #region IsPortInUse

        /// <summary>
        /// Returns true when an active TCP listener uses the port. If the query throws, the error
        /// is logged and the port counts as free.
        /// </summary>
        private static bool IsPortInUse(int port)
        {
            bool isAvailable = false;

            try
            {
                // Evaluate current system tcp listeners. This is the same information provided
                // by the netstat command line application, just in .Net strongly-typed object
                // form. We will look through the list, and if the port we would like to use
                // is occupied, we will set isAvailable to true.
                IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
                IPEndPoint[] tcpConnInfoArray = ipGlobalProperties.GetActiveTcpListeners();

                foreach (var tcpi in tcpConnInfoArray)
                {
                    if (tcpi.Port == port)
                    {
                        isAvailable = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex, false, true);
            }

            return isAvailable;
        }

        #endregion

        #region SessionsPorts

        private static List<int> GetSessionsPorts()
        {
            var ports = new List<int>();

            var connections = ConnectionManager.Connections;

            for (int i = 0; i < connections.Length; i++)
            {
                var connection = connections[i];

                var port = ConnectionTypeManager.GetHostPort(connection);

                // Connections without a positive host port are skipped, and each port is kept only
                // once.
                if (port > 0)
                {
                    if (!ports.Contains(port))
                    {
                        ports.Add(ConnectionTypeManager.GetHostPort(connection));
                    }
                }
            }

            return ports;
        }

        #endregion
        #endregion
    }
}
