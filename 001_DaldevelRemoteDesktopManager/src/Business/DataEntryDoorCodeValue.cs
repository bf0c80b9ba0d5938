using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// One door of a door entry code entry: where the door is and its code.
    /// </summary>
    [Serializable]
    public class DataEntryDoorCodeValue
    {
        public DataEntryDoorCodeValue()
        {
            DoorLocation = string.Empty;
            DoorCode = string.Empty;
        }

        [DefaultValue("")]
        public string DoorCode { get; set; }

        [DefaultValue("")]
        public string DoorLocation { get; set; }

        [DefaultValue(false)]
        public bool IsProtected { get; set; }
    }
}
