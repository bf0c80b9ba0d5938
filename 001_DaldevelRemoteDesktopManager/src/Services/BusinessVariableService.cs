/*
 * Expands variables in strings through Kernel.VariableService. The two format methods also hand
 * over a Connection, and FormatAddhoc takes an isUri flag that FormatUri does not.
 */
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager.Services
{
    public class BusinessVariableService
    {
        public string ExpandVariables(string value)
        {
            return Kernel.VariableService.ExpandVariables(value);
        }

        public string FormatAddhoc(string str, bool isUri, Connection connection)
        {
            return Kernel.VariableService.FormatAddhoc(str, isUri, connection);
        }

        public string FormatUri(string str, Connection connection)
        {
            return Kernel.VariableService.FormatUri(str, connection);
        }

    }
}
