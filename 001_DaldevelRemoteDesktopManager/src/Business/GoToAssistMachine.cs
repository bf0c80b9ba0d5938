/*
 * Machine name, status and UUID as strings, each set to empty by the constructor so none starts as
 * null.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    public class GoToAssistMachine
    {
        public GoToAssistMachine()
        {
            MachineName = string.Empty;
            MachineStatus = string.Empty;
            MachineUuid = string.Empty;
        }

        public string MachineName { get; set; }

        public string MachineStatus { get; set; }

        public string MachineUuid { get; set; }
    }
}
