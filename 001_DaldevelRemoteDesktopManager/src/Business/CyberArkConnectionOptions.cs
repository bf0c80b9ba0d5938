/*
 * Set of connect options whose ticket number, ticketing system and reason are assigned only by the
 * constructor; private setters keep them fixed afterwards.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class CyberArkConnectionOptions
    {
        public string Reason { get; private set; }
        public string TicketingSystem { get; private set; }
        public int TicketNumber { get; private set; }

        public CyberArkConnectionOptions(int ticketNumber, string ticketingSystem, string reason)
        {
            TicketNumber = ticketNumber;
            TicketingSystem = ticketingSystem;
            Reason = reason;
        }
    }
}
