namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The layouts an export file can be written in.
    /// </summary>
    public enum RDMExportVersion
    {
        V1,
        V1_0,
        V2,
        Version2,
        V3_0,
        RDM_13_3,
        Version_v8_2,
        Rdm_20210208_1
    }
}
