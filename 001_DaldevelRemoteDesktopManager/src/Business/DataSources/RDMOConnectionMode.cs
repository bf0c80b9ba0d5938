namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    /// <summary>
    /// How an online data source is reached: the online service signs in with the company account
    /// or with an application password; the online drive pulls its file automatically.
    /// </summary>
    public enum RDMOConnectionMode
    {
        Company,
        ApplicationPassword,
        AutomaticPulling
    }
}
