/*
 * Password generation settings with no options of its own; the constructor only sets the mode to
 * Strong.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.Password
{
     [AngularModelGenerator]
    public class StrongPasswordGenerationEntity :PasswordGenerationEntity
    {
        public StrongPasswordGenerationEntity()
        {
            this.PasswordGeneratorMode = PasswordGeneratorMode.Strong;
        }
    }
}
