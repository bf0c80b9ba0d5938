/*
 * Reports the save result for one item ID; Result and SaveMode start as Success and Edit, which
 * match their DefaultValue attributes.
 */
using System;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator]
    public class SaveInfoItem
    {
        public SaveInfoItem()
        {
            this.Result = SaveResult.Success;
            this.SaveMode = Daldevel.RemoteDesktopManager.SaveMode.Edit;
        }
        
        public Guid ID { get; set; }

        [DefaultValue(SaveResult.Success)]
        public SaveResult Result { get; set; }

        [DefaultValue(Daldevel.RemoteDesktopManager.SaveMode.Edit)]
        public SaveMode SaveMode { get; set; }
    }
}
