/*
 * Holds four public string constants naming owner filter values; the class has no state or
 * behaviour beyond these values.
 */
using Amazon.EC2;

namespace Daldevel.RemoteDesktopManager.Business.Aws
{
    public class AwsConsts
    {
        public const string OwnerSelf = "self";
        public const string OwnerAwsMarketplace = "awsmarketplace";
        public const string OwnerAws = "aws";
        public const string OwnerAll = "all";
    }
}
