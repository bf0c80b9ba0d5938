/*
 * Builds Amazon S3 or S3-compatible clients from saved connection settings, creates buckets, and
 * converts between the app's S3Region codes, the SDK's RegionEndpoint values and the region
 * display names shown in lists. The provider type decides whether a client targets an AWS region
 * or a fixed or user-given service URL. Display names produced by GetRegionArray and
 * GetDefaultEndpointNameForProvider are the strings that CreateBucket later passes to
 * GetAwsRegionFromEndpoint. S3 errors go through ManageAmazonS3Exception, other errors are logged
 * silently, and failing calls return null or nothing instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Serialization;
using Amazon;
using Amazon.Route53;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class S3Manager
	{
		/// <summary>
		/// Sorts S3 errors into three outcomes. The four credential or permission codes show one
		/// fixed prompt to check the credentials. NoSuchKey shows the service's own message. Any
		/// other code, including a null code (the == tests are simply false for null), is only
		/// logged with the code, the action label and the message.
		/// </summary>
		public static void ManageAmazonS3Exception(AmazonS3Exception amazonS3Exception, string action)
		{
			if ((amazonS3Exception.ErrorCode == "SignatureDoesNotMatch") || (amazonS3Exception.ErrorCode == "InvalidAccessKeyId") ||
				(amazonS3Exception.ErrorCode == "ExpiredToken") || (amazonS3Exception.ErrorCode == "AccessDenied"))
			{
				UIService.ShowErrorMessage(MsgResources.PleaseCheckTheProvidedAWSCredentials);
			}
			else if ((amazonS3Exception.ErrorCode != null) && amazonS3Exception.ErrorCode.Equals("NoSuchKey"))
			{
				UIService.ShowErrorMessage(amazonS3Exception.Message);
			}
			else
			{
				LogManager.LogSilentError(string.Format(Messages.AWS_MANAGER_GENERIC_ERROR_CODE, amazonS3Exception.ErrorCode, action, amazonS3Exception.Message));
			}
		}

		/// <summary>
		/// Returns null if building the client fails, after reporting the error, so callers must
		/// check the result. The wait cursor is disposed when the using block exits, whether by
		/// return or by exception.
		/// </summary>
		public static IAmazonS3 GetS3Client(S3Connection connection, Amazon.RegionEndpoint regionEndpoint)
		{
			using (new WaitCursor())
			{
				try
				{
					var config = new AmazonS3Config();
					// Only plain S3 uses the region argument. The other providers ignore it and
					// address a service URL. A provider value not listed here leaves the config at
					// its defaults.
					switch (connection.S3Provider)
					{
						case S3ProviderType.S3:
							config.RegionEndpoint = regionEndpoint;
							break;
						case S3ProviderType.Minio:
							config.ServiceURL = Messages.MINIO_DEFAULT_ENDPOINT;
							break;
						case S3ProviderType.OtherS3:
							config.ServiceURL = Messages.OTHERS3_DEFAULT_ENDPOINT;
							break;
						case S3ProviderType.CustomizedS3:
							config.ServiceURL = connection.ServiceURL;
							break;
					}
					// Applied for every provider. It puts the bucket name in the request path
					// instead of the host name, which S3-compatible servers often require.
					config.ForcePathStyle = connection.ForcePathStyle;
					return new AmazonS3Client(connection.AccessKeyId, connection.SecretAccessKeyID, config);
				}
				catch (AmazonS3Exception amazonS3Exception)
				{
					ManageAmazonS3Exception(amazonS3Exception, Messages.AWS_MANAGER_CONNECT_EXCEPTION);
				}
				catch (Exception e)
				{
					LogManager.LogSilentError(e);
				}
			}

			return null;
		}

		/// <summary>
		/// Region-only overload with no custom service URL or path-style option. It has the same
		/// null-on-failure contract as the other overload.
		/// </summary>
		public static IAmazonS3 GetS3Client(string awsAccessKey, string awsSecretAccessKey, RegionEndpoint region)
		{
			using (new WaitCursor())
			{
				try
				{
					return new AmazonS3Client(awsAccessKey, awsSecretAccessKey, region);
				}
				catch (AmazonS3Exception amazonS3Exception)
				{
					ManageAmazonS3Exception(amazonS3Exception, Messages.AWS_MANAGER_CONNECT_EXCEPTION);
				}
				catch (Exception e)
				{
					LogManager.LogSilentError(e);
				}
			}

			return null;
		}

		/// <summary>
		/// regionEndpoint is a display name such as the ones GetRegionArray returns. Errors are
		/// reported and swallowed, so callers cannot tell success from failure through this method.
		/// </summary>
		public static void CreateBucket(S3Connection connection, IAmazonS3 client, string newBucketName, string regionEndpoint)
		{
			try
			{
				var request = new PutBucketRequest { BucketName = newBucketName };

				switch (connection.S3Provider)
				{
					case S3ProviderType.S3:
						// For example, USEast2's display name maps to S3Region.USE2. An unknown
						// name is logged and falls back to S3Region.US.
						request.BucketRegion = GetAwsRegionFromEndpoint(regionEndpoint, connection.S3Provider);
						break;
					case S3ProviderType.Minio:
					case S3ProviderType.OtherS3:
					case S3ProviderType.CustomizedS3:
						// Non-AWS providers get no region and a private ACL.
						request.CannedACL = S3CannedACL.Private;
						break;
					default:
						break;
				}

				// .Result blocks until the request completes. The status code is used only for the
				// debug log.
				HttpStatusCode res = client.PutBucketAsync(request).Result.HttpStatusCode;

				LogManager.LogDebug(res.ToString());
			}
			catch (AmazonS3Exception amazonS3Exception)
			{
				ManageAmazonS3Exception(amazonS3Exception, Messages.AWS_MANAGER_CREATE_EXCEPTION);
			}
			catch (Exception e)
			{
				LogManager.LogSilentError(e);
			}
		}

		/// <summary>
		/// Only the listed regions are mapped. Any other S3Region value falls back to USEast1, the
		/// same result as S3Region.US.
		/// </summary>
		public static RegionEndpoint GetRegionEndpointFromS3Region(S3Region s3Region)
		{
			if (s3Region == S3Region.US) return RegionEndpoint.USEast1;
			if (s3Region == S3Region.USE2) return RegionEndpoint.USEast2;
			if (s3Region == S3Region.USW1) return RegionEndpoint.USWest1;
			if (s3Region == S3Region.USW2) return RegionEndpoint.USWest2;
			if (s3Region == S3Region.APN1) return RegionEndpoint.APNortheast1;
			if (s3Region == S3Region.APN2) return RegionEndpoint.APNortheast2;
			if (s3Region == S3Region.APN3) return RegionEndpoint.APNortheast3;
			if (s3Region == S3Region.APS1) return RegionEndpoint.APSoutheast1;
			if (s3Region == S3Region.APS2) return RegionEndpoint.APSoutheast2;
			if (s3Region == S3Region.APS3) return RegionEndpoint.APSouth1;
			if (s3Region == S3Region.CAN1) return RegionEndpoint.CACentral1;
			if (s3Region == S3Region.CN1) return RegionEndpoint.CNNorth1;
			if (s3Region == S3Region.CNW1) return RegionEndpoint.CNNorthWest1;
			if (s3Region == S3Region.EUC1) return RegionEndpoint.EUCentral1;
			if (s3Region == S3Region.EUW1) return RegionEndpoint.EUWest1;
			if (s3Region == S3Region.EUW2) return RegionEndpoint.EUWest2;
			if (s3Region == S3Region.EUW3) return RegionEndpoint.EUWest3;
			if (s3Region == S3Region.EUN1) return RegionEndpoint.EUNorth1;
			if (s3Region == S3Region.GOVW1) return RegionEndpoint.USGovCloudWest1;
			if (s3Region == S3Region.SAE1) return RegionEndpoint.SAEast1;
			return RegionEndpoint.USEast1;
		}

		/// <summary>
		/// Maps each enum member to the SDK endpoint with the same name. Members not listed fall
		/// back to USEast1.
		/// </summary>
		public static RegionEndpoint AmazonRegionEndpointToRegionEndpoint(AmazonRegionEndpoint amazonRegionEndpoint)
		{
			switch (amazonRegionEndpoint)
			{
				case AmazonRegionEndpoint.AFSouth1:
					return RegionEndpoint.AFSouth1;
				case AmazonRegionEndpoint.APNortheast1:
					return RegionEndpoint.APNortheast1;
				case AmazonRegionEndpoint.APNortheast3:
					return RegionEndpoint.APNortheast3;
				case AmazonRegionEndpoint.APNortheast2:
					return RegionEndpoint.APNortheast2;
				case AmazonRegionEndpoint.APSouth1:
					return RegionEndpoint.APSouth1;
				case AmazonRegionEndpoint.APEast1:
					return RegionEndpoint.APEast1;
				case AmazonRegionEndpoint.APSoutheast1:
					return RegionEndpoint.APSoutheast1;
				case AmazonRegionEndpoint.APSoutheast2:
					return RegionEndpoint.APSoutheast2;
				case AmazonRegionEndpoint.CACentral1:
					return RegionEndpoint.CACentral1;
				case AmazonRegionEndpoint.CNNorth1:
					return RegionEndpoint.CNNorth1;
				case AmazonRegionEndpoint.CNNorthWest1:
					return RegionEndpoint.CNNorthWest1;
				case AmazonRegionEndpoint.EUCentral1:
					return RegionEndpoint.EUCentral1;
				case AmazonRegionEndpoint.EUSouth1:
					return RegionEndpoint.EUSouth1;
				case AmazonRegionEndpoint.EUWest1:
					return RegionEndpoint.EUWest1;
				case AmazonRegionEndpoint.EUWest2:
					return RegionEndpoint.EUWest2;
				case AmazonRegionEndpoint.EUWest3:
					return RegionEndpoint.EUWest3;
				case AmazonRegionEndpoint.EUNorth1:
					return RegionEndpoint.EUNorth1;
				case AmazonRegionEndpoint.MESouth1:
					return RegionEndpoint.MESouth1;
				case AmazonRegionEndpoint.SAEast1:
					return RegionEndpoint.SAEast1;
				case AmazonRegionEndpoint.USEast1:
					return RegionEndpoint.USEast1;
				case AmazonRegionEndpoint.USEast2:
					return RegionEndpoint.USEast2;
				case AmazonRegionEndpoint.USWest1:
					return RegionEndpoint.USWest1;
				case AmazonRegionEndpoint.USWest2:
					return RegionEndpoint.USWest2;
				case AmazonRegionEndpoint.USGovCloudEast1:
					return RegionEndpoint.USGovCloudEast1;
				case AmazonRegionEndpoint.USGovCloudWest1:
					return RegionEndpoint.USGovCloudWest1;
				default:
					return RegionEndpoint.USEast1;
			}
		}

		/// <summary>
		/// Inverse of GetRegionEndpointFromS3Region, matched on DisplayName. Minio and OtherS3 skip
		/// the lookup entirely, while CustomizedS3 goes through it like S3.
		/// </summary>
		public static S3Region GetAwsRegionFromEndpoint(string regionEndpointName, S3ProviderType provider)
		{
			switch (provider)
			{
				case S3ProviderType.Minio:
				case S3ProviderType.OtherS3:
					return S3Region.US;
				default:

					foreach (var region in RegionEndpoint.EnumerableAllRegions)
					{
						// If a display name matches a region that has no S3Region counterpart,
						// such as AFSouth1, the loop finds no match and ends in the
						// log-and-default path below.
						if (region.DisplayName == regionEndpointName)
						{
							if (region == RegionEndpoint.USEast1) return S3Region.US;
							if (region == RegionEndpoint.USEast2) return S3Region.USE2;
							if (region == RegionEndpoint.USWest1) return S3Region.USW1;
							if (region == RegionEndpoint.USWest2) return S3Region.USW2;
							if (region == RegionEndpoint.APNortheast1) return S3Region.APN1;
							if (region == RegionEndpoint.APNortheast2) return S3Region.APN2;
							if (region == RegionEndpoint.APNortheast3) return S3Region.APN3;
							if (region == RegionEndpoint.APSoutheast1) return S3Region.APS1;
							if (region == RegionEndpoint.APSoutheast2) return S3Region.APS2;
							if (region == RegionEndpoint.APSouth1) return S3Region.APS3;
							if (region == RegionEndpoint.CACentral1) return S3Region.CAN1;
							if (region == RegionEndpoint.CNNorth1) return S3Region.CN1;
							if (region == RegionEndpoint.CNNorthWest1) return S3Region.CNW1;
							if (region == RegionEndpoint.EUCentral1) return S3Region.EUC1;
							if (region == RegionEndpoint.EUWest1) return S3Region.EUW1;
							if (region == RegionEndpoint.EUWest2) return S3Region.EUW2;
							if (region == RegionEndpoint.EUWest3) return S3Region.EUW3;
							if (region == RegionEndpoint.EUNorth1) return S3Region.EUN1;
							if (region == RegionEndpoint.USGovCloudWest1) return S3Region.GOVW1;
							if (region == RegionEndpoint.SAEast1) return S3Region.SAE1;
						}
					}

					LogManager.LogSilentError(Messages.AWS_MANAGER_CONN_ERROR + regionEndpointName);
					return S3Region.US;
			}
		}

		/// <summary>
		/// CustomizedS3 and any unlisted provider have no default and get an empty string.
		/// </summary>
		public static string GetDefaultEndpointNameForProvider(S3ProviderType providerType)
		{
			switch (providerType)
			{
				case S3ProviderType.S3:
					return RegionEndpoint.USEast1.DisplayName;
				case S3ProviderType.Minio:
					return Messages.MINIO_DEFAULT_ENDPOINT;
				case S3ProviderType.OtherS3:
					return Messages.OTHERS3_DEFAULT_ENDPOINT;
			}

			return string.Empty;
		}

		/// <summary>
		/// S3 lists every SDK region display name. Minio and OtherS3 get their single default
		/// endpoint. CustomizedS3 gets an empty array, so its URL must come from the connection.
		/// </summary>
		public static string[] GetRegionArray(S3ProviderType provider)
		{
			var tempList = new List<string>();
			switch (provider)
			{
				case S3ProviderType.S3:
					tempList.AddRange(RegionEndpoint.EnumerableAllRegions.Select(x => x.DisplayName));
					break;
				case S3ProviderType.Minio:
					tempList.Add(Messages.MINIO_DEFAULT_ENDPOINT);
					break;
				case S3ProviderType.OtherS3:
					tempList.Add(Messages.OTHERS3_DEFAULT_ENDPOINT);
					break;
			}
			return tempList.ToArray();
		}

		/// <summary>
		/// Blanks a value that equals the provider's default. For example, S3 with USEast1's
		/// display name gives "". For CustomizedS3 the default is empty, so only an empty value
		/// matches, and any other value is returned unchanged.
		/// </summary>
		public static string ReplaceStringIfDefault(string displayValue, S3ProviderType providerType)
		{
			return (displayValue == GetDefaultEndpointNameForProvider(providerType)) ? string.Empty : displayValue;
		}
	}
}
