/*
 * Pairs a transfer entry identifier with its result entity; both start null because the
 * constructor sets nothing.
 */
using Daldevel.RemoteDesktopManager.Business.Models;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    [AngularModelGenerator(Includes = new AngularModelInclude[] { AngularModelInclude.SaveResult })]
    public class TransferResultDetailsEntity
    {
        public TransferResultDetailsEntity()
        {
        
        }

        public TransferEntryIdentifier Identifier { get; set; }
        public BaseResultEntity Result { get; set; }
    }
}
