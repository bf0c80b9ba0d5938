/*
 * Holds criteria for filtering login attempts: a nullable date range plus text fields for failure
 * type, filter name, IP, platform, source and user name.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    public class LoginAttemptFilterEntity
    {
        /// <summary>
        /// Although the strings carry DefaultValue(""), this empty constructor leaves them null,
        /// because DefaultValue only describes a default and assigns nothing.
        /// </summary>
        public LoginAttemptFilterEntity()
        {
        }

        [System.ComponentModel.DefaultValue(null)]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FailType { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string FilterName { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string IP { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Platform { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string Source { get; set; }

        [System.ComponentModel.DefaultValue(null)]
        public DateTime? StartDate { get; set; }

        [System.ComponentModel.DefaultValue("")]
        public string UserName { get; set; }
    }
}
