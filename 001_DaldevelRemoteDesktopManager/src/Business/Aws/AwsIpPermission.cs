/*
 * Turns an EC2 IpPermission into four display strings, all computed in the constructor: protocol,
 * port range, IPv4 CIDR ranges and user/group pairs. After that the properties are plain get/set
 * wrappers, so callers can overwrite any value.
 */
using System.Linq;
using Amazon.EC2.Model;
using Daldevel.RemoteDesktopManager.Properties;

namespace Daldevel.RemoteDesktopManager.Business.Aws
{
    public class AwsIpPermission
    {
		private string _ipProtocol;
		private string _ipRanges;
		private string _ports;
        private string _userIdGroupPairs;

        /// <summary>
        /// The permission must be non-null, because its members are read straight away.
        /// </summary>
        public AwsIpPermission(IpPermission permission)
        {
            this.IpProtocol = permission.IpProtocol;
            // A FromPort of -1 is shown as the localized UIResources.lblAll label. Any other value
            // formats FromPort and ToPort together, for example 22 and 22 for a single port.
            this.Ports = permission.FromPort == -1 ? UIResources.lblAll : string.Format(bi.a(45739), permission.FromPort, permission.ToPort);
            // A null Ipv4Ranges collection gives an empty string instead of an exception.
            this.IpRanges = permission.Ipv4Ranges != null ? string.Join(bi.a(16529), permission.Ipv4Ranges.Select(range => range.CidrIp).ToArray()) : string.Empty;
            // string.Join formats each pair with its ToString result.
            this.UserIdGroupPairs = string.Join(bi.a(16529), permission.UserIdGroupPairs);
        }

        public string IpProtocol
        {
            get
            {
                return this._ipProtocol;
            }

            set
            {
                this._ipProtocol = value;
            }
        }

        public string IpRanges
        {
            get
            {
                return this._ipRanges;
            }

            set
            {
                this._ipRanges = value;
            }
        }

        public string Ports
        {
            get
            {
                return this._ports;
            }

            set
            {
                this._ports = value;
            }
        }

        public string UserIdGroupPairs
        {
            get
            {
                return this._userIdGroupPairs;
            }

            set
            {
                this._userIdGroupPairs = value;
            }
        }
    }
}
