/*
 * Extends WebConnection with a pane, a view and a search string, each set to an empty string to
 * match its DefaultValue of "". It also adds a flag for closing other instances, which is off by
 * default.
 */
using System;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Focus;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class ControlUpConnection : WebConnection
    {
        public ControlUpConnection()
        {
            Pane = string.Empty;
            View = string.Empty;
            SearchString = string.Empty;
        }

        [DefaultValue(false)]
        public bool CloseOtherInstances { get; set; }

        [DefaultValue("")]
        public string Pane { get; set; }

        [DefaultValue("")]
        public string SearchString { get; set; }

        [DefaultValue("")]
        public string View { get; set; }
    }
}
