/*
 * Describes one quote: its invoice ID and number, status, currency code, formatted total, creation
 * date, and paid and expired flags. EmailSent is stored as an int, not a bool.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator()]
    public class CloudQuotesEntity
    {
        public CloudQuotesEntity()
        {
        }

        public DateTime CreationDate { get; set; }


        public string CurrencyCode { get; set; }


        public int EmailSent { get; set; }


        public Guid InvoiceID { get; set; }


        public string InvoiceNumber { get; set; }


        public string InvoiceStatus { get; set; }


        public bool IsExpired { get; set; }


        public string Name { get; set; }


        public bool Paid { get; set; }


        public string TotalFormat { get; set; }
    }
}
