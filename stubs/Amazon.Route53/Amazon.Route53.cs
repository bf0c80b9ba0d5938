// Stands in for the AWS SDK's Route 53, Route 53 Domains and Route 53 Resolver clients, which no
// registry serves here. The calls cannot reach those services: each one fails with
// AmazonRoute53Exception, the service error its callers handle, and lists nothing.
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Amazon.Runtime;

namespace Amazon.Route53
{
    using Amazon.Route53.Model;

    public class AmazonRoute53Exception : AmazonServiceException
    {
        public AmazonRoute53Exception(string message)
            : base(message, ErrorType.Unknown, "ServiceUnavailable", null, HttpStatusCode.ServiceUnavailable)
        {
        }

        internal static Task<T> Unavailable<T>(string service)
        {
            // The task comes back already faulted, so the exception surfaces when the task is
            // awaited rather than at the call. The SDK's clients send the request and give back
            // the service's answer.
            return Task.FromException<T>(new AmazonRoute53Exception(service + " cannot be reached from this program."));
        }
    }

    public interface IAmazonRoute53
    {
        Task<ListResourceRecordSetsResponse> ListResourceRecordSetsAsync(ListResourceRecordSetsRequest request);
    }

    public class AmazonRoute53Client : IAmazonRoute53
    {
        /// <summary>
        /// The credentials and region are dropped here, where the SDK's client keeps them to sign
        /// and route each request.
        /// </summary>
        public AmazonRoute53Client(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
        }

        public Task<ListHostedZonesResponse> ListHostedZonesAsync(ListHostedZonesRequest request)
            => AmazonRoute53Exception.Unavailable<ListHostedZonesResponse>("Route 53");

        public Task<ListResourceRecordSetsResponse> ListResourceRecordSetsAsync(ListResourceRecordSetsRequest request)
            => AmazonRoute53Exception.Unavailable<ListResourceRecordSetsResponse>("Route 53");

        public Task<ListTrafficPoliciesResponse> ListTrafficPoliciesAsync(ListTrafficPoliciesRequest request)
            => AmazonRoute53Exception.Unavailable<ListTrafficPoliciesResponse>("Route 53");

        public Task<ListTrafficPolicyInstancesResponse> ListTrafficPolicyInstancesAsync(ListTrafficPolicyInstancesRequest request)
            => AmazonRoute53Exception.Unavailable<ListTrafficPolicyInstancesResponse>("Route 53");
    }
}

namespace Amazon.Route53.Model
{
    public class HostedZone
    {
        public string Id { get; set; }
    }

    public class ResourceRecordSet { }
    public class TrafficPolicySummary { }
    public class TrafficPolicyInstance { }

    public class ListHostedZonesRequest { }
    public class ListHostedZonesResponse
    {
        public List<HostedZone> HostedZones { get; set; } = new List<HostedZone>();
    }

    public class ListResourceRecordSetsRequest
    {
        public ListResourceRecordSetsRequest(string hostedZoneId)
        {
            HostedZoneId = hostedZoneId;
        }

        public string HostedZoneId { get; set; }
    }

    public class ListResourceRecordSetsResponse
    {
        public List<ResourceRecordSet> ResourceRecordSets { get; set; } = new List<ResourceRecordSet>();
    }

    public class ListTrafficPoliciesRequest { }
    public class ListTrafficPoliciesResponse
    {
        public List<TrafficPolicySummary> TrafficPolicySummaries { get; set; } = new List<TrafficPolicySummary>();
    }

    public class ListTrafficPolicyInstancesRequest { }
    public class ListTrafficPolicyInstancesResponse
    {
        public List<TrafficPolicyInstance> TrafficPolicyInstances { get; set; } = new List<TrafficPolicyInstance>();
    }
}

namespace Amazon.Route53Domains
{
    using Amazon.Route53;
    using Amazon.Route53Domains.Model;

    public class AmazonRoute53DomainsClient
    {
        /// <summary>
        /// As with AmazonRoute53Client, the credentials and region are dropped and every call
        /// fails.
        /// </summary>
        public AmazonRoute53DomainsClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
        }

        public Task<ListDomainsResponse> ListDomainsAsync(ListDomainsRequest request)
            => AmazonRoute53Exception.Unavailable<ListDomainsResponse>("Route 53 Domains");

        public Task<ListOperationsResponse> ListOperationsAsync(ListOperationsRequest request)
            => AmazonRoute53Exception.Unavailable<ListOperationsResponse>("Route 53 Domains");
    }
}

namespace Amazon.Route53Domains.Model
{
    public class DomainSummary { }
    public class OperationSummary { }

    public class ListDomainsRequest { }
    public class ListDomainsResponse
    {
        public List<DomainSummary> Domains { get; set; } = new List<DomainSummary>();
    }

    public class ListOperationsRequest { }
    public class ListOperationsResponse
    {
        public List<OperationSummary> Operations { get; set; } = new List<OperationSummary>();
    }
}

namespace Amazon.Route53Resolver
{
    using Amazon.Route53;
    using Amazon.Route53Resolver.Model;

    public class AmazonRoute53ResolverClient
    {
        /// <summary>
        /// The credentials and region are dropped here too, and both calls fail.
        /// </summary>
        public AmazonRoute53ResolverClient(string awsAccessKeyId, string awsSecretAccessKey, RegionEndpoint region)
        {
        }

        public Task<ListResolverEndpointsResponse> ListResolverEndpointsAsync(ListResolverEndpointsRequest request)
            => AmazonRoute53Exception.Unavailable<ListResolverEndpointsResponse>("Route 53 Resolver");

        public Task<ListResolverRulesResponse> ListResolverRulesAsync(ListResolverRulesRequest request)
            => AmazonRoute53Exception.Unavailable<ListResolverRulesResponse>("Route 53 Resolver");
    }
}

namespace Amazon.Route53Resolver.Model
{
    public class Filter
    {
        public string Name { get; set; }
        public List<string> Values { get; set; } = new List<string>();
    }

    public class ResolverEndpoint { }
    public class ResolverRule { }

    public class ListResolverEndpointsRequest
    {
        public List<Filter> Filters { get; set; } = new List<Filter>();
    }

    public class ListResolverEndpointsResponse
    {
        public List<ResolverEndpoint> ResolverEndpoints { get; set; } = new List<ResolverEndpoint>();
    }

    public class ListResolverRulesRequest { }
    public class ListResolverRulesResponse
    {
        public List<ResolverRule> ResolverRules { get; set; } = new List<ResolverRule>();
    }
}
