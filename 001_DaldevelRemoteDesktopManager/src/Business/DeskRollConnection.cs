/*
 * Web connection settings for a remote login page, starting in Client mode with login autofill on.
 * The class overrides the user name and password control IDs from WebConnection and adds a form ID
 * and a submit button class. All of these are fixed strings naming elements of the login page.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class DeskRollConnection : WebConnection
    {
        public DeskRollConnection()
        {
            UserName = string.Empty;
            AutoFillLogin = true;
            ConnectMode = DeskRollConnectMode.Client;
            SelectedConnectionName = string.Empty;
            SelectedConnectionGuid = string.Empty;
        }

        [DefaultValue(DeskRollConnectMode.Client)]
        public DeskRollConnectMode ConnectMode { get; set; }

        public string FormControlId
        {
            get { return "frmLogin"; }
        }

        public override string PasswordControlId
        {
            get { return "Password"; }
        }

        [DefaultValue("")]
        public string SelectedConnectionGuid { get; set; }

        [DefaultValue("")]
        public string SelectedConnectionName { get; set; }

        public string SubmitControlClass
        {
            get { return "btnLogon"; }
        }

        public override string UserNameControlId
        {
            get { return "UserName"; }
        }
    }
}
