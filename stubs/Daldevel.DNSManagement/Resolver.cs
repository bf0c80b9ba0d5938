// Stand-in for the maker's DNS client library Daldevel.DNSManagement (no registry serves it): the
// resolver, query and record types the program calls, handing on to the DnsClient package.
using System.Linq;
using System.Net;
using DnsClient;
using DnsClient.Protocol;

namespace Daldevel.DNSManagement
{
    public enum QType
    {
        A,
        SRV
    }

    public enum QClass
    {
        IN
    }

    public abstract class Record
    {
    }

    /// <summary>
    /// A start-of-authority record; MNAME is the primary name server, with its trailing dot.
    /// </summary>
    public class RecordSOA : Record
    {
        public string MNAME { get; set; }
    }

    public class RecordOther : Record
    {
    }

    public class RR
    {
        public RR(Record record)
        {
            RECORD = record;
        }

        public Record RECORD { get; }
    }

    public class Response
    {
        public RR[] Answers { get; internal set; }

        public RR[] Authorities { get; internal set; }
    }

    /// <summary>
    /// Asks the given name servers (port 53 when given by address only).
    /// </summary>
    public class Resolver
    {
        private readonly LookupClient client;

        public Resolver(IPEndPoint[] servers)
        {
            client = new LookupClient(new LookupClientOptions(servers) { UseCache = false });
        }

        public Resolver(string dnsServer) : this(new[] { new IPEndPoint(IPAddress.Parse(dnsServer), 53) })
        {
        }

        public Response Query(string name, QType type, QClass queryClass)
        {
            var result = client.Query(name, type == QType.SRV ? QueryType.SRV : QueryType.A, QueryClass.IN);
            return new Response
            {
                Answers = result.Answers.Select(ToRR).ToArray(),
                Authorities = result.Authorities.Select(ToRR).ToArray()
            };
        }

        /// <summary>
        /// The host's addresses, or null when the name does not resolve.
        /// </summary>
        public IPHostEntry GetHostByName(string hostName)
        {
            var entry = client.GetHostEntry(hostName);
            return entry == null || entry.AddressList.Length == 0 ? null : entry;
        }

        private static RR ToRR(DnsResourceRecord record)
        {
            if (record is SoaRecord soa)
                return new RR(new RecordSOA { MNAME = soa.MName.Value });
            return new RR(new RecordOther());
        }
    }
}
