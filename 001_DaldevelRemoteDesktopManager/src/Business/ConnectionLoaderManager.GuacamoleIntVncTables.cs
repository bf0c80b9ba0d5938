/*
 * Builds three static lookup tables that map connection setting names to the kind of value each
 * setting holds (String, Bool, Int, Enum or Complex). One table covers a Guacamole-style
 * connection, one covers VNC, and a small one holds only Int entries. The three methods share no
 * state with each other; each one writes only to its own static field of the partial class. That
 * field must already hold an empty collection before its method runs, because calling Add on a
 * null field throws NullReferenceException. Nothing in this part reads the tables back.
 */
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
        /// Fills s_guacamoleProperties with one kind per setting name. Each entry uses
        /// Add, which throws ArgumentException when the key is already present. So this method can
        /// run only once against a given dictionary unless the dictionary is cleared first, and
        /// every name listed here must be distinct.
        /// </summary>
        private static void InitializeGuacamolePropertiesTypeMapping()
        {
            // Name is the first of fifteen literal keys at the head of this table. The literal
            // block ends at Host, and every later key is computed at run time by
            // EncodedStrings.Get, so which names those entries stand for can only be checked by
            // running the code.
            s_guacamoleProperties.Add("Name", ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add("AutoResize", ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add("ColorDepth", ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add("EnableGfx", ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add("AllowH264", ConnectionLoaderPropertyType.Bool);
            // Port is one of six Int entries in this table: two literal keys (Port and LineSpeed)
            // and four computed ones further down.
            s_guacamoleProperties.Add("Port", ConnectionLoaderPropertyType.Int);
            s_guacamoleProperties.Add("DrawDesktopComposition", ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add("VideoQuality", ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add("Security", ConnectionLoaderPropertyType.Enum);
            // UserDefinedProperties is the only entry with the Complex kind in any of the three
            // tables built here. Code that switches on the kind therefore meets Complex only
            // through this Guacamole key.
            s_guacamoleProperties.Add("UserDefinedProperties", ConnectionLoaderPropertyType.Complex);
            s_guacamoleProperties.Add("PvdHost", ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add("LineSpeed", ConnectionLoaderPropertyType.Int);
            s_guacamoleProperties.Add("DisableMouseMotion", ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add("EnableFontSmoothing", ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add("Host", ConnectionLoaderPropertyType.String);
            // From here on the keys are computed, so the compiler cannot spot a duplicate. A
            // repeat, including one equal to any of the fifteen literals above, only shows up as
            // an exception when the table is first built.
            s_guacamoleProperties.Add(EncodedStrings.Get(783125), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(781660), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(781707), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(781758), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(781779), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(783156), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(781800), ConnectionLoaderPropertyType.Bool);
            // Because the entries are added one at a time, a failure partway through leaves the
            // table half filled. For example, if this key repeated an earlier one, the twenty-two
            // entries before it would stay in the table, this Add would throw, and every entry
            // after it would be missing.
            s_guacamoleProperties.Add(EncodedStrings.Get(781863), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(783169), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783194), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783237), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783262), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783299), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783346), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783389), ConnectionLoaderPropertyType.String);
            // This is the first computed Enum key. Counting the three literal ones (ColorDepth,
            // VideoQuality, Security), the table holds eleven Enum entries in all.
            s_guacamoleProperties.Add(EncodedStrings.Get(782525), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(782606), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(781910), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782639), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(783436), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783461), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782662), ConnectionLoaderPropertyType.Enum);
            // This is the first of the computed Int entries. Together with Port and LineSpeed it
            // brings the table's Int kinds to six, and the last of them is the final entry of the
            // method.
            s_guacamoleProperties.Add(EncodedStrings.Get(782917), ConnectionLoaderPropertyType.Int);
            s_guacamoleProperties.Add(EncodedStrings.Get(783492), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(781925), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(781954), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(783527), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783588), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783643), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783710), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782695), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(783765), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783788), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782940), ConnectionLoaderPropertyType.Int);
            s_guacamoleProperties.Add(EncodedStrings.Get(781995), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(783823), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783840), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(783867), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782959), ConnectionLoaderPropertyType.Int);
            s_guacamoleProperties.Add(EncodedStrings.Get(783902), ConnectionLoaderPropertyType.String);
            // The same EncodedStrings.Get(779851) key is also added to
            // s_vncProperties, each time as String. The two tables are separate
            // dictionaries, so sharing a key between them is allowed. Changing its kind in only
            // one table makes the two disagree.
            s_guacamoleProperties.Add(EncodedStrings.Get(779851), ConnectionLoaderPropertyType.String);
            // These entries continue the computed block after the first shared key. Unlike the
            // keys with comments, none of them is repeated in the VNC table by the same Get
            // argument, so each can be retyped on its own.
            s_guacamoleProperties.Add(EncodedStrings.Get(783923), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782046), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782091), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782114), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782137), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(783958), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782152), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782738), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(782195), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782252), ConnectionLoaderPropertyType.Bool);
            s_guacamoleProperties.Add(EncodedStrings.Get(782761), ConnectionLoaderPropertyType.Enum);
            s_guacamoleProperties.Add(EncodedStrings.Get(782297), ConnectionLoaderPropertyType.Bool);
            // EncodedStrings.Get(24124) is likewise present in both this table and
            // s_vncProperties as String. Keep the kinds in step if either one
            // changes.
            s_guacamoleProperties.Add(EncodedStrings.Get(24124), ConnectionLoaderPropertyType.String);
            // With the second shared key behind it, only three entries remain: one String, one
            // Enum and one Int.
            s_guacamoleProperties.Add(EncodedStrings.Get(783989), ConnectionLoaderPropertyType.String);
            s_guacamoleProperties.Add(EncodedStrings.Get(782790), ConnectionLoaderPropertyType.Enum);
            // Once this Add succeeds on a table that started empty, the table holds seventy-two
            // entries: thirty String, twenty-four Bool, eleven Enum, six Int and one Complex.
            s_guacamoleProperties.Add(EncodedStrings.Get(782990), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills s_intProperties with four names, all mapped to Int. As with the
        /// other tables, Add throws on a repeated key, so a second call against the same populated
        /// dictionary fails.
        /// </summary>
        private static void InitializeIntPropertiesTypeMapping()
        {
            // All four keys here are computed and all map to Int. Because this is a separate
            // collection, a name here may also appear in the Guacamole or VNC table without
            // conflict.
            s_intProperties.Add(EncodedStrings.Get(827549), ConnectionLoaderPropertyType.Int);
            s_intProperties.Add(EncodedStrings.Get(827580), ConnectionLoaderPropertyType.Int);
            s_intProperties.Add(EncodedStrings.Get(827625), ConnectionLoaderPropertyType.Int);
            // Once this Add succeeds on an empty table, the table holds exactly four entries. A
            // duplicate among the four computed keys would throw here, with the earlier entries
            // already stored.
            s_intProperties.Add(EncodedStrings.Get(827652), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills s_vncProperties with one kind per setting name. Add throws
        /// ArgumentException on a repeated key, so the method must not run twice against the same
        /// populated dictionary. Every key here, literal or encoded, must be unique within this
        /// table.
        /// </summary>
        private static void InitializeVncPropertiesTypeMapping()
        {
            // The VNC table starts with computed keys rather than literals. Its only two literal
            // keys, Host and Name, sit in the middle, so every computed key must differ from both
            // of them as well as from each other.
            s_vncProperties.Add(EncodedStrings.Get(828260), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828908), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(828315), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(827679), ConnectionLoaderPropertyType.Bool);
            // This key and the one added a few entries later are the table's only two Int entries.
            // The Guacamole table has six.
            s_vncProperties.Add(EncodedStrings.Get(828800), ConnectionLoaderPropertyType.Int);
            s_vncProperties.Add(EncodedStrings.Get(828362), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(827724), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(827751), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(827802), ConnectionLoaderPropertyType.Bool);
            // This key's Get argument does not appear in the Guacamole table. Retyping it here
            // affects the VNC lookup only.
            s_vncProperties.Add(EncodedStrings.Get(776063), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(828861), ConnectionLoaderPropertyType.Int);
            s_vncProperties.Add(EncodedStrings.Get(827829), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(827854), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828951), ConnectionLoaderPropertyType.String);
            // Host is a literal key here and also in s_guacamoleProperties, as String
            // in both tables. This is allowed because each table is its own dictionary. Within
            // this table, a later Get result equal to "Host" would throw.
            s_vncProperties.Add("Host", ConnectionLoaderPropertyType.String);
            // This starts a run of three Enum entries in a row. Enum is the most common kind in
            // this table, with seventeen of its forty-nine entries.
            s_vncProperties.Add(EncodedStrings.Get(779437), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828415), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828444), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828984), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(784915), ConnectionLoaderPropertyType.String);
            // Name is likewise shared as a literal with s_guacamoleProperties, as
            // String in both. The same uniqueness rule applies inside this table.
            s_vncProperties.Add("Name", ConnectionLoaderPropertyType.String);
            // This section adds Bool and Enum entries between the shared literal Name and the next
            // shared computed key. None of these Get arguments appears in the Guacamole table.
            s_vncProperties.Add(EncodedStrings.Get(814697), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(827893), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(827928), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828483), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(827951), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828504), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828525), ConnectionLoaderPropertyType.Enum);
            // Adding a Bool key here in place of an Enum changes only how the setting is typed.
            // The order of Add calls has no bearing on which keys end up in the table, as long as
            // none repeats.
            s_vncProperties.Add(EncodedStrings.Get(827980), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(827997), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(829043), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(828042), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(829080), ConnectionLoaderPropertyType.String);
            // This key also appears in s_guacamoleProperties with the same String
            // kind. The two tables should be changed together if it is ever retyped.
            s_vncProperties.Add(EncodedStrings.Get(779851), ConnectionLoaderPropertyType.String);
            // These computed String keys follow the shared key. They belong only to VNC, going by
            // the Get arguments shown in both methods.
            s_vncProperties.Add(EncodedStrings.Get(829093), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(829142), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(828554), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828077), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828134), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828609), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828197), ConnectionLoaderPropertyType.Bool);
            s_vncProperties.Add(EncodedStrings.Get(828666), ConnectionLoaderPropertyType.Enum);
            // This Enum key and the one with Get argument 779437 come from a lower numeric range
            // than their neighbours. That has no effect on the lookup: only the string that Get
            // returns becomes the key.
            s_vncProperties.Add(EncodedStrings.Get(779620), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(829189), ConnectionLoaderPropertyType.String);
            s_vncProperties.Add(EncodedStrings.Get(828707), ConnectionLoaderPropertyType.Enum);
            // This is the last VNC-only String key before the final shared entry.
            s_vncProperties.Add(EncodedStrings.Get(810305), ConnectionLoaderPropertyType.String);
            // This key, also shared with s_guacamoleProperties as String, follows the
            // same rule.
            s_vncProperties.Add(EncodedStrings.Get(24124), ConnectionLoaderPropertyType.String);
            // The two closing Enum entries finish the table. After a full run on an empty table it
            // holds forty-nine entries: seventeen Enum, fifteen Bool, fifteen String and two Int.
            s_vncProperties.Add(EncodedStrings.Get(828724), ConnectionLoaderPropertyType.Enum);
            s_vncProperties.Add(EncodedStrings.Get(828765), ConnectionLoaderPropertyType.Enum);
        }
    }
}
