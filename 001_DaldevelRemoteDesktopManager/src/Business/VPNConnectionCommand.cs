/*
 * Describes one command run around a VPN connection and builds its text for after connect and
 * before disconnect. The command type picks the form. A route type builds ROUTE ADD and ROUTE
 * DELETE lines from the route fields, and a delay type gives a DELAY line. Any other type returns
 * the free text with the gateway placeholder substituted. Each direction can be turned off on its
 * own, and then its getter returns null.
 */
using System;
using System.Text;

// ReSharper disable once CheckNamespace
namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class VPNConnectionCommand
    {
        /// <summary>
        /// Placeholder token in command text, replaced by the gateway argument. It is also the
        /// getters' default argument, so a call with no argument leaves the token in place.
        /// </summary>
        private const string GATEWAY_REPLACEMENT = "$GATEWAY$";
        public VPNConnectionCommand()
        {
            Name = string.Empty;
            AfterConnect = string.Empty;
            BeforeDisconnect = string.Empty;

            RouteIP = string.Empty;
            RouteInterface = string.Empty;
            RouteMask = string.Empty;
            RouteMetric = string.Empty;
            RouteGateway = string.Empty;
            RouteIsGatewayVpnIp = true;

            Delay = 1000;
            IsAfterConnectCommandEnabled = true;
            IsBeforeDisconnectCommandEnabled = true;
            RunAsAdmin = true;
            RunIn64Bits = true;
            VPNConnectionCommandType = VPNConnectionCommandType.Route;
        }


        [System.ComponentModel.DefaultValue("")]
        public string AfterConnect { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string BeforeDisconnect { get; set; }
        [System.ComponentModel.DefaultValue(1000)]
        public int Delay { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool IsAfterConnectCommandEnabled { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool IsBeforeDisconnectCommandEnabled { get; set; }
        [System.ComponentModel.DefaultValue("")]
        public string Name { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RouteGateway { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RouteIP { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RouteInterface { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool RouteIsGatewayVpnIp { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RouteMask { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string RouteMetric { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool RunAsAdmin { get; set; }
        [System.ComponentModel.DefaultValue(true)]
        public bool RunIn64Bits { get; set; }
        [System.ComponentModel.DefaultValue(VPNConnectionCommandType.Route)]
        public VPNConnectionCommandType VPNConnectionCommandType { get; set; }


        /// <summary>
        /// Example: RouteIP "A", RouteMask "M", RouteMetric "5", RouteIsGatewayVpnIp true and no
        /// argument give "ROUTE ADD A MASK M $GATEWAY$ METRIC 5". An empty mask, gateway, metric or
        /// interface drops its part.
        /// </summary>
        public string GetAfterConnectCommand(string getaway = GATEWAY_REPLACEMENT)
        {
            if (!IsAfterConnectCommandEnabled) return null;

            if (VPNConnectionCommandType.Route == VPNConnectionCommandType)
            {
                var sb = new StringBuilder();
                sb.AppendFormat("ROUTE ADD {0}", RouteIP);
                if (!string.IsNullOrEmpty(RouteMask))
                    sb.AppendFormat(" MASK {0}", RouteMask);

                // When the VPN address is the gateway, the argument is used and RouteGateway is
                // ignored; otherwise RouteGateway is used and the argument is ignored.
                if (RouteIsGatewayVpnIp)
                {
                    if (!string.IsNullOrEmpty(getaway))
                        sb.AppendFormat(" {0}", getaway);
                }
                else
                {
                    if (!string.IsNullOrEmpty(RouteGateway))
                        sb.AppendFormat(" {0}", RouteGateway);
                }
                if (!string.IsNullOrEmpty(RouteMetric))
                    sb.AppendFormat(" METRIC {0}", RouteMetric);
                if (!string.IsNullOrEmpty(RouteInterface))
                    sb.AppendFormat(" IF {0}", RouteInterface);

                return sb.ToString();
            }

            // With the default Delay of 1000 this gives "DELAY 1000".
            if (VPNConnectionCommandType == VPNConnectionCommandType.Delay)
                return string.Format("DELAY {0}", Delay);

            // A null gateway argument removes the placeholder from the text, and a null
            // AfterConnect gives null.
            return AfterConnect?.Replace(GATEWAY_REPLACEMENT, getaway);
        }

        public string GetBeforeDisconnectCommand(string gateway = GATEWAY_REPLACEMENT)
        {
            if (!IsBeforeDisconnectCommandEnabled) return null;
            if (VPNConnectionCommandType == VPNConnectionCommandType.Route)
            {
                // Deletes by destination alone, so mask, gateway, metric and interface play no
                // part; an empty RouteIP gives "ROUTE DELETE ".
                return "ROUTE DELETE " + RouteIP;
            }

            if (VPNConnectionCommandType == VPNConnectionCommandType.Delay)
                return string.Format("DELAY {0}", Delay);

            return BeforeDisconnect?.Replace(GATEWAY_REPLACEMENT, gateway);
        }

        /// <summary>
        /// Both getters run with the placeholder kept. String.Format prints a null as empty, so if
        /// both sides are turned off the result is "'' ''".
        /// </summary>
        public override string ToString()
        {
            var afterConnect = GetAfterConnectCommand(GATEWAY_REPLACEMENT);
            var beforeCommand = GetBeforeDisconnectCommand(GATEWAY_REPLACEMENT);
            return String.Format("'{0}' '{1}'", afterConnect, beforeCommand);
        }
    }
}
