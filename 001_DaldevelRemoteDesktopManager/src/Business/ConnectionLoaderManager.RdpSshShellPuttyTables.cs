/*
 * Builds the four static key-to-type tables of ConnectionLoaderManager, pairing each key with a
 * ConnectionLoaderPropertyType value. Each of the four private initializers adds to exactly one
 * collection and reads none of them, so none depends on another having run, and their relative
 * order does not change what any table holds. Every key passed to Add is the return value of
 * A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c for an integer argument.
 * Within each table no integer repeats, while a few integers recur across tables with the same
 * type. The four tables receive 12, 72, 23 and 11 entries.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        #region ConnectionLoader Types

        /// <summary>
        /// Adds twelve entries to s_dataReportConnectionProperties, the only collection this method
        /// touches: seven String, two Enum, two Bool and one Complex. Three of its integer
        /// arguments, 777477, 779851 and 24124, are also passed when other tables are filled, each
        /// time paired with String. Changing the type of one of these entries here without the
        /// matching entries elsewhere would leave the tables giving different types for the same
        /// call.
        /// </summary>
        private static void InitializeRdpPropertyTypes()
        {
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(788467), ConnectionLoaderPropertyType.Enum);
            // Complex appears for only two entries in the whole file, this one and one in
            // s_deskRollConnectionProperties; neither of the other two tables pairs any key with
            // Complex.
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801931), ConnectionLoaderPropertyType.Complex);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(788500), ConnectionLoaderPropertyType.Enum);
            // The integer 777477 is passed again when s_deskRollConnectionProperties is filled,
            // with the same String type.
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477), ConnectionLoaderPropertyType.String);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801824), ConnectionLoaderPropertyType.Bool);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401), ConnectionLoaderPropertyType.String);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801920), ConnectionLoaderPropertyType.String);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(793828), ConnectionLoaderPropertyType.String);
            // 779851 is the one integer passed in three tables: here, in
            // s_deskRollConnectionProperties and in s_documentConnectionProperties, and all three
            // pair it with String.
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851), ConnectionLoaderPropertyType.String);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801863), ConnectionLoaderPropertyType.Bool);
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777388), ConnectionLoaderPropertyType.String);
            // Last entry of this table; 24124 also appears near the end of the
            // s_deskRollConnectionProperties list, again as String.
            s_dataReportConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(24124), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills s_deskRollConnectionProperties with 72 entries, by far the largest of the four
        /// tables: 29 String, 24 Bool, 12 Enum, 6 Int and 1 Complex. As in the other three lists,
        /// no integer argument is passed twice within this one.
        /// </summary>
        private static void InitializeSshShellPropertyTypes()
        {
            // Entries are not grouped by type: Enum, String, Bool and Int entries alternate
            // through the list, so the type paired with a given call can only be found at that
            // call itself.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801972), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(801995), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802040), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781450), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782390), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781509), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781536), ConnectionLoaderPropertyType.Bool);
            // First of six Int entries; Int occurs in this table only, while
            // s_documentConnectionProperties has one Long entry and the other two tables have no
            // numeric types at all.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782839), ConnectionLoaderPropertyType.Int);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781569), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782427), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782494), ConnectionLoaderPropertyType.Enum);
            // The single Complex entry of this table, matching the one Complex entry in
            // s_dataReportConnectionProperties.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784024), ConnectionLoaderPropertyType.Complex);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783092), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782880), ConnectionLoaderPropertyType.Int);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781590), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781625), ConnectionLoaderPropertyType.Bool);
            // Shares the integer 777477 with s_dataReportConnectionProperties; both tables type it
            // as String.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783125), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781660), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781707), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781758), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781779), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783156), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781800), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781863), ConnectionLoaderPropertyType.Bool);
            // Seven String entries follow in a row here, the longest run of one type in this
            // table.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783169), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783194), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783237), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783262), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783299), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783346), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783389), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782525), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782606), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781910), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782639), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783436), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783461), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782662), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782917), ConnectionLoaderPropertyType.Int);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781925), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781954), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783527), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783588), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783643), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783710), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782695), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783765), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783788), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782940), ConnectionLoaderPropertyType.Int);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781995), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783823), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783840), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783867), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782959), ConnectionLoaderPropertyType.Int);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783902), ConnectionLoaderPropertyType.String);
            // 779851 is also passed in s_dataReportConnectionProperties and
            // s_documentConnectionProperties, and every one of those entries is String.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783923), ConnectionLoaderPropertyType.String);
            // Four Bool entries in a row begin here.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782046), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782091), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782114), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782137), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783958), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782152), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782738), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782195), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782252), ConnectionLoaderPropertyType.Bool);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782761), ConnectionLoaderPropertyType.Enum);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782297), ConnectionLoaderPropertyType.Bool);
            // 24124 is shared with s_dataReportConnectionProperties, where it is the last entry;
            // both tables type it as String.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(24124), ConnectionLoaderPropertyType.String);
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782790), ConnectionLoaderPropertyType.Enum);
            // Last of the six Int entries and the last entry of this table.
            s_deskRollConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(782990), ConnectionLoaderPropertyType.Int);
        }

        /// <summary>
        /// Fills s_documentConnectionProperties with 23 entries: 10 Bool, 8 String, 3 Enum, 1
        /// ByteArray and 1 Long. It is the only one of the four methods that uses ByteArray or
        /// Long, so these two property types are paired with keys here and nowhere else in this
        /// file.
        /// </summary>
        private static void InitializePuttySessionPropertyTypes()
        {
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802376), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802085), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802108), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802153), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(776063), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802290), ConnectionLoaderPropertyType.Enum);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802323), ConnectionLoaderPropertyType.Enum);
            // The only ByteArray entry in the file.
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802265), ConnectionLoaderPropertyType.ByteArray);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802413), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802442), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802348), ConnectionLoaderPropertyType.Enum);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802459), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802178), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784951), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802195), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802474), ConnectionLoaderPropertyType.String);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784978), ConnectionLoaderPropertyType.Bool);
            // Shares 779851 with s_dataReportConnectionProperties and
            // s_deskRollConnectionProperties, with the same String type.
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851), ConnectionLoaderPropertyType.String);
            // The only Long entry in the file; the numeric entries of
            // s_deskRollConnectionProperties use Int.
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802367), ConnectionLoaderPropertyType.Long);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785077), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(785130), ConnectionLoaderPropertyType.Bool);
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802216), ConnectionLoaderPropertyType.Bool);
            // Last entry; none of the Enum, ByteArray or Long integers in this table are passed in
            // another table.
            s_documentConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802485), ConnectionLoaderPropertyType.String);
        }

        /// <summary>
        /// Fills s_dropBoxConnectionProperties with 11 entries, 5 String and 6 Bool, and no other
        /// types. None of its integer arguments is passed in any of the other three tables, so
        /// within this file this table shares no entries that would need to stay in step with the
        /// others.
        /// </summary>
        private static void InitializeAdditionalPropertyTypes()
        {
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802668), ConnectionLoaderPropertyType.String);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(764713), ConnectionLoaderPropertyType.String);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781296), ConnectionLoaderPropertyType.String);
            // Three Bool entries follow the first three String entries; after them the list has
            // two String entries and then three Bool entries.
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802518), ConnectionLoaderPropertyType.Bool);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802537), ConnectionLoaderPropertyType.Bool);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802578), ConnectionLoaderPropertyType.Bool);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802701), ConnectionLoaderPropertyType.String);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802730), ConnectionLoaderPropertyType.String);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781087), ConnectionLoaderPropertyType.Bool);
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(781126), ConnectionLoaderPropertyType.Bool);
            // Closes the final run of three Bool entries and the last of the four initializers.
            s_dropBoxConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(802619), ConnectionLoaderPropertyType.Bool);
        }

        #endregion
    }
}
