/*
 * Fills four static lookup tables of ConnectionLoaderManager, each entry pairing a key returned by
 * A.CmS.Define with a ConnectionLoaderPropertyType tag. Each method writes into exactly one table
 * and does nothing else. InitializeJsonPropertyNames adds 103 entries to
 * s_rdpConnectionProperties, and the other three add two, four and nine entries to
 * s_remoteAssistanceConnectionProperties, s_remoteCommandConnectionProperties and
 * s_reportToolConnectionProperties. None of them reads a table, returns a value or checks its
 * input, so these lines alone decide which keys each table holds and which tag goes with each key.
 * The tables are static state shared across the partial class and must already refer to
 * collections before any of these methods runs.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Data;
using Daldevel.RemoteDesktopManager.Utils;
using Environment = System.Environment;
using Path = System.IO.Path;
using Android.Content.Res;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Adds one entry per line, in the order shown, mixing Enum, Bool, Int, String and
        /// StringArray tags in no sorted order, so a new property is one more Add line with its key
        /// argument and tag. Calling this a second time on the same table adds every entry again,
        /// which either duplicates them or is refused, depending on the collection type.
        /// </summary>
        private static void InitializeJsonPropertyNames()
        {
            // If s_rdpConnectionProperties is still null at this point, this first Add throws
            // NullReferenceException and the table receives no entries.
            s_rdpConnectionProperties.Add(A.CmS.Define(821561), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820305), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(822392), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822740), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(820356), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(822775), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(821622), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821655), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820397), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821710), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822423), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822472), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822816), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(820452), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820491), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820510), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821743), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821764), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820527), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821793), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(774923), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821826), ConnectionLoaderPropertyType.Enum);
            // Four Int entries in a row. Int appears eleven times in this table, at scattered
            // positions, so the tags follow no grouping a maintainer can rely on when inserting
            // lines.
            s_rdpConnectionProperties.Add(A.CmS.Define(822503), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822528), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822551), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822590), ConnectionLoaderPropertyType.Int);
            // Like every entry here, the key is whatever A.CmS.Define returns for its argument.
            // Nothing in this file checks that distinct arguments give distinct keys, or that a
            // key matches the tag placed beside it.
            s_rdpConnectionProperties.Add(A.CmS.Define(777477), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(821855), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820550), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821896), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820579), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821915), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821950), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822843), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822888), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822933), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822974), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823011), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823076), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823135), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823206), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(821997), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(823265), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823292), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823323), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823378), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822046), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(823441), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822097), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(823480), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823511), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(820624), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820681), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(818502), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(823544), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823579), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822134), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(823616), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(810786), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822627), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822668), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(820712), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820739), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820774), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820827), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(822163), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820856), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820897), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(820918), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(822200), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822231), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822284), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(820969), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821000), ConnectionLoaderPropertyType.Bool);
            // These four consecutive entries are the only ones in the whole file tagged
            // StringArray.
            s_rdpConnectionProperties.Add(A.CmS.Define(823787), ConnectionLoaderPropertyType.StringArray);
            s_rdpConnectionProperties.Add(A.CmS.Define(823820), ConnectionLoaderPropertyType.StringArray);
            s_rdpConnectionProperties.Add(A.CmS.Define(823867), ConnectionLoaderPropertyType.StringArray);
            s_rdpConnectionProperties.Add(A.CmS.Define(823906), ConnectionLoaderPropertyType.StringArray);
            s_rdpConnectionProperties.Add(A.CmS.Define(821035), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821066), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821097), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(823647), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823696), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(821116), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(779851), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(822299), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821155), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821202), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(822709), ConnectionLoaderPropertyType.Int);
            s_rdpConnectionProperties.Add(A.CmS.Define(822332), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821243), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821282), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821305), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821350), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(24124), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(821399), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(744257), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(822357), ConnectionLoaderPropertyType.Enum);
            s_rdpConnectionProperties.Add(A.CmS.Define(821424), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(821467), ConnectionLoaderPropertyType.Bool);
            s_rdpConnectionProperties.Add(A.CmS.Define(823745), ConnectionLoaderPropertyType.String);
            s_rdpConnectionProperties.Add(A.CmS.Define(823764), ConnectionLoaderPropertyType.String);
            // Last entry of the largest table. The method ends without checking the table's count,
            // so a dropped or repeated line above would not be noticed here.
            s_rdpConnectionProperties.Add(A.CmS.Define(821516), ConnectionLoaderPropertyType.Bool);
        }

        /// <summary>
        /// Writes only to s_remoteAssistanceConnectionProperties, adding two entries, a String
        /// followed by an Enum. Like the other methods it leaves any existing contents in place and
        /// only appends.
        /// </summary>
        private static void InitializeJsonPropertyNamesCredential()
        {
            s_remoteAssistanceConnectionProperties.Add(A.CmS.Define(770401), ConnectionLoaderPropertyType.String);
            // The key built from 813883 is also added to s_remoteCommandConnectionProperties with
            // the same Enum tag. Each table keeps its own entry, so changing the tag here leaves
            // the other table unchanged.
            s_remoteAssistanceConnectionProperties.Add(A.CmS.Define(813883), ConnectionLoaderPropertyType.Enum);
        }

        /// <summary>
        /// Writes only to s_remoteCommandConnectionProperties, adding four entries tagged String,
        /// Int, Guid and Enum in that order.
        /// </summary>
        private static void InitializeJsonPropertyNamesSessionLogging()
        {
            s_remoteCommandConnectionProperties.Add(A.CmS.Define(824051), ConnectionLoaderPropertyType.String);
            s_remoteCommandConnectionProperties.Add(A.CmS.Define(823945), ConnectionLoaderPropertyType.Int);
            // The only entry in the file tagged Guid.
            s_remoteCommandConnectionProperties.Add(A.CmS.Define(823988), ConnectionLoaderPropertyType.Guid);
            // Repeats the 813883 key from the remote assistance table. The two tables are separate
            // collections, so the repeat creates no duplicate within either one.
            s_remoteCommandConnectionProperties.Add(A.CmS.Define(813883), ConnectionLoaderPropertyType.Enum);
        }

        /// <summary>
        /// Writes only to s_reportToolConnectionProperties, adding nine entries: seven tagged
        /// String, one Enum and one Int. As with the other tables, a null field makes the first Add
        /// throw before anything is stored.
        /// </summary>
        private static void InitializeJsonPropertyNamesConnectionRdpSecuredGateway()
        {
            s_reportToolConnectionProperties.Add(A.CmS.Define(778697), ConnectionLoaderPropertyType.String);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824115), ConnectionLoaderPropertyType.String);
            // The table's only Enum entry sits between String entries. No code here ties a tag to
            // its position, so reordering these lines changes only the order in which entries are
            // added.
            s_reportToolConnectionProperties.Add(A.CmS.Define(824094), ConnectionLoaderPropertyType.Enum);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824140), ConnectionLoaderPropertyType.String);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824173), ConnectionLoaderPropertyType.String);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824206), ConnectionLoaderPropertyType.String);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824239), ConnectionLoaderPropertyType.String);
            s_reportToolConnectionProperties.Add(A.CmS.Define(824272), ConnectionLoaderPropertyType.String);
            // The only Int entry of this table and the last Add in the file. After it the table
            // holds whatever it held before plus these nine entries.
            s_reportToolConnectionProperties.Add(A.CmS.Define(808694), ConnectionLoaderPropertyType.Int);
        }
    }
}
