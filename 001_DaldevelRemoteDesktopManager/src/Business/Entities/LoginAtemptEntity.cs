/*
 * Declares an empty entity with no properties, fields or behavior.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class LoginAtemptEntity
    {
        #region Constructors

        public LoginAtemptEntity()
        {
        }

        #endregion Constructors
    }
}
