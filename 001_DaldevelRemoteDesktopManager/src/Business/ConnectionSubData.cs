/*
 * Takes a snapshot of some values from a Connection, including the three prepared credential
 * strings held on its Tools object, and later writes them back with Restore. GroupMain,
 * QuickConnectValue and Tag can only be set in the constructor. The prepared strings, Jump and
 * JumpCommand have public setters, so a caller can change them between taking the snapshot and
 * calling Restore, and the changed values are the ones written back.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class ConnectionSubData
    {
        /// <summary>
        /// Both connection and connection.Tools must be non-null here, because this constructor has
        /// no null check, unlike Restore.
        /// </summary>
        public ConnectionSubData(Connection connection)
        {
            this.QuickConnectValue = connection.QuickConnectValue;            
            this.Tag = connection.Tag;            
            this.GroupMain = connection.GroupMain;
            this.PreparedDomain = connection.Tools.PreparedDomain;
            this.PreparedPassword = connection.Tools.PreparedPassword;
            this.PreparedUserName = connection.Tools.PreparedUserName;
            this.JumpCommand = connection.JumpCommand;
            this.Jump = connection.Jump;
        }

        public string GroupMain { get; private set; }

        public JumpConnection Jump { get; set; }

        public JumpCommand JumpCommand { get; set; }

        public string PreparedDomain { get; set; }

        public string PreparedPassword { get; set; }

        public string PreparedUserName { get; set; }

        public string QuickConnectValue { get; private set; }

        public object Tag { get; private set; }

        /// <summary>
        /// A null connection is ignored instead of throwing. Otherwise every captured value
        /// overwrites what the connection and its Tools hold now, so connection.Tools must be
        /// non-null.
        /// </summary>
        public void Restore(Connection connection)
        {
            if (connection == null)
                return;
            connection.QuickConnectValue = this.QuickConnectValue;           
            connection.Tag = this.Tag;           
            connection.GroupMain = this.GroupMain;
            connection.Tools.PreparedDomain = this.PreparedDomain;
            connection.Tools.PreparedPassword = this.PreparedPassword;
            connection.Tools.PreparedUserName = this.PreparedUserName;
            connection.JumpCommand = this.JumpCommand;
            connection.Jump = Jump;
        }
    }
}
