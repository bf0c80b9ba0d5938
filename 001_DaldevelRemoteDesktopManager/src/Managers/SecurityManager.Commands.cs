namespace Daldevel.RemoteDesktopManager.Managers
{
    // The markers that the database data sources' statements carry where the security and
    // repository filters go, and the names of the parameters those filters bind. A marker is an
    // SQL comment, so a statement whose marker is left in place still runs.
    public static partial class SecurityManager
    {
        public const string COMMAND_OBTAIN_RESOURCES_FOR_READ = " /*OBTAIN_RESOURCES_FOR_READ*/ ";
        public const string COMMAND_OBTAIN_RESOURCES_FOR_WRITE = " /*OBTAIN_RESOURCES_FOR_WRITE*/ ";
        public const string COMMAND_OBTAIN_ACTIVE_RESOURCES_FOR_TOOLBAR = " /*OBTAIN_ACTIVE_RESOURCES_FOR_TOOLBAR*/ ";
        public const string COMMAND_OBTAIN_USER_AND_PUBLIC_REPOSITORY = " /*OBTAIN_USER_AND_PUBLIC_REPOSITORY*/ ";
        public const string COMMAND_OBTAIN_USER_REPOSITORY = " AND RepositoryID = @DefaultRepositoryID /*{0}*/ ";
        public const string COMMAND_OBTAIN_REPOSITORY_IDS = " /*{0}*/ ";
        public const string COMMAND_SECURITY_CODE_FILTER = " /*SECURITY_CODE_FILTER*/ ";

        public const string PARAMETER_DEFAULT_REPOSITORY = "@DefaultRepositoryID";
        public const string PARAMETER_USER_REPOSITORY = "@UserRepositoryID";
        public const string PARAMETER_ID = ":_USERUNIQUEID";
    }
}
