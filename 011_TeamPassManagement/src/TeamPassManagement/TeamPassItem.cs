namespace TeamPassManagement
{
    /// <summary>
    /// One item as the TeamPass API reads it back: its login and its password, as text.
    /// </summary>
    public class TeamPassItem
    {
        private string strLogin;
        private string strPassword;

        public string Login
        {
            get { return strLogin; }
            set { strLogin = value; }
        }

        public string Password
        {
            get { return strPassword; }
            set { strPassword = value; }
        }
    }
}
