namespace Daldevel.Server.ApiWrapper.Models
{
    /// <summary>
    /// The kind of a role as the server reports it in a role reference.
    /// </summary>
    public enum RoleType
    {
    }
}
