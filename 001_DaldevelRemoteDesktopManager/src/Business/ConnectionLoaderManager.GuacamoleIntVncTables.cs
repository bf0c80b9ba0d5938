using System;
using Android.Graphics;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Data.ConnectionLoaderAssetStruct;
using Daldevel.RemoteDesktopManager.Data.JavaKeystoreStruct;
using Daldevel.RemoteDesktopManager.Data.RdConnectionStructs;
using Daldevel.RemoteDesktopManager.LibraryProtocols;
using Daldevel.RemoteDesktopManager.Resources;
using Daldevel.RemoteDesktopManager.Structures;
using Daldevel.RemoteDesktopManager.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills c87c95cf8a2cf3fbb364ba3214453ea2e with one kind per setting name. Each entry uses
        /// Add, which throws ArgumentException when the key is already present. So this method can
        /// run only once against a given dictionary unless the dictionary is cleared first, and
        /// every name listed here must be distinct.
        /// </summary>
        private static void InitializeGuacamolePropertiesTypeMapping()
        {
            // The order of these entries has no effect on lookups. Keep related names together for
            // reading, but do not rely on position. A duplicate name anywhere in this list fails
            // the whole initialization at the second Add.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("Name", ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("AutoResize", ConnectionLoaderPropertyType.Bool);
            // Names mapped to Enum, such as ColorDepth, VideoQuality and Security, are read as
            // choice values rather than free text. Changing one of them to String changes how an
            // imported value for that name is typed.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("ColorDepth", ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("EnableGfx", ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("AllowH264", ConnectionLoaderPropertyType.Bool);
            // Port and LineSpeed are stored as Int. A value read for them must convert to a whole
            // number to fit this kind.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("Port", ConnectionLoaderPropertyType.Int);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("DrawDesktopComposition", ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("VideoQuality", ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("Security", ConnectionLoaderPropertyType.Enum);
            // UserDefinedProperties is the only Complex entry in this table. It holds nested data
            // rather than a single scalar value.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("UserDefinedProperties", ConnectionLoaderPropertyType.Complex);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("PvdHost", ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("LineSpeed", ConnectionLoaderPropertyType.Int);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("DisableMouseMotion", ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("EnableFontSmoothing", ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add("Host", ConnectionLoaderPropertyType.String);
            // The keys from here on come from EncodedStrings.Get rather than literals. A new entry
            // whose Get result matches an earlier key, literal or encoded, still throws on Add.
            // Checking the literal text alone will not catch such a clash.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783125), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781660), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781707), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781758), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781779), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783156), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781800), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781863), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783169), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783194), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783237), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783262), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783299), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783346), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783389), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782525), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782606), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781910), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782639), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783436), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783461), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782662), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782917), ConnectionLoaderPropertyType.Int);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783492), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781925), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781954), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783527), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783588), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783643), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783710), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782695), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783765), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783788), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782940), ConnectionLoaderPropertyType.Int);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(781995), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783823), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783840), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783867), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782959), ConnectionLoaderPropertyType.Int);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783902), ConnectionLoaderPropertyType.String);
            // The same EncodedStrings.Get(779851) key is also added to
            // c40dda8093aa7d9847f77c4b94915b91b, each time as String. The two tables are separate
            // dictionaries, so sharing a key between them is allowed. Changing its kind in only
            // one table makes the two disagree.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(779851), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783923), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782046), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782091), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782114), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782137), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783958), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782152), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782738), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782195), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782252), ConnectionLoaderPropertyType.Bool);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782761), ConnectionLoaderPropertyType.Enum);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782297), ConnectionLoaderPropertyType.Bool);
            // EncodedStrings.Get(24124) is likewise present in both this table and
            // c40dda8093aa7d9847f77c4b94915b91b as String. Keep the kinds in step if either one
            // changes.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(24124), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(783989), ConnectionLoaderPropertyType.String);
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782790), ConnectionLoaderPropertyType.Enum);
            // This is the last entry of the table. Appending after it is equivalent to inserting
            // anywhere else, since position is not used.
            c87c95cf8a2cf3fbb364ba3214453ea2e.Add(EncodedStrings.Get(782990), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills c7b28a1bc0a39d454b83e8f67273cdc4a with four names, all mapped to Int. As with the
        /// other tables, Add throws on a repeated key, so a second call against the same populated
        /// dictionary fails.
        /// </summary>
        private static void InitializeIntPropertiesTypeMapping()
        {
            // Every entry in this table is Int. A name that needs another kind belongs in a
            // different table or needs a different kind here.
            c7b28a1bc0a39d454b83e8f67273cdc4a.Add(EncodedStrings.Get(827549), ConnectionLoaderPropertyType.Int);
            c7b28a1bc0a39d454b83e8f67273cdc4a.Add(EncodedStrings.Get(827580), ConnectionLoaderPropertyType.Int);
            c7b28a1bc0a39d454b83e8f67273cdc4a.Add(EncodedStrings.Get(827625), ConnectionLoaderPropertyType.Int);
            c7b28a1bc0a39d454b83e8f67273cdc4a.Add(EncodedStrings.Get(827652), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills c40dda8093aa7d9847f77c4b94915b91b with one kind per setting name. Add throws
        /// ArgumentException on a repeated key, so the method must not run twice against the same
        /// populated dictionary. Every key here, literal or encoded, must be unique within this
        /// table.
        /// </summary>
        private static void InitializeVncPropertiesTypeMapping()
        {
            // Keys here come mostly from EncodedStrings.Get. The mix of Enum, String, Bool and Int
            // kinds follows the same conversion rules as the other table, so a name's kind decides
            // how its imported value is read.
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828260), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828908), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828315), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827679), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828800), ConnectionLoaderPropertyType.Int);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828362), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827724), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827751), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827802), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(776063), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828861), ConnectionLoaderPropertyType.Int);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827829), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827854), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828951), ConnectionLoaderPropertyType.String);
            // Host is a literal key here and also in c87c95cf8a2cf3fbb364ba3214453ea2e, as String
            // in both tables. This is allowed because each table is its own dictionary. Within
            // this table, a later Get result equal to "Host" would throw.
            c40dda8093aa7d9847f77c4b94915b91b.Add("Host", ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(779437), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828415), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828444), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828984), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(784915), ConnectionLoaderPropertyType.String);
            // Name is likewise shared as a literal with c87c95cf8a2cf3fbb364ba3214453ea2e, as
            // String in both. The same uniqueness rule applies inside this table.
            c40dda8093aa7d9847f77c4b94915b91b.Add("Name", ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(814697), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827893), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827928), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828483), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827951), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828504), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828525), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827980), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(827997), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(829043), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828042), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(829080), ConnectionLoaderPropertyType.String);
            // This key also appears in c87c95cf8a2cf3fbb364ba3214453ea2e with the same String
            // kind. The two tables should be changed together if it is ever retyped.
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(779851), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(829093), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(829142), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828554), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828077), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828134), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828609), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828197), ConnectionLoaderPropertyType.Bool);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828666), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(779620), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(829189), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828707), ConnectionLoaderPropertyType.Enum);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(810305), ConnectionLoaderPropertyType.String);
            // This key, also shared with c87c95cf8a2cf3fbb364ba3214453ea2e as String, follows the
            // same rule.
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(24124), ConnectionLoaderPropertyType.String);
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828724), ConnectionLoaderPropertyType.Enum);
            // Last entry of this table. New entries may go anywhere, since lookups do not depend
            // on insertion order.
            c40dda8093aa7d9847f77c4b94915b91b.Add(EncodedStrings.Get(828765), ConnectionLoaderPropertyType.Enum);
        }
    }
}
