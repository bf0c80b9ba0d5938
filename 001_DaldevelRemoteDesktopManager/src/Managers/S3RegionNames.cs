/*
 * Adds short aliases to the AWS SDK's S3Region type, each property returning the SDK's full-named
 * region, so callers can write S3Region.EUW1 and similar names.
 */
using Amazon.S3;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The short S3 region names S3Manager maps, on the AWS SDK's S3Region, which now names them in
    /// full (US is us-east-1, APS3 is ap-south-1...).
    /// </summary>
    public static class S3RegionNames
    {
        /// <summary>
        /// An extension block declares these as static members of S3Region itself, so they are
        /// reached through the SDK type rather than through this class.
        /// </summary>
        extension(S3Region)
        {
            // The bare US name maps to us-east-1.
            public static S3Region US => S3Region.USEast1;
            public static S3Region USE2 => S3Region.USEast2;
            public static S3Region USW1 => S3Region.USWest1;
            public static S3Region USW2 => S3Region.USWest2;
            public static S3Region APN1 => S3Region.APNortheast1;
            public static S3Region APN2 => S3Region.APNortheast2;
            public static S3Region APN3 => S3Region.APNortheast3;
            public static S3Region APS1 => S3Region.APSoutheast1;
            public static S3Region APS2 => S3Region.APSoutheast2;
            // APS3 maps to ap-south-1, a different region family from the ap-southeast targets of
            // APS1 and APS2.
            public static S3Region APS3 => S3Region.APSouth1;
            public static S3Region CAN1 => S3Region.CACentral1;
            public static S3Region CN1 => S3Region.CNNorth1;
            public static S3Region CNW1 => S3Region.CNNorthWest1;
            public static S3Region EUC1 => S3Region.EUCentral1;
            public static S3Region EUW1 => S3Region.EUWest1;
            public static S3Region EUW2 => S3Region.EUWest2;
            public static S3Region EUW3 => S3Region.EUWest3;
            public static S3Region EUN1 => S3Region.EUNorth1;
            // GOVW1 is the US GovCloud west region.
            public static S3Region GOVW1 => S3Region.USGovCloudWest1;
            public static S3Region SAE1 => S3Region.SAEast1;
        }
    }
}
