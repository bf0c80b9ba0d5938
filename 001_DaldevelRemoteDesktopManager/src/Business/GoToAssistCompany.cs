/*
 * Company ID and name pair whose constructor sets both to empty strings, so neither starts as
 * null.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoToAssistCompany
    {
        public GoToAssistCompany()
        {
            CompanyName = String.Empty;
            CompanyId = String.Empty;
        }

        public string CompanyId { get; set; }

        public string CompanyName { get; set; }
    }
}
