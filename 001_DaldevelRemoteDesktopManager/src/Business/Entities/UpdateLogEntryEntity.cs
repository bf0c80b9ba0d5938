/*
 * Carries values for updating a log entry: close mode and prompt, active time, a session-recording
 * flag, ticket number, user name and a result ID. The constructor sets DateTime to the local time
 * of creation.
 */
using System;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    public class UpdateLogEntryEntity
    {
        public UpdateLogEntryEntity()
        {
            this.DateTime = DateTime.Now;
        }

        public int? CloseMode { get; set; }


        public string ClosePrompt { get; set; }


        public DateTime DateTime { get; set; }

        public string ResultID { get; set; }

  
        public string UserName { get; set; }

        public int? ActiveTime { get; set; }

        public bool HasSessionRecording { get; set; }

        public string TicketNumber { get; set; }

    }
}
