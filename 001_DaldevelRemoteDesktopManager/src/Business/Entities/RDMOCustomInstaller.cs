/*
 * Describes one custom installer with its template, user, status and dates. It also exposes
 * read-only text versions of the creation and generation dates, both formatted with one shared
 * DateFormat.
 */
using Core.Graphics;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class RDMOCustomInstaller
    {
        public RDMOCustomInstaller()
        {
        }

        /// <summary>
        /// This value is static, so setting it changes the date text of every instance. When it is
        /// null or empty, DateTime.ToString falls back to the current culture's general "G" format.
        /// </summary>
        public static string DateFormat { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreationDateStr
        {
            get
            {
                return CreationDate.ToString(DateFormat);
            }
        }

        public string Description { get; set; }


        [DefaultValue("")]
        public string ErrorMessage { get; set; }


        public DateTime? GenerationDate { get; set; }

        public string GenerationDateStr
        {
            get
            {
                string dateStr = string.Empty;
                // A null GenerationDate yields an empty string instead of a formatted date.
                if (GenerationDate != null)
                {
                    dateStr = GenerationDate.Value.ToString(DateFormat);
                }
                return dateStr;
            }
        }


        public string ID { get; set; }


        public string Name { get; set; }


        public CustomInstallerStatus Status { get; set; }



        /// <summary>
        /// Excluded from both XML and JSON serialization, so serialized copies never carry the
        /// image.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public IImage StatusImage { get; set; }


        /// <summary>
        /// Gets and sets the template name of the custom installer
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets and sets the user id
        /// </summary>
        public string UserID { get; set; }


        public string UserName { get; set; }
    }

}
