/*
 * Wraps the AWS SDK's EC2, Route 53, Route 53 Domains and Route 53 Resolver clients in blocking
 * static calls, and turns EC2 instances into remote desktop connections. Each SDK call builds a
 * fresh client from the credentials and region endpoint in an AwsApiCallInfo, then blocks on the
 * async SDK method with GetAwaiter().GetResult(). Failure is reported by the return value (null
 * for lists and objects, false for flags) plus an out AwsErrorInfo. That error info is filled only
 * when OnCallError receives an AmazonEC2Exception; every other failure leaves it null.
 * GetRunningInstances corrects each instance's state code and platform before
 * GetRunningInstancesWrapped wraps the results as AwsInstance objects, which CreateConnection and
 * QuickConnect turn into saved or opened connections.
 */
using Amazon;
using Amazon.EC2;
using Amazon.EC2.Model;
using Amazon.Route53;
using Amazon.Route53.Model;
using Amazon.Route53Domains;
using Amazon.Route53Domains.Model;
using Amazon.Route53Resolver;
using Amazon.Route53Resolver.Model;
using Amazon.Runtime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Aws
{
    public static class AwsManager
    {
        #region Constants

        /// <summary>
        /// User name written to both HostUserName and Putty.LoginName when CreateConnection builds
        /// an SSH connection for an instance whose Platform is null.
        /// </summary>
        private const string DefaultLinuxUserName = "default-user";

        #endregion

        /// <summary>
        /// Lists that a reply leaves out come as empty lists, not null, as the code reads them
        /// (an instance without security groups or tags).
        /// </summary>
        static AwsManager()
        {
            AWSConfigs.InitializeCollections = true;
        }

        #region Nested Types

        /// <summary>
        /// Credentials and region handed to every client constructor in this class. No client is
        /// cached, so changes to an instance take effect on the next call.
        /// </summary>
        public class AwsApiCallInfo
        {
            #region Properties

            public string AccessKeyId { get; set; }
            public RegionEndpoint Endpoint { get; set; }
            public string SecretAccessKey { get; set; }

            #endregion
        }

        /// <summary>
        /// Flattened copy of an AmazonEC2Exception. OnCallError is the only place in this class
        /// that builds one, and only for EC2 exceptions, so Route 53 failures never produce one.
        /// </summary>
        public class AwsErrorInfo
        {
            #region Properties

            public string ErrorCode { get; set; }
            public string ErrorType { get; set; }
            public string Message { get; set; }
            public string RequestId { get; set; }
            public HttpStatusCode StatusCode { get; set; }

            #endregion

            #region Static Methods

            /// <summary>
            /// Copies the exception's fields one to one. ErrorType is an SDK enum and is stored as
            /// its name string.
            /// </summary>
            public static AwsErrorInfo CreateFromAmazonEC2Exception(AmazonEC2Exception amazonEc2Exception)
            {
                return new AwsErrorInfo
                {
                    ErrorCode = amazonEc2Exception.ErrorCode,
                    ErrorType = amazonEc2Exception.ErrorType.ToString(),
                    Message = amazonEc2Exception.Message,
                    RequestId = amazonEc2Exception.RequestId,
                    StatusCode = amazonEc2Exception.StatusCode
                };
            }

            #endregion
        }

        /// <summary>
        /// Values match the state codes left after FixInstanceState keeps only the low byte. For
        /// example, 16 is running and 80 is stopped. They are spaced 16 apart, as in the EC2 state
        /// code list.
        /// </summary>
        public enum MyInstanceState
        {
            Pending = 0,

            Running = 16,

            ShuttingDown = 32,

            Terminated = 48,

            Stopping = 64,

            Stopped = 80,
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Sends the egress request as given and returns nothing. The caller can only detect an
        /// EC2-side failure through awsErrorInfo; any other exception is logged and otherwise lost.
        /// </summary>
        public static void AuthorizeSecurityGroupEgress(AwsApiCallInfo awsApiCallInfo, AuthorizeSecurityGroupEgressRequest authorizeSecurityGroupEgressRequest, List<IpPermission> ippermissions, out AwsErrorInfo awsErrorInfo)
        {
            // Reset first so that a successful call always leaves the out value null.
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                amazonEc2Client.AuthorizeSecurityGroupEgressAsync(authorizeSecurityGroupEgressRequest).GetAwaiter().GetResult();
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                // OnCallError logs the exception and returns true only for an EC2 exception. Here
                // that is always the case, so tempError is copied out.
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }
        }

        /// <summary>
        /// Same pattern as the egress call. The request is passed through unchanged, and success is
        /// signalled only by awsErrorInfo staying null.
        /// </summary>
        public static void AuthorizeSecurityGroupIngress(AwsApiCallInfo awsApiCallInfo, AuthorizeSecurityGroupIngressRequest authorizeSecurityGroupIngressRequest, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                amazonEc2Client.AuthorizeSecurityGroupIngressAsync(authorizeSecurityGroupIngressRequest).GetAwaiter().GetResult();
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }
        }

        /// <summary>
        /// Builds a persistent connection for an instance and adds it to the connection list. A
        /// null Platform gets an SSH shell on port 22 with the default user name. Any non-null
        /// Platform other than "Windows" (case-insensitive) is logged, and the method returns
        /// without adding anything.
        /// </summary>
        public static void CreateConnection(AwsInstance awsInstance)
        {
            ConnectionType conType = ConnectionType.RDPConfigured;

            // Chooses the type used to create the instance. Only an empty-string Platform switches
            // it to SSHShell; null keeps RDPConfigured, and the null branch below changes the type
            // afterwards.
            if (awsInstance.Platform == "")
            {
                conType = ConnectionType.SSHShell;
            }

            Connection newCon = Kernel.ConnectionService.CreateConnectionInstance(conType, true);

            // Null and empty are handled differently. Null reconfigures the connection as SSH
            // here, while any non-null value, including "", goes to the Windows check.
            if (awsInstance.Platform == null)
            {
                newCon.ConnectionType = ConnectionType.SSHShell;
                newCon.SubMode = (int)Putty.SshSubMode.ShellOnly;
                newCon.HostPort = 22;
                newCon.HostUserName = DefaultLinuxUserName;
                newCon.Putty.LoginName = DefaultLinuxUserName;
            }
            else
            {
                if (String.Compare(awsInstance.Platform, "Windows", StringComparison.InvariantCultureIgnoreCase) != 0)
                {
                    LogManager.LogSilentError("Not able to create connection for non Windows instance");
                    return;
                }
            }

            // Collects candidate addresses in a fixed order: public DNS, private DNS, public IP,
            // private IP. Empty or null values are skipped, so an instance with only a private IP
            // yields a single entry.
            var hosts = new List<KeyValuePair<AwsHostType, string>>();
            if (!string.IsNullOrEmpty(awsInstance.PublicDnsName))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PublicDNS, awsInstance.PublicDnsName));
            }
            if (!string.IsNullOrEmpty(awsInstance.PrivateDnsName))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PrivateDNS, awsInstance.PrivateDnsName));
            }
            if (!string.IsNullOrEmpty(awsInstance.IpAddress))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PublicIP, awsInstance.IpAddress));
            }
            if (!string.IsNullOrEmpty(awsInstance.PrivateIpAddress))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PrivateIP, awsInstance.PrivateIpAddress));
            }

            string selectedHost = string.Empty;
            // With no candidates, Host stays empty and the connection is still added. With exactly
            // one candidate, it is used without asking. With two or more, the user chooses, and
            // cancelling abandons the whole creation.
            if (hosts.Count > 0)
            {
                if (hosts.Count > 1)
                {
                    var result = Kernel.UIService.ShowAwsCreateConnectionOptions(hosts);
                    if (result.Canceled) return;
                    selectedHost = result.SelectedHost;
                }
                else
                {
                    var host = hosts[0];
                    selectedHost = host.Value;
                }
            }

            newCon.Host = selectedHost;

            // NameOrDnsName supplies the display name. OpenEmbedded requests that the connection
            // open inside the application rather than in a separate window.
            newCon.Name = awsInstance.NameOrDnsName;
            newCon.OpenEmbedded = true;
            
            // Hands the finished connection to the action service. Nothing here is saved before
            // this point, so every early return above leaves no trace.
            Kernel.ActionService.AddConnection(newCon, true, true);
        }

        /// <summary>
        /// Creates the key pair and writes the returned private key text to fileName, overwriting
        /// any existing file. It returns false if the AWS call fails or the write throws. A write
        /// failure is swallowed without logging and leaves the key pair created in AWS.
        /// </summary>
        public static bool CreateKeyPair(AwsApiCallInfo awsApiCallInfo, string keyName, string fileName, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                string privateKey;
                if (CreateKeyPair(awsApiCallInfo, keyName, out privateKey, out awsErrorInfo))
                {
                    using (var wr = new StreamWriter(fileName))
                    {
                        wr.Write(privateKey);
                        // Returning inside the using block still disposes the writer, which
                        // flushes the key to disk before the caller sees true.
                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the private key material from the CreateKeyPair reply through keyMaterial. On
        /// any failure keyMaterial stays null and the method returns false.
        /// </summary>
        public static bool CreateKeyPair(AwsApiCallInfo awsApiCallInfo, string keyName, out string keyMaterial, out AwsErrorInfo awsErrorInfo)
        {
            bool success;

            awsErrorInfo = null;
            keyMaterial = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new CreateKeyPairRequest();
                request.KeyName = keyName;

                var response = amazonEc2Client.CreateKeyPairAsync(request).GetAwaiter().GetResult();

                keyMaterial = response.KeyPair.KeyMaterial;
                success = true;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                success = false;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Returns the new group's id, or null on failure. vpcId is passed straight into the
        /// request.
        /// </summary>
        public static string CreateSecurityGroup(AwsApiCallInfo awsApiCallInfo, string securityGroupName, string securityGroupDescription, string vpcId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new CreateSecurityGroupRequest();
                request.GroupName = securityGroupName;
                request.Description = securityGroupDescription;
                request.VpcId = vpcId;

                var response = amazonEc2Client.CreateSecurityGroupAsync(request).GetAwaiter().GetResult();

                return response.GroupId;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError))
                    awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }
        }

        /// <summary>
        /// Unlike most calls here, the single catch takes every exception and passes it to
        /// OnCallError. Non-EC2 errors are therefore logged but still leave awsErrorInfo null.
        /// </summary>
        public static List<AvailabilityZone> DescribeAvailabilityZones(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            // Returning a list, even an empty one, means success; null means the call failed.
            var returnList = new List<AvailabilityZone>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeAvailabilityZonesRequest();

                var response = amazonEc2Client.DescribeAvailabilityZonesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.AvailabilityZones);
            }
            catch (Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Keeps only the low 8 bits of the state code so it lines up with MyInstanceState. For
        /// example, a code of 272 (0x110) becomes 272 &amp; 0xFF = 16, which is Running. The cast
        /// to ushort first truncates the value to 16 bits. Instance is a class, so the change lands
        /// on the shared object even when a copy of the reference is passed.
        /// </summary>
        public static void FixInstanceState(ref Instance instance)
        {
            // HACK: mask off the high byte 
            ushort code = (ushort)instance.State.Code;
            instance.State.Code = (code & 0xff);
        }

        /// <summary>
        /// Lists the account's Elastic IP addresses in the client's region. A non-EC2 failure is
        /// written with LogDebug rather than LogSilentError.
        /// </summary>
        public static List<Address> GetAdresses(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<Address> returnList = new List<Address>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeAddressesRequest();
                var response = amazonEc2Client.DescribeAddressesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Addresses);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// ownerList goes directly into the request's Owners filter, so the caller decides which
        /// owners' images appear, such as "self" or an account id.
        /// </summary>
        public static List<Image> GetAmi(AwsApiCallInfo awsApiCallInfo, List<string> ownerList, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<Image> returnList = new List<Image>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeImagesRequest();

                request.Owners = ownerList;

                var response = amazonEc2Client.DescribeImagesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Images);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists Resolver endpoints filtered by the DIRECTION field, for example "INBOUND" or
        /// "OUTBOUND" as the caller supplies. The value is added to the filter unchecked.
        /// </summary>
        public static List<ResolverEndpoint> GetEndpoints(AwsApiCallInfo awsApiCallInfo, string direction, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<ResolverEndpoint>();

            try
            {
                var amazonRoute53ResolverClient = new AmazonRoute53ResolverClient(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListResolverEndpointsRequest();
                var filter = new Amazon.Route53Resolver.Model.Filter { Name = "DIRECTION" };
                filter.Values.Add(direction);
                request.Filters.Add(filter);

                var response = amazonRoute53ResolverClient.ListResolverEndpointsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.ResolverEndpoints);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists the hosted zones visible to the credentials. The result feeds
        /// GetResourceRecordSets.
        /// </summary>
        public static List<HostedZone> GetHostedZones(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<HostedZone> returnList = new List<HostedZone>();

            try
            {
                var amazonRoute53Client = new AmazonRoute53Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListHostedZonesRequest();

                var response = amazonRoute53Client.ListHostedZonesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.HostedZones);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// First fetches all hosted zones, then issues one ListResourceRecordSets call per zone and
        /// concatenates the record sets in zone order. Any error from the zone lookup is passed
        /// through in awsErrorInfo.
        /// </summary>
        public static List<ResourceRecordSet> GetResourceRecordSets(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            var returnList = new List<ResourceRecordSet>();

            try
            {
                var hostedZones = GetHostedZones(awsApiCallInfo, out awsErrorInfo);
                IAmazonRoute53 route53 = new AmazonRoute53Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);

                // If GetHostedZones returned null, iterating it throws. The general catch below
                // logs that and returns null.
                foreach(var hostedZone in hostedZones)
                {
                    var request = new ListResourceRecordSetsRequest(hostedZone.Id);
                    var response = route53.ListResourceRecordSetsAsync(request).GetAwaiter().GetResult();
                    returnList.AddRange(response.ResourceRecordSets);
                }

                return returnList;
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }
        }
        /// <summary>
        /// Returns key pair metadata only. The private key material exists only in the
        /// CreateKeyPair reply.
        /// </summary>
        public static List<KeyPairInfo> GetKeyPairs(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<KeyPairInfo>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeKeyPairsRequest();

                var response = amazonEc2Client.DescribeKeyPairsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.KeyPairs);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Asks for the status of exactly one instance and returns the first entry of the reply.
        /// </summary>
        public static InstanceStatus GetInstanceStatus(AwsApiCallInfo awsApiCallInfo, string instanceId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeInstanceStatusRequest();
                request.InstanceIds = new List<string>
                {
                    instanceId
                };

                var response = amazonEc2Client.DescribeInstanceStatusAsync(request).GetAwaiter().GetResult();

                // If the reply lists no status, indexing throws. The general catch logs the
                // exception and the method returns null, which looks the same to the caller as an
                // API failure.
                return response.InstanceStatuses[0];
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }
        }

        /// <summary>
        /// Lists Route 53 Domains operations such as registrations and transfers. The
        /// Route53Domains client is built with the caller's endpoint.
        /// </summary>
        public static List<OperationSummary> GetPendingRequests(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<OperationSummary>();

            try
            {
                var amazonRoute53DomainsClient = new AmazonRoute53DomainsClient(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListOperationsRequest();

                var response = amazonRoute53DomainsClient.ListOperationsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Operations);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        //go get domains
        public static List<DomainSummary> GetRegisteredDomains(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<DomainSummary>();

            try
            {
                var amazonRoute53DomainsClient = new AmazonRoute53DomainsClient(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListDomainsRequest();

                var response = amazonRoute53DomainsClient.ListDomainsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Domains);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists Route 53 Resolver rules with no filter. Errors follow the same Route 53 path as
        /// the other Resolver and Domains calls.
        /// </summary>
        public static List<ResolverRule> GetRules(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<ResolverRule>();

            try
            {
                var amazonRoute53ResolverClient = new AmazonRoute53ResolverClient(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListResolverRulesRequest();

                var response = amazonRoute53ResolverClient.ListResolverRulesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.ResolverRules);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Issues DescribeInstances with no filter, so the list holds every instance the reply
        /// carries, whatever its state. Reservations are flattened into one instance list, and each
        /// instance gets its state code and platform corrected before return. Debug logging traces
        /// each stage under the dbgKey prefix.
        /// </summary>
        public static List<Instance> GetRunningInstances(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            string dbgKey = "AwsManager.GetRunningInstances";
            LogManager.LogDebug(dbgKey + ": Beginning");

            awsErrorInfo = null;
            var returnList = new List<Instance>();

            try
            {
                LogManager.LogDebug(dbgKey + ": Creating client");
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                LogManager.LogDebug(dbgKey + ": client created.");
                var request = new DescribeInstancesRequest();
                LogManager.LogDebug(dbgKey + ": request created.");

                var response = amazonEc2Client.DescribeInstancesAsync(request).GetAwaiter().GetResult();

                // A null Reservations collection is treated as a failure and returns null. An
                // empty one gives an empty list.
                if (response.Reservations == null)
                {
                    LogManager.LogDebug(dbgKey + ": Reservations null!");
                    return null;
                }
                else
                {
                    LogManager.LogDebug(String.Format("{0}: Count of Reservations: {1}", dbgKey, response.Reservations.Count));
                }

                returnList.AddRange(response.Reservations.SelectMany(x => x.Instances));
                LogManager.LogDebug(String.Format("{0}: Count of Instances: {1}", dbgKey, returnList.Count));
                foreach (var item in returnList)
                {
                    // foreach variables cannot be passed by ref, hence the local copy. The fixes
                    // still reach the listed objects because Instance is a reference type.
                    var instance = item;
                    FixInstanceState(ref instance);
                    FixInstancePlatform(ref instance);
                }
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                LogManager.LogDebug(dbgKey + ": error", DebugLevel.Debug);
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }

            LogManager.LogDebug(dbgKey + ": returning");

            return returnList;
        }

        /// <summary>
        /// Runs GetRunningInstances and wraps each Instance in an AwsInstance, preserving order.
        /// Null from the inner call is passed through as null, along with its awsErrorInfo.
        /// </summary>
        public static List<AwsInstance> GetRunningInstancesWrapped(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            string dbgKey = "AwsManager.GetRunningInstancesWrapped";
            LogManager.LogDebug(dbgKey + ": Beginning");

            awsErrorInfo = null;
            var returnList = new List<AwsInstance>();

            try
            {
                string dbgKey2 = dbgKey + "-Callback";
                LogManager.LogDebug(dbgKey2 + ": Beginning", DebugLevel.Debug);

                // The inner call already catches every exception, so the catches below only see
                // exceptions thrown while wrapping the instances.
                List<Instance> instances = GetRunningInstances(awsApiCallInfo, out awsErrorInfo);

                if (instances == null)
                {
                    LogManager.LogDebug(dbgKey2 + ": instances null.", DebugLevel.Debug);
                    return null;
                }

                if (instances.Count > 0)
                {
                    returnList.AddRange(instances.Select(x => new AwsInstance(x)));
                }
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                LogManager.LogDebug(dbgKey + ": error",DebugLevel.Debug);
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }

            LogManager.LogDebug(dbgKey + ": returning", DebugLevel.Debug);

            return returnList;
        }

        /// <summary>
        /// Sends DescribeSecurityGroups with no filters and returns every group in the reply.
        /// </summary>
        public static List<SecurityGroup> GetSecurityGroups(AwsApiCallInfo awsApiCallInfo, List<string> ownerList, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<SecurityGroup> returnList = new List<SecurityGroup>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeSecurityGroupsRequest();

                var response = amazonEc2Client.DescribeSecurityGroupsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.SecurityGroups);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// "self" limits the reply to snapshots owned by the calling account rather than every
        /// public snapshot visible to it.
        /// </summary>
        public static List<Snapshot> GetSnapshots(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<Snapshot> returnList = new List<Snapshot>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeSnapshotsRequest();
                request.OwnerIds.Add("self");
                var response = amazonEc2Client.DescribeSnapshotsAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Snapshots);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists the traffic policy summaries of the account.
        /// </summary>
        public static List<TrafficPolicySummary> GetTrafficPolicies(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<TrafficPolicySummary>();

            try
            {
                var amazonRoute53Client = new AmazonRoute53Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListTrafficPoliciesRequest();

                var response = amazonRoute53Client.ListTrafficPoliciesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.TrafficPolicySummaries);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists traffic policy instances. As with the other Route 53 calls, awsErrorInfo stays
        /// null on Route 53 errors.
        /// </summary>
        public static List<TrafficPolicyInstance> GetTrafficPolicyInstances(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            var returnList = new List<TrafficPolicyInstance>();

            try
            {
                var amazonRoute53Client = new AmazonRoute53Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new ListTrafficPolicyInstancesRequest();

                var response = amazonRoute53Client.ListTrafficPolicyInstancesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.TrafficPolicyInstances);
            }
            catch (AmazonRoute53Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Lists EBS volumes in the client's region with no filter.
        /// </summary>
        public static List<Volume> GetVolumes(AwsApiCallInfo awsApiCallInfo, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;
            List<Volume> returnList = new List<Volume>();

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new DescribeVolumesRequest();
                var response = amazonEc2Client.DescribeVolumesAsync(request).GetAwaiter().GetResult();
                returnList.AddRange(response.Volumes);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e);
                return null;
            }

            return returnList;
        }

        /// <summary>
        /// Runs the prepared RunInstancesRequest and returns its Reservation, even when that is
        /// null or has no instances. Those two cases are only logged, so callers must check the
        /// reservation themselves.
        /// </summary>
        public static Reservation LaunchInstance(AwsApiCallInfo awsApiCallInfo, RunInstancesRequest runInstancesRequest, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var response = amazonEc2Client.RunInstancesAsync(runInstancesRequest).GetAwaiter().GetResult();

                if (response.Reservation == null)
                {
                    LogManager.LogSilentError("Amazon failed to create an instance!");
                }
                else if (response.Reservation.Instances == null)
                {
                    LogManager.LogDebug("Reservation created but Instance was NULL!");
                }
                else
                {
                    LogManager.LogDebug(String.Format("Created {0} instances.  Reservation Id: {1}", response.Reservation.Instances.Count, response.Reservation.ReservationId));
                }

                return response.Reservation;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return null;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return null;
            }
        }

        /// <summary>
        /// Opens a temporary connection to an instance without adding it to the connection list.
        /// Only a Platform equal to "Windows" (case-insensitive) gives RDP; null, empty and any
        /// other value such as "linux" give an SSH shell on port 22. SSH connections also go
        /// through the quick-connect dialog, and a false result cancels the open.
        /// </summary>
        public static void QuickConnect(AwsInstance awsInstance)
        {
            ConnectionType conType = ConnectionType.SSHShell;

            if (!string.IsNullOrEmpty(awsInstance.Platform) && (String.Compare(awsInstance.Platform, "Windows", StringComparison.InvariantCultureIgnoreCase) == 0))
            {
                conType = ConnectionType.RDPConfigured;
            }

            // Uses the dynamic factory rather than CreateConnectionInstance, which is what keeps
            // this connection separate from the saved ones that CreateConnection adds.
            Connection newCon = Kernel.ConnectionService.CreateConnectionDynamicInstance(conType, true);

            if (conType == ConnectionType.SSHShell)
            {
                newCon.SubMode = (int)Putty.SshSubMode.ShellOnly;
                newCon.HostPort = 22;
            }

            // Same host gathering and choice as CreateConnection: public DNS, private DNS, public
            // IP, private IP. The user picks only when more than one is present, and cancelling
            // returns without opening.
            var hosts = new List<KeyValuePair<AwsHostType, string>>();
            if (!string.IsNullOrEmpty(awsInstance.PublicDnsName))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PublicDNS, awsInstance.PublicDnsName));
            }
            if (!string.IsNullOrEmpty(awsInstance.PrivateDnsName))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PrivateDNS, awsInstance.PrivateDnsName));
            }
            if (!string.IsNullOrEmpty(awsInstance.IpAddress))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PublicIP, awsInstance.IpAddress));
            }
            if (!string.IsNullOrEmpty(awsInstance.PrivateIpAddress))
            {
                hosts.Add(new KeyValuePair<AwsHostType, string>(AwsHostType.PrivateIP, awsInstance.PrivateIpAddress));
            }

            string selectedHost = string.Empty;
            if (hosts.Count > 0)
            {
                if (hosts.Count > 1)
                {
                    var result = Kernel.UIService.ShowAwsCreateConnectionOptions(hosts);
                    if (result.Canceled) return;
                    selectedHost = result.SelectedHost;
                }
                else
                {
                    var host = hosts[0];
                    selectedHost = host.Value;
                }
            }

            newCon.Host = selectedHost;
            newCon.Name = awsInstance.NameOrDnsName;
            // RDP skips the dialog because the && stops before ShowAwsQuickConnect. For SSH the
            // dialog gets the instance and the connection, so it can see and adjust the chosen
            // host before opening.
            if (conType == ConnectionType.SSHShell && !Kernel.UIService.ShowAwsQuickConnect(awsInstance, newCon))
            {
                return;
            }

            if(newCon != null)
                Kernel.ConnectionService.OpenConnection(newCon, OpenConnectionMode.Default);
        }

        /// <summary>
        /// Reboot replies carry no per-instance result, so success is judged by the reply having a
        /// request id.
        /// </summary>
        public static bool RebootInstance(AwsApiCallInfo awsApiCallInfo, string instanceId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var rebootInstanceRequest = new RebootInstancesRequest();
                rebootInstanceRequest.InstanceIds.Add(instanceId);

                var response = amazonEc2Client.RebootInstancesAsync(rebootInstanceRequest).GetAwaiter().GetResult();

                return !string.IsNullOrEmpty(response.ResponseMetadata.RequestId);
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return false;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return false;
            }
        }

        // Replaces variable(s) in a string with values in a class that have the same name as the variable(s). 
        public static string ResolveAWSVariables(AwsInstance instance, string value)
        {
            string replaced = value;

            // Only properties whose type is string take part. Tokens naming other properties or
            // unknown names stay in the text unchanged.
            foreach (var property in from property in instance.GetType().GetProperties() where typeof(string).IsAssignableFrom(property.PropertyType) select property)
            {
                var propertyValue = (string) property.GetValue(instance);
                if (propertyValue == null)
                    propertyValue = string.Empty;

                replaced = Regex.Replace(replaced, "%" + property.Name + "%", propertyValue, RegexOptions.IgnoreCase);
            }

            return replaced;
        }

        /// <summary>
        /// Removes the ingress rules in the request. As with the authorize calls, only awsErrorInfo
        /// shows whether an EC2-side failure occurred.
        /// </summary>
        public static void RevokeSecurityGroupIngress(AwsApiCallInfo awsApiCallInfo, RevokeSecurityGroupIngressRequest revokeSecurityGroupIngressRequest, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                amazonEc2Client.RevokeSecurityGroupIngressAsync(revokeSecurityGroupIngressRequest).GetAwaiter().GetResult();
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
            }
        }

        /// <summary>
        /// Serialises any XmlSerializer-compatible object to an indented XML string. The XML
        /// declaration is kept at the top.
        /// </summary>
        public static string SerializeObjectToString(object theObject)
        {
            var settings = new System.Xml.XmlWriterSettings();

            settings.Encoding = new System.Text.UnicodeEncoding(false, false); // no BOM in a .NET string
            settings.Indent = true;
            settings.OmitXmlDeclaration = false;

            var serializer = new XmlSerializer(theObject.GetType());

            using (var textWriter = new StringWriter())
            {
                // The inner using block must close before ToString; disposing the XmlWriter
                // flushes its buffered output into the StringWriter, and without that the string
                // could come back incomplete.
                using (var serializerWriter = System.Xml.XmlWriter.Create(textWriter, settings))
                {
                    serializer.Serialize(serializerWriter, theObject);
                }
                return textWriter.ToString();
            }
        }

        /// <summary>
        /// Returns true when the reply lists at least one instance state change. An empty list is
        /// logged and counts as failure even though no exception occurred.
        /// </summary>
        public static bool StartInstance(AwsApiCallInfo awsApiCallInfo, string instanceId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new StartInstancesRequest();
                request.InstanceIds.Add(instanceId);
                var response = amazonEc2Client.StartInstancesAsync(request).GetAwaiter().GetResult();

                if (response.StartingInstances.Count == 0)
                    LogManager.LogSilentError("Start request was sent but 0 running instances were reported!");
                return response.StartingInstances.Count > 0;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return false;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return false;
            }
        }

        /// <summary>
        /// Same rule as StartInstance. A reply with no stopping instances is logged and returns
        /// false.
        /// </summary>
        public static bool StopInstance(AwsApiCallInfo awsApiCallInfo, string instanceId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new StopInstancesRequest();
                request.InstanceIds.Add(instanceId);
                var response = amazonEc2Client.StopInstancesAsync(request).GetAwaiter().GetResult();

                if (response.StoppingInstances.Count == 0)
                    LogManager.LogSilentError("Stop request was sent but 0 running instances were reported!");

                return response.StoppingInstances.Count > 0;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return false;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return false;
            }
        }

        /// <summary>
        /// Same rule as StartInstance. A reply with no terminating instances is logged and returns
        /// false.
        /// </summary>
        public static bool TerminateInstance(AwsApiCallInfo awsApiCallInfo, string instanceId, out AwsErrorInfo awsErrorInfo)
        {
            awsErrorInfo = null;

            try
            {
                var amazonEc2Client = new AmazonEC2Client(awsApiCallInfo.AccessKeyId, awsApiCallInfo.SecretAccessKey, awsApiCallInfo.Endpoint);
                var request = new TerminateInstancesRequest();
                request.InstanceIds.Add(instanceId);
                var response = amazonEc2Client.TerminateInstancesAsync(request).GetAwaiter().GetResult();

                if (response.TerminatingInstances.Count == 0)
                    LogManager.LogSilentError("Terminate request was sent but 0 running instances were reported!");

                return response.TerminatingInstances.Count > 0;
            }
            catch (AmazonEC2Exception exec)
            {
                AwsErrorInfo tempError;
                if (AwsManager.OnCallError(exec, out tempError)) awsErrorInfo = tempError;
                return false;
            }
            catch (Exception e)
            {
                LogManager.LogSilentError(e);
                return false;
            }
        }

        /// <summary>
        /// Turns an empty Platform into "linux" but leaves null untouched. Instances therefore
        /// reach AwsInstance with Platform null, "linux" or the value AWS reported.
        /// </summary>
        private static void FixInstancePlatform(ref Instance exe)
        {
            if (exe.Platform == String.Empty)
                exe.Platform = "linux";
        }

        /// <summary>
        /// Logs every exception passed in, then fills errorInfo and returns true only when it is an
        /// AmazonEC2Exception. For Route 53 or general exceptions it returns false and errorInfo
        /// stays null.
        /// </summary>
        private static bool OnCallError(Exception exception, out AwsErrorInfo errorInfo)
        {
            errorInfo = null;
            var exec = exception as AmazonEC2Exception;

            LogManager.LogSilentError(exception);

            if (exec != null)
            {
                errorInfo = AwsErrorInfo.CreateFromAmazonEC2Exception(exec);
                return true;
            }

            return false;
        }
        #endregion
    }
}
