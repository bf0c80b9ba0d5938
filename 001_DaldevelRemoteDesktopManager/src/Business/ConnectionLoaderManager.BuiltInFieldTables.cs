/*
 * Builds three lookup tables that each pair a field name with a ConnectionLoaderPropertyType; the
 * name is the string StringTable.Get returns for a numeric id. Each InitBuiltInFieldTypesN method
 * fills exactly one static collection of the ConnectionLoaderManager partial class: 0 fills
 * s_puttyConnectionProperties, 1 fills s_radminConnectionProperties and 2 fills
 * s_rdCommanderConnectionProperties. The methods touch only these static fields and do not read
 * each other's tables, so their order among themselves does not matter. Each one does need its
 * target collection to exist before it runs. A few ids recur across tables, always with the String
 * type.
 */
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.AddOn;
using Daldevel.RemoteDesktopManager.CommandLine;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Data.File;
using Daldevel.RemoteDesktopManager.WebAction;
using System;

namespace Daldevel.RemoteDesktopManager.Business
{ 
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Adds 110 name-to-type pairs to s_puttyConnectionProperties, one Add call per line, with
        /// no branching or checks. The field must already hold a collection, because calling Add on
        /// a null field throws NullReferenceException. The method adds the same keys on every call,
        /// so a second call on a filled collection repeats all 110 keys. Whether that is accepted
        /// or throws depends on the collection type declared for the field.
        /// </summary>
        private static void InitBuiltInFieldTypes0()
        {
            // The key is the string looked up by this id, not the id itself. Renaming a field
            // therefore means changing the entry behind the id or changing the id used here. The
            // ids are not in ascending order, and nothing in this method relies on their order.
            s_puttyConnectionProperties.Add(StringTable.Get(807992), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(764311), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(817920), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(817937), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(817972), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(811686), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817999), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818030), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818049), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818090), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818121), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818144), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818185), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818753), ConnectionLoaderPropertyType.String);
            // Id 777477 is also added to s_radminConnectionProperties, again as String. Changing
            // its type here does not change it there, so the two tables can drift apart if only
            // one is edited.
            s_puttyConnectionProperties.Add(StringTable.Get(777477), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(817191), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817226), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(813470), ConnectionLoaderPropertyType.String);
            // This is the only Float entry in any of the three tables.
            s_puttyConnectionProperties.Add(StringTable.Get(812329), ConnectionLoaderPropertyType.Float);
            s_puttyConnectionProperties.Add(StringTable.Get(817273), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(810495), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(818212), ConnectionLoaderPropertyType.Enum);
            // First Int entry in this table. Int entries are interleaved with the other kinds
            // rather than grouped, so the kinds cannot be found by position.
            s_puttyConnectionProperties.Add(StringTable.Get(818469), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(818245), ConnectionLoaderPropertyType.Enum);
            // Id 770401 is the one id added to all three tables, each time with the String type.
            // Keep the three in step when changing it.
            s_puttyConnectionProperties.Add(StringTable.Get(770401), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(817330), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817381), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817432), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(818276), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(818502), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817497), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(818788), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818815), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818537), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(818309), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(817142), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818834), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(784657), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817516), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(818867), ConnectionLoaderPropertyType.String);
            // First of three StringArray entries in this table; the others are 820119 and 820138
            // further down. Neither of the other two tables uses StringArray.
            s_puttyConnectionProperties.Add(StringTable.Get(820082), ConnectionLoaderPropertyType.StringArray);
            s_puttyConnectionProperties.Add(StringTable.Get(793403), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(787298), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(789136), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(812242), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(808488), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(808223), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(783588), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(783765), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(782940), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(808527), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(783823), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(808828), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818894), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818340), ConnectionLoaderPropertyType.Enum);
            // Id 779851 is shared with s_radminConnectionProperties, where it is also typed
            // String.
            s_puttyConnectionProperties.Add(StringTable.Get(779851), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(794226), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(794324), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(783923), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818929), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818968), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819013), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819070), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(820119), ConnectionLoaderPropertyType.StringArray);
            s_puttyConnectionProperties.Add(StringTable.Get(818592), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817541), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(820138), ConnectionLoaderPropertyType.StringArray);
            // This is the only ByteArray entry across the three tables.
            s_puttyConnectionProperties.Add(StringTable.Get(817897), ConnectionLoaderPropertyType.ByteArray);
            s_puttyConnectionProperties.Add(StringTable.Get(819139), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819162), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(808892), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818621), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817594), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817613), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(818644), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(818661), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817664), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(819195), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819226), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819275), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819322), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819359), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819430), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819495), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819572), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818367), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(819637), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818672), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(819666), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819731), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818420), ConnectionLoaderPropertyType.Enum);
            s_puttyConnectionProperties.Add(StringTable.Get(817707), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(819788), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819825), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819866), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819915), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818701), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(819936), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(819969), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(820026), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(818726), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(820053), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(813562), ConnectionLoaderPropertyType.String);
            s_puttyConnectionProperties.Add(StringTable.Get(808694), ConnectionLoaderPropertyType.Int);
            s_puttyConnectionProperties.Add(StringTable.Get(817768), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(808332), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817805), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817826), ConnectionLoaderPropertyType.Bool);
            s_puttyConnectionProperties.Add(StringTable.Get(817853), ConnectionLoaderPropertyType.Bool);
            // Last putty entry. A new field is added with one more line like these, giving its
            // StringTable id and its ConnectionLoaderPropertyType. Its name must not already be a
            // key here, or it hits the duplicate-key behaviour of the collection.
            s_puttyConnectionProperties.Add(StringTable.Get(817882), ConnectionLoaderPropertyType.Bool);
        }
        /// <summary>
        /// Fills s_radminConnectionProperties with 11 pairs in the same way, using only Bool, Enum
        /// and String, with no Int, Float or array kinds. It shares ids 777477, 770401 and 779851
        /// with the putty table, each with the same String type. Like the other methods, it needs
        /// its field to be non-null and adds the same keys again if called twice.
        /// </summary>
        private static void InitBuiltInFieldTypes1()
        {
            // This table's Enum ids, 775917, 813883 and 820219, appear in neither of the other two
            // tables.
            s_radminConnectionProperties.Add(StringTable.Get(775917), ConnectionLoaderPropertyType.Enum);
            s_radminConnectionProperties.Add(StringTable.Get(777477), ConnectionLoaderPropertyType.String);
            // The Bool ids here, 820165 and 820186, are likewise unique to this table.
            s_radminConnectionProperties.Add(StringTable.Get(820165), ConnectionLoaderPropertyType.Bool);
            s_radminConnectionProperties.Add(StringTable.Get(770401), ConnectionLoaderPropertyType.String);
            s_radminConnectionProperties.Add(StringTable.Get(813883), ConnectionLoaderPropertyType.Enum);
            s_radminConnectionProperties.Add(StringTable.Get(820240), ConnectionLoaderPropertyType.String);
            s_radminConnectionProperties.Add(StringTable.Get(779851), ConnectionLoaderPropertyType.String);
            s_radminConnectionProperties.Add(StringTable.Get(820219), ConnectionLoaderPropertyType.Enum);
            s_radminConnectionProperties.Add(StringTable.Get(820275), ConnectionLoaderPropertyType.String);
            s_radminConnectionProperties.Add(StringTable.Get(820186), ConnectionLoaderPropertyType.Bool);
            s_radminConnectionProperties.Add(StringTable.Get(784272), ConnectionLoaderPropertyType.String);
        }
        /// <summary>
        /// Fills s_rdCommanderConnectionProperties with 3 pairs: one Bool, one Enum and one String.
        /// It reads nothing from the other two tables, so its entries can change without touching
        /// them, as long as the shared id 770401 keeps its type.
        /// </summary>
        private static void InitBuiltInFieldTypes2()
        {
            // Id 785856 appears in no other table here.
            s_rdCommanderConnectionProperties.Add(StringTable.Get(785856), ConnectionLoaderPropertyType.Bool);
            s_rdCommanderConnectionProperties.Add(StringTable.Get(820290), ConnectionLoaderPropertyType.Enum);
            // This is the same id 770401 that is typed String in the other two tables.
            s_rdCommanderConnectionProperties.Add(StringTable.Get(770401), ConnectionLoaderPropertyType.String);
        }
    }
}
