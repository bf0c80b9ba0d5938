namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The positions of the common columns in a row of the CSV export, in the order they are
    /// written.
    /// </summary>
    public enum CsvColumn
    {
        CT_GroupType,
        CT_SessionType,
        CT_Group,
        CT_SessionName,
        CT_SessionSubType,
        CT_SessionDescription,
        CT_MetaInformation_Keyword,
        CT_MetaInformation_Expiration,
        CT_AssignedCredential
    }
}
