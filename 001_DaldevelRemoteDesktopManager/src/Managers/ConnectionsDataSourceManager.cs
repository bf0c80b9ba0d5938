namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The parameter names of the user setting rows (UserSetting table) that the database data
    /// sources write.
    /// </summary>
    public static class ConnectionsDataSourceManager
    {
        public const string COMMAND_PARAMETER_DATATYPE = ":_USERSETTINGTYPE";
        public const string COMMAND_PARAMETER_EDGFILEINFO = ":_DATA";
        public const string COMMAND_PARAMETER_MODIFIEDON = ":_MODIFIEDON";
        public const string COMMAND_PARAMETER_MACHINE = ":_MODIFIEDBYCOMPUTER";
        public const string COMMAND_PARAMETER_MODIFIEDBY = ":_MODIFIEDBY";
    }
}
