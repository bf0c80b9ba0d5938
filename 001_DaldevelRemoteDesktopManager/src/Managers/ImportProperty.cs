namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The entry property that a column of an imported CSV file is mapped to.
    /// </summary>
    public enum ImportProperty
    {
        Name,
        Group,
        Description,
        Host,
        Url,
        PortNumber,
        HostUsername,
        HostDomain,
        HostPassword,
        Tags,
        ConnectionType,
        ConnectionSubType,
        Template,
        Notes,
        Email,
        CustomField1,
        CustomField2,
        CustomField3,
        CustomField4,
        CustomField5,
        Alarm,
        VariableField,
        // Names the importers use for the members above.
        PSHostFQDN = Host,
        Port = PortNumber,
        UserName = HostUsername,
        Domain = HostDomain,
        Password = HostPassword,
        Keywords = Tags,
        ConnectionSubMode = ConnectionSubType
    }
}
