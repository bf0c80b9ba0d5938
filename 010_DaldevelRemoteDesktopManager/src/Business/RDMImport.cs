namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// What was read from the files chosen for an import, before it is added to the data
    /// source.
    /// </summary>
    public class RDMImport
    {
        public Connection[] Connections { get; set; }

        public AttachmentItem[] AttachmentItems { get; set; }
    }
}
