using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Android.App;
using Android.Content;
using Android.Net.Wifi;
using Android.Util;
using Daldevel.DNSManagement;
using Daldevel.Utils;
using Daldevel.Utils.Android;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Resolves names through DNS, using a given server or the current Wi‑Fi connection's
    /// DHCP-supplied servers on port 53.
    /// </summary>
    public static class DNSManager
    {
        /// <summary>
        /// This is used to obtain a list of DNS servers from _ldap._tcp.dc._msdcs.domain. dns requests
        /// </summary>
        /// <param name="domain">The domain that will be targeted</param>
        /// <returns>A list of DNS server</returns>
        public static string[] GetDCForDomain(string domain)
        {
            var response = new Resolver(GetDnsServers()).Query(domain, QType.SRV, QClass.IN);

            List<string> dnsServers = new List<string>();

            // Only SOA records in the authority section are collected; answer records are ignored,
            // so the result may be empty.
            foreach (var x in response.Authorities)
            {
                if (x.RECORD is RecordSOA soa)
                {
                    // Drops the trailing root dot of the fully qualified name. This changes the
                    // record in place, and an empty MNAME would make Remove(-1) throw.
                    soa.MNAME = soa.MNAME.Remove(soa.MNAME.Length - 1);
                    dnsServers.Add(soa.MNAME);
                }
            }

            return dnsServers.ToArray();
        }
        
        /// <summary>
        /// This is used to obtain a list of DNS servers from _ldap._tcp.dc._msdcs.domain. dns requests
        /// </summary>
        /// <param name="domain">The domain that will be targeted</param>
        /// <param name="dnsServer">The DNS server to dial</param>
        /// <returns>A list of DNS server</returns>
        public static string[] GetDCForDomain(string domain, string dnsServer)
        {
            var response = new Resolver(dnsServer).Query(domain, QType.SRV, QClass.IN);

            List<string> dnsServers = new List<string>();

            foreach (var x in response.Authorities)
            {
                if (x.RECORD is RecordSOA soa)
                {
                    // Drops the trailing root dot; an empty MNAME would make Remove(-1) throw.
                    soa.MNAME = soa.MNAME.Remove(soa.MNAME.Length - 1);
                    dnsServers.Add(soa.MNAME);
                }
            }

            return dnsServers.ToArray();
        }
        
        /// <summary>
        /// USed to obtain an IP address to a target name using dns
        /// </summary>
        /// <param name="hostName">the name we want an IP for</param>
        /// <param name="dns">the DNS server to target</param>
        /// <returns>the IP or null</returns>
        public static IPAddress GetHostByName(string hostName, string dns = null)
        {
            try
            {
                IPEndPoint[] endPoints;

                if (!string.IsNullOrEmpty(dns))
                {
                    // A malformed address makes Parse throw, which the catch below turns into
                    // null.
                    endPoints = new[]
                        { new IPEndPoint(IPAddress.Parse(dns), 53) };
                }
                else
                {
                    endPoints = GetDnsServers();
                }

                // With no servers to ask, return null instead of building a resolver with nothing
                // to query.
                if (ArrayUtils.IsNullOrEmpty(endPoints))
                {
                    return null;
                }

                var resolver = new Resolver(endPoints);
                var result = resolver.GetHostByName(hostName);

                if (result == null)
                    return null;

                // Only the first address is returned; an empty list yields null.
                return result.AddressList.FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static IPEndPoint[] GetDnsServers()
        {
            return ApplicationUtils.ExecuteCodeSafe(() =>
                                                    {
                                                        var endPoints = new List<IPEndPoint>();

                                                        var wifiManager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);

                                                        // Zero means DHCP supplied no server in this slot.
                                                        if (wifiManager.DhcpInfo.Dns1 != 0)
                                                        {
                                                            // DhcpInfo holds the address as a signed int with
                                                            // the first octet in the low byte. Going through
                                                            // uint keeps addresses with a high octet of 128 or
                                                            // more from becoming negative longs, which
                                                            // IPEndPoint rejects.
                                                            endPoints.Add(new IPEndPoint((uint)wifiManager.DhcpInfo.Dns1, 53));
                                                        }

                                                        if (wifiManager.DhcpInfo.Dns2 != 0)
                                                        {
                                                            endPoints.Add(new IPEndPoint((uint)wifiManager.DhcpInfo.Dns2, 53));
                                                        }

                                                        return endPoints.ToArray();
                                                    });
        }
    }
}
