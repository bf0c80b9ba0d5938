/*
 * A result entity with an array of per-entry transfer details. The array stays null unless
 * assigned, and the two-argument constructor chains to the one-argument form before storing the
 * detailed error message.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new AngularModelInclude[] { AngularModelInclude.SaveResult })]
    public class TransferResultEntity : BaseResultEntity
    {
        public TransferResultEntity()
            : base()
        {
        }

        public TransferResultEntity(SaveResult result)
        {
            this.Result = result;
        }

        public TransferResultEntity(SaveResult result, String errorMessage) : this(result)
        {
            this.DetailedErrorMessage = errorMessage;
        }
        
        public TransferResultDetailsEntity[] Details { get; set; }
    }
}
