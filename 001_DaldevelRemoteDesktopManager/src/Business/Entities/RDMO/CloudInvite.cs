/*
 * Holds an invitation's target e-mail and user name, a message and a separate personal message,
 * all as plain strings. The constructor sets none, so each starts null.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities.RDMO
{
	[AngularModelGenerator]
    public class CloudInvite
    {
        public CloudInvite()
        { }

        public string Email
        {
            get;
            set;
        }

        public string Message
        {
            get;
            set;
        }

        public string PersonalMessage
        {
            get;
            set;
        }

        public string UserName
        {
            get;
            set;
        }
    }
}
