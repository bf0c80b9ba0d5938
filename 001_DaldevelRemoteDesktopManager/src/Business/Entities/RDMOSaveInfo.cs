namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Result of a save, as the online service reports it.
    /// </summary>
    public class RDMOSaveInfo
    {
        public string ErrorMessage { get; set; }

        public bool? Exists { get; set; }

        public RDMOSaveResult Result { get; set; }
    }
}
