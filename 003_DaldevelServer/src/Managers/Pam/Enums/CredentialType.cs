using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    /// <summary>
    /// Represents the different types of credential.
    /// </summary>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum CredentialType
    {
        /// <summary>
        /// <para>TEXT: Unknown</para>
        /// <para>VALUE: 0</para>
        /// </summary>
        Unknown,

        /// <summary>
        /// <para>TEXT: Standalone</para>
        /// <para>VALUE: 1</para>
        /// </summary>
        Standalone,

        /// <summary>
        /// <para>TEXT: Local user</para>
        /// <para>VALUE: 2</para>
        /// </summary>
        LocalUser,

        /// <summary>
        /// <para>TEXT: Domain user</para>
        /// <para>VALUE: 3</para>
        /// </summary>
        DomainUser,

        /// <summary>
        /// <para>TEXT: Domain admin</para>
        /// <para>VALUE: 4</para>
        /// </summary>
        DomainAdmin,

        /// <summary>
        /// <para>TEXT: SQL server</para>
        /// <para>VALUE: 5</para>
        /// </summary>
        SqlServer,

        /// <summary>
        /// <para>TEXT: Certificate</para>
        /// <para>VALUE: 6</para>
        /// </summary>
        Certificate,

        /// <summary>
        /// <para>TEXT: WindowsLocalAccount</para>
        /// <para>VALUE: 7</para>
        /// </summary>
        WindowsLocalAccount,

        /// <summary>
        /// <para>TEXT: AzureADUser</para>
        /// <para>VALUE: 8</para>
        /// </summary>
        AzureADUser
    }
}
