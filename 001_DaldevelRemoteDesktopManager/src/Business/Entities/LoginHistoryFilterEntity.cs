/*
 * Holds criteria for searching login history. The constructor sets the text fields to empty,
 * StartDate to the current local time and Valid to null, and leaves EndDate null.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    public class LoginHistoryFilterEntity    
    {
        public LoginHistoryFilterEntity()
        {
            this.Platform = string.Empty;
            this.Source = string.Empty;
            this.UserName = string.Empty;
            this.FilterName = string.Empty;
            // DefaultValue(null) on the property assigns nothing, so a fresh filter starts from
            // the moment of construction unless a caller sets StartDate to null.
            this.StartDate = DateTime.Now;
            this.Valid = null;
        }

        [DefaultValue(null)]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FilterName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Platform { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Source { get; set; }

        [DefaultValue(null)]
        public DateTime? StartDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }

        /// <summary>
        /// Valid has three states: null, true or false.
        /// </summary>
        public bool? Valid { get; set; }         
    }
}
