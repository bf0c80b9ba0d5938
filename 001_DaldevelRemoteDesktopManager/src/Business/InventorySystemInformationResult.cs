/*
 * Carries the outcome of an inventory run: the gathered InventorySystemInformation, a Success flag
 * and a private list of errors that callers append to, clear or read. GetErrorMessages builds a
 * new array on each read, so changing that array leaves the list alone. Success is set separately
 * and is not derived from ErrorCount.
 */
using System.Collections.Generic;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class InventorySystemInformationResult
    {
        private readonly List<InventorySystemInformationError> errorMessages = new List<InventorySystemInformationError>();

        public InventorySystemInformationResult()
        {
        }

        public int ErrorCount
        {
            get { return this.errorMessages.Count; }
        }

        public InventorySystemInformationError[] GetErrorMessages
        {
            get { return this.errorMessages.ToArray(); }
        }

        public InventorySystemInformation Inventory { get; set; }

        public bool Success { get; set; }

        public void AddErrorMessage(InventorySystemInformationError errorMessage)
        {
            this.errorMessages.Add(errorMessage);
        }

        public void ClearErrorMessages()
        {
            this.errorMessages.Clear();
        }
    }
}
