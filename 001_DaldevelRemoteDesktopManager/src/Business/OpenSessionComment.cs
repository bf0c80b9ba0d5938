/*
 * Holds a free-text comment and a ticket number as a plain mutable pair with no validation.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class OpenSessionComment
    {
        private string m_comment;
        private string m_ticketNumber;

        /// <summary>
        /// Leaves both values null.
        /// </summary>
        public OpenSessionComment()
        {
        }

        /// <summary>
        /// Both values go through the property setters.
        /// </summary>
        public OpenSessionComment(string comment, string ticketNumber)
        {
            this.Comment = comment;
            this.TicketNumber = ticketNumber;
        }

        public string Comment
        {
            get { return m_comment; }
            set { m_comment = value; }
        }

        public string TicketNumber
        {
            get { return m_ticketNumber; }
            set { m_ticketNumber = value; }
        }
    }
}
