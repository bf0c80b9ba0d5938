/*
 * Pairs an attachment's name with its raw content bytes.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class RDMOEmailAttachment
    {
        public RDMOEmailAttachment() { }

        public byte[] Bytes { get; set; }

        public string Name { get; set; }
    }
}
