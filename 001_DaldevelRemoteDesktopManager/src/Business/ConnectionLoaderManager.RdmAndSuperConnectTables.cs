/*
 * Builds two tables that say how each setting of a connection entry is parsed: one for the
 * product's own entry format and one for a third-party format. Each table gets its entries by
 * adding key and ConnectionLoaderPropertyType pairs to a static field of ConnectionLoaderManager.
 * Every key is the result of one shared call given an integer id, and an id used in both methods
 * passes that call the same argument. The two methods write to different fields and do not call
 * each other, so they can run in either order. Neither method clears its field or checks what it
 * already holds, so each call only appends entries.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public static partial class ConnectionLoaderManager
    {
        /// <summary>
        /// Fills the property-type table for the product's own entry format. Each key text is
        /// obtained at run time by passing a numeric id to the same lookup call, so a key can only
        /// be identified through that id, not by reading the source. Each entry pairs that key with
        /// the ConnectionLoaderPropertyType that tells the importer how to parse the value. The
        /// calls run once per fill with no checks, so every id must resolve to a distinct key; the
        /// behaviour of a repeated key depends on the table's own Add.
        /// </summary>
        private static void FillPropertyTypeRDM()
        {
            // The order of these calls has no bearing on lookup by key. Entries are grouped only
            // loosely, so a new key can go anywhere as long as its id is not already in this
            // method.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830930), ConnectionLoaderPropertyType.Int);
            // Only the second argument on each line sets how that line's key is parsed, and there
            // is no rule that neighbouring lines share a type. This Bool directly after an Int
            // shows that. When you copy a line to add a key, change both the id and the type, or
            // the new key keeps the copied kind.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829444), ConnectionLoaderPropertyType.Bool);
            // The ids on this line and the next both map to StringArray. StringArray keys appear
            // in pairs here and at the two lines after the first block of booleans, so when one of
            // a pair changes type, check its neighbour.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831786), ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831823), ConnectionLoaderPropertyType.StringArray);
            // A Bool entry marks a value read as a true or false flag. Nothing here looks at
            // stored values, so if a value under this key cannot be read that way, the code that
            // reads the table decides what happens.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829513), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829554), ConnectionLoaderPropertyType.Bool);
            // An Enum entry only states that the value names an enumeration member. Which
            // enumeration it maps to is decided where the table is read, not here.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830334), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(807992), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817920), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830409), ConnectionLoaderPropertyType.Enum);
            // An Int entry marks a whole-number value. Int and Enum are separate kinds in this
            // table, so retyping a key from one to the other changes how its value is treated,
            // even though nothing else on the line changes.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830975), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829601), ConnectionLoaderPropertyType.Bool);
            // These two and the pair near the top of the method are the only StringArray entries,
            // four in all. A key whose value is a list of texts must be given this type, or it
            // will be parsed by the rules of whatever other kind is named.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831868), ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831913), ConnectionLoaderPropertyType.StringArray);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830442), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829678), ConnectionLoaderPropertyType.Bool);
            // Five Enum entries in a row start here. Nothing in this method relies on such runs,
            // so a new key can go inside one without changing how any of these keys is typed.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830459), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818185), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(812160), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830482), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830517), ConnectionLoaderPropertyType.Enum);
            // This id is reused in FillPropertyTypeSuperConnect with the same String type.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477), ConnectionLoaderPropertyType.String);
            // String is the most common kind in this method. There are thirty-six String entries,
            // thirty-one Enum, thirty Bool, sixteen Int, four StringArray and one Complex, a
            // hundred and eighteen Add calls in all. Recounting after an edit shows whether a line
            // was lost or doubled.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831396), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829713), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829740), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(812427), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830550), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831439), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831484), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831521), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829779), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831530), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830583), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830600), ConnectionLoaderPropertyType.Enum);
            // The id drops sharply here from the one above, as it does at many other lines. The
            // ids are not in ascending order, so to check whether an id is already used you must
            // search this whole method and the one below it.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(812329), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831028), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817273), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818212), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829800), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829841), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829894), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830623), ConnectionLoaderPropertyType.Enum);
            // This id is reused in FillPropertyTypeSuperConnect with the same String type.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401), ConnectionLoaderPropertyType.String);
            // Int keys appear among keys of other kinds throughout the method. A wrong kind chosen
            // for a new key is not caught here, because the second argument is taken as given and
            // never compared with any stored value.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831051), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829921), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829950), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818276), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830652), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831545), ConnectionLoaderPropertyType.String);
            // If the call that computes a key throws on any line, the method stops at that line.
            // Entries added on earlier lines stay in the table, because nothing here removes them.
            // A later fill then adds those same keys again.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817497), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(829979), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830673), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830688), ConnectionLoaderPropertyType.Enum);
            // Each line makes one call to the shared key call. A fill therefore makes a hundred
            // and eighteen calls here and five more in the method below. The cost is paid each
            // time a table is filled, not each time a stored key is used.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808790), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831068), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830721), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830032), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831572), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831105), ConnectionLoaderPropertyType.Int);
            // This is the only key in either table typed as Complex. Its value is not read as a
            // single scalar or as a list of texts, so a new key needing the same handling must be
            // given this type explicitly.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831966), ConnectionLoaderPropertyType.Complex);
            // No entry depends on its position, so the Complex key above does not change how this
            // key or any later one is typed. Only that one line has the special type.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(793403), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831132), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(787298), ConnectionLoaderPropertyType.Bool);
            // A mistyped id still compiles, because any integer literal is accepted as the
            // argument. The mistake only shows when the table is filled or read, as a setting
            // typed wrongly or not typed at all.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(789136), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830047), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830750), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783588), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831613), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(809090), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831183), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830088), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808934), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830787), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830139), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831650), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(808527), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783840), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831210), ConnectionLoaderPropertyType.Int);
            // Deleting a line here removes its key from this table only. A key that both formats
            // share stays typed in the other method's field until its line there is deleted as
            // well.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(778570), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830806), ConnectionLoaderPropertyType.Enum);
            // This id is reused in FillPropertyTypeSuperConnect with the same String type.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851), ConnectionLoaderPropertyType.String);
            // Together with the shared key on the line above, this begins seven String entries in
            // a row, ending at the next Int. A key of another kind can be inserted inside the run,
            // since nothing depends on it.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(794226), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(794324), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(783923), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818968), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819013), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819070), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831239), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830847), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831687), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830882), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831268), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831291), ConnectionLoaderPropertyType.Int);
            // To keep a new key specific to this format, its id must not appear in either method.
            // Reusing an id from the method below puts the same key text in both tables, as
            // happens with the three ids the methods share.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(825248), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830184), ConnectionLoaderPropertyType.Bool);
            // Four String entries in a row start here. Each is added on its own, so if one of them
            // fails the others keep their entries.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819359), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819430), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819495), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819572), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818367), ConnectionLoaderPropertyType.Enum);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819637), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818672), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819666), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819731), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830205), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(818420), ConnectionLoaderPropertyType.Enum);
            // This id is used only in this method. Retyping its key changes how this format is
            // read and leaves the third-party table alone, because that table has no entry for it.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817707), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(819788), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831320), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830284), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(784272), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817826), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830301), ConnectionLoaderPropertyType.Bool);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(817882), ConnectionLoaderPropertyType.Bool);
            // This is the last Int entry in the method. The lines after it add only String and
            // Enum keys.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831361), ConnectionLoaderPropertyType.Int);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831708), ConnectionLoaderPropertyType.String);
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831749), ConnectionLoaderPropertyType.String);
            // This last Add ends the method with no final check. A first fill into an empty table
            // leaves a hundred and eighteen pairs in it. A second fill without clearing repeats
            // all hundred and eighteen Add calls with the same arguments against those entries.
            s_terminalConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(830907), ConnectionLoaderPropertyType.Enum);
        }

        /// <summary>
        /// Fills the table for the third-party entry format. It follows the same scheme as
        /// FillPropertyTypeRDM, so a key is resolved the same way and typed by the second argument.
        /// This table is much smaller, so a key from this format that is absent here gets no entry
        /// in it.
        /// </summary>
        private static void FillPropertyTypeSuperConnect()
        {
            // This is the only Bool key in this table. Every other entry here is typed String.
            s_terminalServerConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(831991), ConnectionLoaderPropertyType.Bool);
            // This id, and the two on the next lines, are also registered in the RDM table with
            // the same String type. Both formats therefore share these key texts, and changing the
            // type here without changing it there would make the two importers read the same
            // setting differently.
            s_terminalServerConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(777477), ConnectionLoaderPropertyType.String);
            // These entries live in a different field from the RDM ones. Deleting one here leaves
            // that key typed in the RDM table, and adding a new shared key means writing the same
            // id and type in both methods.
            s_terminalServerConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(770401), ConnectionLoaderPropertyType.String);
            // After a fill into an empty table, this table holds five pairs against the RDM
            // table's hundred and eighteen. A setting of this format whose key comes from any
            // other id finds no type here, even when the RDM table has one for it.
            s_terminalServerConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(779851), ConnectionLoaderPropertyType.String);
            // This is the only id in this table that does not also appear in the RDM table, so
            // this key is specific to this format.
            s_terminalServerConnectionProperties.Add(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(24124), ConnectionLoaderPropertyType.String);
        }
    }

}
