/*
 * Holds a list of attachment items, which the constructor starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]
    public class AttachmentConnection
    {

        public AttachmentConnection()
        {
            Items = new List<AttachmentItem>();
        }

        public List<AttachmentItem> Items { get; set; }

    }

}
