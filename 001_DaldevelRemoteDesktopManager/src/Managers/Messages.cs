namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>Texts and fixed values the managers write to the log or offer as defaults.</summary>
    public static class Messages
    {
        /// <summary>{0}: the service's error code, {1}: the action, {2}: the service's message.</summary>
        public const string AWS_MANAGER_GENERIC_ERROR_CODE = "Amazon S3 error {0} while trying to {1}: {2}";

        public const string AWS_MANAGER_CONNECT_EXCEPTION = "connect";

        public const string AWS_MANAGER_CREATE_EXCEPTION = "create the bucket";

        /// <summary>Followed by the region name that matched no S3 region.</summary>
        public const string AWS_MANAGER_CONN_ERROR = "No S3 region matches the endpoint ";

        /// <summary>The address a MinIO server listens on by default.</summary>
        public const string MINIO_DEFAULT_ENDPOINT = "http://127.0.0.1:9000";

        /// <summary>The default address of an S3-compatible service other than Amazon's.</summary>
        public const string OTHERS3_DEFAULT_ENDPOINT = "http://127.0.0.1:9000";

        /// <summary>{0}: the vault id.</summary>
        public const string CouldNotFindConnection = "Could not find the entry of vault {0}.";

        /// <summary>{0}: the vault id, {1}: the data source's repository id.</summary>
        public const string InvalidDataSourceIdUsed = "Invalid data source id {0} used; the repository is {1}.";
    }
}
