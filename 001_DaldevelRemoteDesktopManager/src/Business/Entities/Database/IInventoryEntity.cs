/*
 * Contract for entities that fill their own state from a System.Data DataRow.
 */
using System.Data;
using System.Xml.Serialization;
 
namespace Daldevel.RemoteDesktopManager.Business.Entities.Database
{
    public interface IInventoryEntity
    {
        void FromDataRow(DataRow row);
    }
}
