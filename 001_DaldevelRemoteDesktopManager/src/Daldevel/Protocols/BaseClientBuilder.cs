/*
 * Abstract contract for builders that carry a file-logging flag and create a protocol client.
 */
namespace Daldevel.Protocols
{
    public abstract class BaseClientBuilder
    {
        public abstract bool LogToFile { get; set; }
        public abstract IDaldevelProtocolsClient ProtocolConnection();
    }
}
