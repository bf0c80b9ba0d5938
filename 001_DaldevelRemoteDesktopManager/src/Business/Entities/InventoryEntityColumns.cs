/*
 * Adds a block of string constants to three partial inventory entity classes: a TABLE_NAME and one
 * constant per column. Each constant's value is the column name. The classes hold no state or
 * logic here, only the names their row code uses.
 */
namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    // The table and column names of the inventory entities that read and write their rows by
    // them: each column is named after its property.

    public partial class InventoryAccountEntity
    {
        /// <summary>
        /// Each of the three classes starts with its TABLE_NAME. The column constants after it
        /// belong to that table only, even where another class uses the same value.
        /// </summary>
        public const string TABLE_NAME = "InventoryAccount";
        public const string CAPTION_FIELD = "Caption";
        public const string CLASSNAME_FIELD = "ClassName";
        public const string DESCRIPTION_FIELD = "Description";
        /// <summary>
        /// DeviceID, ID and ScanID have the same values in all three classes, so each table uses
        /// one spelling for device, row id and scan.
        /// </summary>
        public const string DEVICE_ID_FIELD = "DeviceID";
        public const string DOMAIN_FIELD = "Domain";
        public const string ID_FIELD = "ID";
        public const string INSTALLDATETIME_FIELD = "InstallDateTime";
        public const string LOCALACCOUNT_FIELD = "LocalAccount";
        public const string NAME_FIELD = "Name";
        public const string SCAN_ID_FIELD = "ScanID";
        public const string SIDTYPE_FIELD = "SIDType";
        public const string SID_FIELD = "SID";
        public const string STATUS_FIELD = "Status";
    }

    public partial class InventoryAutoStartEntity
    {
        public const string TABLE_NAME = "InventoryAutoStart";
        public const string COMMAND_FIELD = "Command";
        public const string DEVICE_ID_FIELD = "DeviceID";
        public const string ID_FIELD = "ID";
        public const string LOCATION_FIELD = "Location";
        public const string NAME_FIELD = "Name";
        public const string SCAN_ID_FIELD = "ScanID";
        public const string USER_FIELD = "User";
    }

    public partial class InventoryBiosEntity
    {
        public const string TABLE_NAME = "InventoryBios";
        public const string CAPTION_FIELD = "Caption";
        public const string DEVICE_ID_FIELD = "DeviceID";
        public const string ID_FIELD = "ID";
        public const string MANUFACTURER_FIELD = "Manufacturer";
        public const string RELEASEDATETIME_FIELD = "ReleaseDateTime";
        public const string SCAN_ID_FIELD = "ScanID";
        public const string SERIALNUMBER_FIELD = "SerialNumber";
        public const string SMBIOSBIOSVERSION_FIELD = "SMBiosBiosVersion";
    }
}
