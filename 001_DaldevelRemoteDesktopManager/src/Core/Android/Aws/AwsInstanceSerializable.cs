/*
 * Holds a string-only snapshot of an AWS instance. It can be built empty and filled property by
 * property, or filled all at once from a business-layer instance.
 */
namespace Core.Android.Aws
{
    public class AwsInstanceSerializable
    {
        /// <summary>
        /// Leaves every property null until it is assigned.
        /// </summary>
        public AwsInstanceSerializable()
        {
        }

        /// <summary>
        /// Copies twelve values one to one from instance, which must not be null because each value
        /// is read from it without a check.
        /// </summary>
        public AwsInstanceSerializable(Daldevel.RemoteDesktopManager.Business.Aws.AwsInstance instance)
        {
            Name = instance.Name;
            InstanceId = instance.InstanceId;
            InstanceType = instance.InstanceType;
            IpAddress = instance.IpAddress;
            KeyName = instance.KeyName;
            StateName = instance.StateName;
            PublicDnsName = instance.PublicDnsName;
            PrivateDnsName = instance.PrivateDnsName;
            GroupId = instance.GroupId;
            Platform = instance.Platform;
            Tags = instance.Tags;
            PrivateIpAddress = instance.PrivateIpAddress;
        }

        public string GroupId { get; set; }

        public string InstanceId { get; set; }

        public string InstanceType { get; set; }

        public string IpAddress { get; set; }

        public string KeyName { get; set; }

        public string Name { get; set; }

        public string Platform { get; set; }

        public string PrivateDnsName { get; set; }

        public string PrivateIpAddress { get; set; }

        public string PublicDnsName { get; set; }

        public string StateName { get; set; }

        public string Tags { get; set; }
    }
}
