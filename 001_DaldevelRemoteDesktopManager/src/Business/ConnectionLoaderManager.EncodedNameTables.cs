/*
 * Fills three static lookup tables of ConnectionLoaderManager, each pairing the key that
 * EncodedStrings.Get returns for a numeric id with a ConnectionLoaderPropertyType tag.
 * InitializeConnectionMetaInformationProperties fills the largest table with 98 entries, while
 * InitializePCAnywhereConnectionProperties and InitializePlayListConnectionProperties add two
 * entries each. Each method writes only into its own static field:
 * s_connectionMetaInformationProperties, s_pcAnywhereConnectionProperties or
 * s_playListConnectionProperties. That field must already hold an instance, or the first Add
 * throws a NullReferenceException. No method clears or checks its table first, so a second call
 * repeats every Add, and the result then depends on how the table's Add handles a key it already
 * holds.
 */
using System;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Security;
using System.Security;
using System.Security.Cryptography;
using Daldevel.RemoteDesktopManager.Logging;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Builds the table with 98 Add calls in one fixed sequence: 68 String, 13 Bool, 6 Enum, 4
        /// Int, 4 NullableDateTime, 2 StringArray and 1 Complex entry. The key of each entry is
        /// whatever EncodedStrings.Get returns for its id, so the readable name exists only through
        /// that lookup. To change a property's type, edit the ConnectionLoaderPropertyType argument
        /// and keep the id as it is.
        /// </summary>
        private static void InitializeConnectionMetaInformationProperties()
        {
            // Each line calls EncodedStrings.Get at run time, so building the table costs one
            // lookup per entry. An exception thrown by Get or Add stops the method partway,
            // leaving every earlier entry already in the table.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814869), ConnectionLoaderPropertyType.String);
            // The ids are not in ascending order; this one is lower than the one above it. The
            // order of the Add calls, not the numeric value, sets where an entry falls, so a new
            // entry is added as its own line with its own id and type.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814745), ConnectionLoaderPropertyType.Int);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814589), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814884), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814909), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814926), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814971), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814982), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815007), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815016), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815025), ConnectionLoaderPropertyType.String);
            // This id sits well below the band its neighbours use, but the table treats it the
            // same way, since only the returned key and the type are stored.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(776063), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815040), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815067), ConnectionLoaderPropertyType.String);
            // Two Enum entries in a row. The table records only the Enum category for a key, not
            // which enum type its value belongs to.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814638), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814661), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815094), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815125), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815140), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814790), ConnectionLoaderPropertyType.Int);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815147), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815176), ConnectionLoaderPropertyType.String);
            // Five groups start here, one after another, each made of a Bool entry followed by two
            // String entries. Keep that grouping in mind when adding or removing an entry inside
            // this run.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814160), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815215), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815250), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814197), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815285), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815320), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814234), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815355), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815390), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814271), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815425), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815460), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814308), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815495), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815530), ConnectionLoaderPropertyType.String);
            // First of the two StringArray entries; the other appears much further down, among
            // String entries.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816370), ConnectionLoaderPropertyType.StringArray);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(777477), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815565), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(764713), ConnectionLoaderPropertyType.String);
            // First of four NullableDateTime entries, which are spread through the table rather
            // than grouped; the other three follow further down.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816456), ConnectionLoaderPropertyType.NullableDateTime);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815578), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815585), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814684), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815604), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815621), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815658), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814697), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(759297), ConnectionLoaderPropertyType.String);
            // A run of eight Bool entries starts here, the longest run of any single non-String
            // type in the table.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814345), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814374), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814395), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814428), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814461), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814490), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814513), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814552), ConnectionLoaderPropertyType.Bool);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815699), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816477), ConnectionLoaderPropertyType.NullableDateTime);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815716), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814815), ConnectionLoaderPropertyType.Int);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(746163), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(809262), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815733), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815746), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815767), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815784), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815795), ConnectionLoaderPropertyType.String);
            // The only Complex entry in this table; Complex is also the first tag added to the
            // play-list table below.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814129), ConnectionLoaderPropertyType.Complex);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815800), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815811), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816528), ConnectionLoaderPropertyType.NullableDateTime);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815824), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815833), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815872), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815911), ConnectionLoaderPropertyType.String);
            // Second and last StringArray entry in the table.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816419), ConnectionLoaderPropertyType.StringArray);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815936), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(815971), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816022), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816099), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816120), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816129), ConnectionLoaderPropertyType.String);
            // Last of the four Int entries.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814846), ConnectionLoaderPropertyType.Int);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816140), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816159), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816170), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(802474), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816209), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816222), ConnectionLoaderPropertyType.String);
            // Last of the six Enum entries.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(814724), ConnectionLoaderPropertyType.Enum);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816247), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816284), ConnectionLoaderPropertyType.String);
            // Last NullableDateTime entry; three String entries close the table after it.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816553), ConnectionLoaderPropertyType.NullableDateTime);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816321), ConnectionLoaderPropertyType.String);
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816336), ConnectionLoaderPropertyType.String);
            // Final Add of the table. The method returns with all 98 entries in place, unless an
            // earlier Get or Add has thrown.
            s_connectionMetaInformationProperties.Add(EncodedStrings.Get(816355), ConnectionLoaderPropertyType.String);
        }
        /// <summary>
        /// Fills the PCAnywhere table with two String entries and nothing else. Like the other
        /// methods, it adds without clearing the table first.
        /// </summary>
        private static void InitializePCAnywhereConnectionProperties()
        {
            // Neither id in this table appears among the ids the meta information table uses. So
            // no Get call in this method repeats a lookup made while building the larger table.
            s_pcAnywhereConnectionProperties.Add(EncodedStrings.Get(784915), ConnectionLoaderPropertyType.String);
            s_pcAnywhereConnectionProperties.Add(EncodedStrings.Get(770401), ConnectionLoaderPropertyType.String);
        }
        /// <summary>
        /// Fills the play-list table with one Complex and one Enum entry. It is the only one of the
        /// three tables in this file with no String entry.
        /// </summary>
        private static void InitializePlayListConnectionProperties()
        {
            // This id and the next are higher than every id the meta information table uses, yet
            // the two tables are filled independently of each other.
            s_playListConnectionProperties.Add(EncodedStrings.Get(816570), ConnectionLoaderPropertyType.Complex);
            // Last entry of the play-list table; once this call returns, both of its entries are
            // present.
            s_playListConnectionProperties.Add(EncodedStrings.Get(816607), ConnectionLoaderPropertyType.Enum);
        }
    }
}
