namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// Result of a login, as the online service reports it: the session key and the signed-in user.
    /// </summary>
    public class RDMOLoginInfo
    {
        public RDMOLoginResult Result { get; set; }

        public string SessionKey { get; set; }

        public RDMOUserInfo UserInfo { get; set; }
    }
}
