namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The format version of an exported or backed-up entry file, oldest first. V1_0 writes a bare
    /// entry list; the later ones write the export wrapper.
    /// </summary>
    public enum RDMExportVersion
    {
        V1_0,
        V2,
        V3_0,
        Version_v8_2,
        RDM_13_3,
        Rdm_20210208_1,
        // The same versions under the other names the export code uses.
        V1 = V1_0,
        Version2 = V2
    }
}
