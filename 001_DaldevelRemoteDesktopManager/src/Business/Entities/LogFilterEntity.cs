/*
 * Collects optional criteria for searching connection logs: text fields, nullable IDs, local and
 * UTC date bounds, a DateFilter value and boolean switches. The properties hold no logic, and the
 * empty constructor leaves strings and nullable values null and every switch false.
 */
using System;
using Daldevel.RemoteDesktopManager.Entities;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [Serializable]
    [AngularModelGenerator]
    public class LogFilterEntity
    {
        public LogFilterEntity()
        {
            
        }

        public string ClosePrompt { get; set; }

        public string Comment { get; set; }

        public Guid? ConnectionId { get; set; }

        public string ConnectionName { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? EndDateUTC { get; set; }

        public string GroupName { get; set; }

        public string LoggedUserName { get; set; }

        public Guid? LogID { get; set; }

        public string MachineName { get; set; }

        public string Message { get; set; }

        public string Prompt { get; set; }

        public string TicketNumber { get; set; }

        public Guid? RepositoryID { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? StartDateUTC { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Each Is...Checked flag matches a text field by name (ClosePrompt, GroupName, Prompt,
        /// MachineName, Message, UserName); this class neither enforces nor reads that pairing.
        /// </summary>
        public bool IsClosePromptChecked { get; set; }
        public bool IsGroupChecked { get; set; }
        public bool IsPromptChecked { get; set; }
        public bool IsMachineNameChecked { get; set; }
        public bool IsMessageChecked { get; set; }
        public bool IsUserNameChecked { get; set; }

        public DateFilter DateFilter { get; set; }
    }
}
