/*
 * Base for the Duo response types. It holds a DuoStatus that JSON reads and writes through the
 * "status" string, and any name outside the enum becomes OK.
 */
using System;
using Daldevel.RemoteDesktopManager.Business.DuoSecurity.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BaseDuo
    {
        private DuoStatus _status;

        public BaseDuo()
        {
        }

        public DuoStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }

        [Newtonsoft.Json.JsonProperty("status")]
        public string StatusString
        {
            get { return _status.ToString(); }
            set
            {
                // IsDefined matches names exactly. A differently cased or numeric string therefore
                // falls through to OK, and a null value makes IsDefined throw.
                if (Enum.IsDefined(typeof(DuoStatus), value))
                    this.Status = (DuoStatus)Enum.Parse(typeof(DuoStatus), value, true);
                else
                    this.Status = DuoStatus.OK;
            }
        }
    }
}
