/*
 * Wraps an EC2 Instance in a read-only view for display. The constructor works out three values
 * once: the name from a tag, the joined security group ids and the state name. Every other
 * property reads the wrapped instance each time it is accessed. NameOrDnsName picks the first
 * non-empty value from name, public DNS and private DNS. Tags rebuilds a formatted string from the
 * instance's tags on each read.
 */
using System;
using System.Linq;
using System.Text;
using Amazon.EC2;
using Amazon.EC2.Model;

namespace Daldevel.RemoteDesktopManager.Business.Aws
{
    public class AwsInstance
    {
        private readonly string _groupId;
        private readonly string _name;
        private readonly string _state;
        /// <summary>
        /// Source for every pass-through property; the constructor's check ensures it is never
        /// null.
        /// </summary>
        private readonly Amazon.EC2.Model.Instance _wrappedInstance;

        public AwsInstance(Amazon.EC2.Model.Instance wrappedInstance)
        {
            if (wrappedInstance == null)
            {
                // The exception is thrown without a parameter name.
                throw new ArgumentNullException();
            }

            this._wrappedInstance = wrappedInstance;

            // SingleOrDefault throws InvalidOperationException if more than one tag has the
            // matching key. With no match it returns null, and the name becomes an empty string.
            var nameTag = this._wrappedInstance.Tags.SingleOrDefault(tag => tag.Key == bi.a(6367));
            this._name = nameTag == null ? string.Empty : nameTag.Value;
            // This is a snapshot taken at construction, so later changes to the wrapped instance's
            // security groups do not show up in GroupId.
            this._groupId = string.Join(bi.a(16529), this._wrappedInstance.SecurityGroups.Select(group => group.GroupId).ToArray());
            // StateName keeps this captured name, while State reads the wrapped instance's current
            // State object on every access.
            this._state = this._wrappedInstance.State.Name;
        }

        public string GroupId
        {
            get
            {
                return this._groupId;
            }
        }

        public string InstanceId
        {
            get
            {
                return this._wrappedInstance.InstanceId;
            }
        }

        public string InstanceType
        {
            get
            {
                return this._wrappedInstance.InstanceType;
            }
        }

        public string KeyName
        {
            get
            {
                return this._wrappedInstance.KeyName;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Example: an untagged instance with an empty public DNS returns PrivateDnsName, which may
        /// itself be null or empty.
        /// </summary>
        public string NameOrDnsName
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Name))
                {
                    return this.Name;
                }

                if (!string.IsNullOrEmpty(this.PublicDnsName))
                {
                    return this.PublicDnsName;
                }

                return this.PrivateDnsName;
            }
        }

        public string Platform
        {
            get
            {
                return this._wrappedInstance.Platform;
            }
        }

        public string PrivateDnsName
        {
            get
            {
                return this._wrappedInstance.PrivateDnsName;
            }
        }

        public string PublicDnsName
        {
            get
            {
                return this._wrappedInstance.PublicDnsName;
            }
        }

        /// <summary>
        /// Despite its name, this returns the public IP address; the private one is
        /// PrivateIpAddress.
        /// </summary>
        public string IpAddress
        {
            get
            {
                return this._wrappedInstance.PublicIpAddress;
            }
        }

        public string PrivateIpAddress
        {
            get
            {
                return this._wrappedInstance.PrivateIpAddress;
            }
        }

        public InstanceState State
        {
            get
            {
                return this._wrappedInstance.State;
            }
        }

        public string StateName
        {
            get
            {
                return this._state;
            }
        }

        /// <summary>
        /// This is recomputed on every read. Each tag is formatted from its key and value, and a
        /// separator is added only once the builder's length exceeds the bj.c(0) value.
        /// </summary>
        public string Tags
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var tag in this._wrappedInstance.Tags)
                {
                    if (sb.Length > bj.c(0))
                    {
                        sb.Append(bi.a(29938));
                    }

                    sb.AppendFormat(bi.a(45731), tag.Key, tag.Value);
                }

                return sb.ToString();
            }
        } 
    }
}
