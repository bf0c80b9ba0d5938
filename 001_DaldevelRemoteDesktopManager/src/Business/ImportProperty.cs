namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The entry property a column of an imported CSV file is mapped to.
    /// </summary>
    public enum ImportProperty
    {
        Name,
        Group,
        Description,
        Host,
        HostDomain,
        HostUsername,
        HostPassword,
        PortNumber,
        PSHostFQDN,
        Url,
        ConnectionType,
        ConnectionSubType,
        Template,
        Tags,
        Notes,
        Email,
        CustomField1,
        CustomField2,
        CustomField3,
        CustomField4,
        CustomField5,
        Alarm,
        VariableField
    }
}
