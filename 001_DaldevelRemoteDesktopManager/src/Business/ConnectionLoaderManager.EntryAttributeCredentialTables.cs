/*
 * Fills three static lookup tables of ConnectionLoaderManager, one for connection entries, one for
 * attributes and one for credentials, and maps each property name to the kind of value it carries.
 * Each key is the string StringResources.Get returns for a numeric resource id. Each value is a
 * ConnectionLoaderPropertyType of String, Enum, Bool or Int, and the entry table also has one
 * Complex. The three methods take no input, return nothing and write only to their own table. Each
 * table must already exist and hold none of these keys when its method runs. Some ids appear in
 * more than one table, and in every table they carry the same kind.
 */
using System;

using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static partial class ConnectionLoaderManager
	{
		/// <summary>
		/// Adds 70 names to s_iloConnectionProperties in a fixed order. Each key is looked up
		/// through StringResources.Get at call time, so the table holds whatever strings those ids
		/// return at that moment. Running the method a second time adds every key again. If the
		/// field is a Dictionary, the first repeated key makes Add throw an ArgumentException.
		/// </summary>
		private static void InitializeEntryDictionary()
		{
			// The kind paired with a name is what a lookup of that name returns from this table.
			// Changing a kind, for example from String to Int, changes how that one name is
			// classified and leaves every other entry as it was.
			s_iloConnectionProperties.Add(StringResources.Get(777388), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(744257), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(775532), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(781450), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782390), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(781509), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781536), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782839), ConnectionLoaderPropertyType.Int);
			s_iloConnectionProperties.Add(StringResources.Get(781569), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782427), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(782494), ConnectionLoaderPropertyType.Enum);
			// This is the only Complex entry in the three tables. The other 69 entries here use
			// only String, Enum, Bool or Int.
			s_iloConnectionProperties.Add(StringResources.Get(784024), ConnectionLoaderPropertyType.Complex);
			s_iloConnectionProperties.Add(StringResources.Get(783092), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782880), ConnectionLoaderPropertyType.Int);
			s_iloConnectionProperties.Add(StringResources.Get(781590), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781625), ConnectionLoaderPropertyType.Bool);
			// The credential table adds this id as well, also as String. A name found in both
			// tables is therefore classified the same way whichever table is checked.
			s_iloConnectionProperties.Add(StringResources.Get(777477), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783125), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(781660), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781707), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781758), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781779), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(783156), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(781800), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781863), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(783169), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783194), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783237), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783262), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783299), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783346), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783389), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782525), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(782606), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(781910), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782639), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(783436), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783461), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782662), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(782917), ConnectionLoaderPropertyType.Int);
			s_iloConnectionProperties.Add(StringResources.Get(781925), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(781954), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(783527), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783588), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783643), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783710), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782695), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(783765), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783788), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782940), ConnectionLoaderPropertyType.Int);
			s_iloConnectionProperties.Add(StringResources.Get(781995), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(783823), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783840), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783867), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782959), ConnectionLoaderPropertyType.Int);
			s_iloConnectionProperties.Add(StringResources.Get(783902), ConnectionLoaderPropertyType.String);
			// This id is added to all three tables, as String in each. A kind changed here without
			// the same change in the attribute and credential tables would make them disagree
			// about this one name.
			s_iloConnectionProperties.Add(StringResources.Get(779851), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(783923), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782046), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782091), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782114), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782137), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782152), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782738), ConnectionLoaderPropertyType.Enum);
			s_iloConnectionProperties.Add(StringResources.Get(782195), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782252), ConnectionLoaderPropertyType.Bool);
			s_iloConnectionProperties.Add(StringResources.Get(782297), ConnectionLoaderPropertyType.Bool);
			// The credential table also ends with this id, and there it is also a String. Its
			// number is far lower than the other ids in this list, but that has no effect on the
			// entry, because the key is the string the id returns and not the number itself.
			s_iloConnectionProperties.Add(StringResources.Get(24124), ConnectionLoaderPropertyType.String);
			s_iloConnectionProperties.Add(StringResources.Get(782790), ConnectionLoaderPropertyType.Enum);
			// The last entry in the table. The Int kind is given to six names here, spread through
			// the list, and no Int name is shared with the other two tables.
			s_iloConnectionProperties.Add(StringResources.Get(782990), ConnectionLoaderPropertyType.Int);
		}

		/// <summary>
		/// Adds 33 names to s_attributeProperties in a fixed order, using the same pattern as the
		/// entry table. The list mixes Enum, String, Int and Bool and has no Complex kind. Like the
		/// other methods it adds keys without checking for them first, so it has to run once per
		/// table before any lookups that depend on it.
		/// </summary>
		private static void InitializeAttributeDictionary()
		{
			s_attributeProperties.Add(StringResources.Get(810701), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810726), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(784796), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(810759), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(811034), ConnectionLoaderPropertyType.Int);
			s_attributeProperties.Add(StringResources.Get(811161), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(810425), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(811079), ConnectionLoaderPropertyType.Int);
			s_attributeProperties.Add(StringResources.Get(810458), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(810495), ConnectionLoaderPropertyType.Bool);
			// This id is also a key in the credential table, where it is likewise a String.
			s_attributeProperties.Add(StringResources.Get(770401), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(811120), ConnectionLoaderPropertyType.Int);
			s_attributeProperties.Add(StringResources.Get(810786), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810811), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(811168), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(784657), ConnectionLoaderPropertyType.Int);
			s_attributeProperties.Add(StringResources.Get(810842), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(809090), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(810877), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810516), ConnectionLoaderPropertyType.Bool);
			// This is the same id that appears in the entry and credential tables, and here too it
			// is a String, so all three tables agree on its kind.
			s_attributeProperties.Add(StringResources.Get(779851), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(810557), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(810908), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810941), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810570), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(810591), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(810614), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(810647), ConnectionLoaderPropertyType.Bool);
			s_attributeProperties.Add(StringResources.Get(784272), ConnectionLoaderPropertyType.String);
			s_attributeProperties.Add(StringResources.Get(810970), ConnectionLoaderPropertyType.Enum);
			// This id is not used in the entry or credential tables, so its Enum kind applies only
			// to lookups in this table.
			s_attributeProperties.Add(StringResources.Get(775584), ConnectionLoaderPropertyType.Enum);
			s_attributeProperties.Add(StringResources.Get(810684), ConnectionLoaderPropertyType.Bool);
			// The last entry in the table. Enum is the most common kind here, with 13 of the 33
			// entries.
			s_attributeProperties.Add(StringResources.Get(811001), ConnectionLoaderPropertyType.Enum);
		}

		/// <summary>
		/// Adds 17 names to s_credentialProperties: eleven Bool, five String and one Enum, with no
		/// Int or Complex. Four of the String ids also appear in other tables, and each of them is
		/// a String everywhere it appears. If one of their kinds is edited here, the same edit is
		/// needed in the other tables to keep them in agreement.
		/// </summary>
		private static void InitializeCredentialProperties()
		{
			// This id is shared with the entry table. The next id is shared with the attribute
			// table.
			s_credentialProperties.Add(StringResources.Get(777477), ConnectionLoaderPropertyType.String);
			s_credentialProperties.Add(StringResources.Get(770401), ConnectionLoaderPropertyType.String);
			s_credentialProperties.Add(StringResources.Get(811581), ConnectionLoaderPropertyType.String);
			s_credentialProperties.Add(StringResources.Get(811542), ConnectionLoaderPropertyType.Enum);
			// This line starts the group of Bool names. The remaining ids up to the last line
			// appear only in this table, apart from the shared String ids.
			s_credentialProperties.Add(StringResources.Get(811199), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(779851), ConnectionLoaderPropertyType.String);
			s_credentialProperties.Add(StringResources.Get(811232), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811267), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811302), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811341), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811366), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811391), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811416), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811437), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811460), ConnectionLoaderPropertyType.Bool);
			s_credentialProperties.Add(StringResources.Get(811505), ConnectionLoaderPropertyType.Bool);
			// This same id also closes the entry table with the String kind, so both tables
			// classify this name the same way.
			s_credentialProperties.Add(StringResources.Get(24124), ConnectionLoaderPropertyType.String);
		}
	}
}
