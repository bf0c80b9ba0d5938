/*
 * Inventory records keyed by ID, DeviceID and ScanID, each also reporting its TableName and
 * IDFieldName strings.
 */
using System;
 
namespace Daldevel.RemoteDesktopManager.Business.Entities.Database
{
    public interface IInventoryGenericEntity
    {
        Guid ID { get; set; }
        Guid DeviceID { get; set; }
        Guid ScanID { get; set; }
 
        string IDFieldName { get; }
        string TableName { get; }
    }
}
