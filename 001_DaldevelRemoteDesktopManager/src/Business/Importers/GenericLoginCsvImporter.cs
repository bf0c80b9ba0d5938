/*
 * Works out which CSV columns feed which login-entry properties by comparing header text with
 * fixed lists of known column names. GenerateMapping scans every header once, builds a fixed set
 * of property-to-column mappings and can append the leftover columns as variable fields.
 * MapNameToStandardField is the shared lookup: it compares the lowercased header with each list in
 * turn and, when allowed, falls back to LookForName's substring search. GetNewHeader rewrites a
 * header row to the standard field names, and GetMapping fills seven slots for the base importer,
 * using SelectMapping so that exact matches beat fuzzy ones. The methods keep no per-call state
 * beyond their locals and share only the static keyword lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business.Importers
{
    /// <summary>
    /// Holds no instance state of its own; GetMapping is its only override.
    /// </summary>
    public class GenericLoginCsvImporter : CsvPasswordImporter
	{

		/// <summary>
		/// Standard field names: MapNameToStandardField and LookForName return them, GetNewHeader
		/// writes them into headers, and GetMapping falls back to them for slots no header filled.
		/// </summary>
		public const string ConnectionSubTypeField = "ConnectionSubType";
		public const string ConnectionTypeNameField = "ConnectionType";
		public const string DescriptionField = "Description";
		public const string DomainField = "Domain";
		public const string GroupField = "Group";
		public const string HostField = "Host";
		public const string NameField = "Name";
		public const string PasswordField = "Password";
		public const string PortField = "Port";
		public const string SubModeField = "SubMode";
		public const string TemplateField = "Template";
		public const string UrlField = "Url";
		public const string UserNameField = "UserName";

		/// <summary>
		/// Each list is matched in two ways: by equality with the lowercased header in
		/// GenerateMapping and MapNameToStandardField, and by substring containment in LookForName.
		/// For substrings the broad entry "name" catches headers such as "Hostname" or "Account
		/// Username", because LookForName checks this list first.
		/// </summary>
		private static readonly string[] psNameCheckContains = new string[]
		{
            "session",
            "Session Name",
            "entryname",
            "entrytitle",
            "entry_name",
            "title",
            "item",
            "name"
		};

		private static readonly string[] psDescriptionCheckContains = new string[]
		{
			"description",
		};

		private static readonly string[] psGroupCheckContains = new string[]
        {
			"folder path",
			"folder",
			"group",
			"path"
        };

		/// <summary>
		/// The short entries "user" and "login" make fuzzy matching broad: "Last Login" contains
		/// "login", so LookForName maps it to UserName.
		/// </summary>
		private static readonly string[] psUsernameCheckContains = new string[]
		{
            "username",
            "user login name",
            "useraccountname",
            "user account name",
            "user_name",
            "user_account_name",
            "login",
            "user",
        };

		private static readonly string[] psPasswordCheckContains = new string[]
		{
			"password"
		};

		private static readonly string[] psDomainCheckContains = new string[]
		{
			"domain",
			"user login fqdn",
			"user login domain",
		};

		private static readonly string[] psUrlCheckContains = new string[]
		{
            "url",
            "ws_info",
            "wsinfo",
        };

		private static readonly string[] psHostCheckContains = new string[]
		{
			"host",
		};

		private static readonly string[] psPortCheckContains = new string[]
		{
			"port",
		};

		/// <summary>
		/// The connection type, subtype and port lists are read only by GenerateMapping;
		/// MapNameToStandardField and LookForName never return those fields. A header named "Type"
		/// therefore goes to ConnectionType here.
		/// </summary>
		private static readonly string[] psConnectionTypeCheckContains = new string[]
        {
			"protocole",
			"protocol",
			"type",
			"connectiontype",
			"connection_type",
        };

		private static readonly string[] psConnectionSubTypeCheckContains = new string[]
		{
			"subprotocole",
			"subprotocol",
			"subtype",
			"submode",
		};

		/// <summary>
		/// Returns the fifteen fixed mappings in the order they are added, whatever matched. If
		/// generateDirectMapping is set, one VariableField mapping follows for each remaining
		/// header, in header order.
		/// </summary>
		public static CsvImportManager.CsvImportMapping[] GenerateMapping(string[] headers, bool generateDirectMapping)
		{
			string[] currentHeaders = headers;

			// Each slot starts with a default column name and keeps it unless some header equals
			// an entry of that slot's list. The loop never checks template, password, keywords,
			// notes or email, so those slots always keep their literal lowercase defaults.
			var bnsDomainSearchString = GenericLoginCsvImporter.DomainField;
			var bnsSearchString = GenericLoginCsvImporter.NameField;
			var bnsUserNameSearchString = GenericLoginCsvImporter.UserNameField;
			var bnsGroupSearchString = "folder";
			var bnsUrlSearchString = GenericLoginCsvImporter.UrlField;
			var bnsHostSearchString = GenericLoginCsvImporter.HostField;
			var bnsDescriptionSearchString = GenericLoginCsvImporter.DescriptionField;
			var bnsConnectionTypeSearchString = "protocol";
			var bnsConnectionSubTypeSearchString = "subProtocol";
			var bnsPortSearchString = "port";
			var bnsTemplateSearchString = "template";
			var bnsPasswordSearchString = "password";
			var bnsKeywordsSearchString = "keywords";
			var bnsNotesSearchString = "notes";
			var bnsEmailSearchString = "email";

			var mappings = new List<CsvImportManager.CsvImportMapping>();
			// Every matching column overwrites the slot, so the last matching header wins. Headers
			// must not be null, since ToLower would throw.
			for (var i = 0; i < currentHeaders.Length; i++)
			{
				var checkString = currentHeaders[i];
				var lowerCheckString = checkString.ToLower();

				// A header is taken when some list entry equals the lowercased header. So "Login"
				// matches via "login".
				if (GenericLoginCsvImporter.psDomainCheckContains.Contains(lowerCheckString))
				{
					bnsDomainSearchString = checkString;
				}

				if (GenericLoginCsvImporter.psNameCheckContains.Contains(lowerCheckString))
				{
					bnsSearchString = checkString;
				}

				if (GenericLoginCsvImporter.psUsernameCheckContains.Contains(lowerCheckString))
				{
					bnsUserNameSearchString = checkString;
				}

				// Group takes the column only when a group entry equals the header and the
				// header is not "type".
				bnsGroupSearchString = GenericLoginCsvImporter.psGroupCheckContains.Contains(lowerCheckString) && checkString.ToLower() != "type" ? checkString : bnsGroupSearchString;

				if (GenericLoginCsvImporter.psUrlCheckContains.Contains(lowerCheckString))
				{
					bnsUrlSearchString = checkString;
				}

				if (GenericLoginCsvImporter.psHostCheckContains.Contains(lowerCheckString))
				{
					bnsHostSearchString = checkString;
				}

				bnsDescriptionSearchString = GenericLoginCsvImporter.psDescriptionCheckContains.Contains(lowerCheckString) && checkString.ToLower() != "type" ? checkString : bnsDescriptionSearchString;

				if (GenericLoginCsvImporter.psConnectionTypeCheckContains.Contains(lowerCheckString))
				{
					bnsConnectionTypeSearchString = checkString;
				}

				if (GenericLoginCsvImporter.psConnectionSubTypeCheckContains.Contains(lowerCheckString))
				{
					bnsConnectionSubTypeSearchString = checkString;
				}

				if (GenericLoginCsvImporter.psPortCheckContains.Contains(lowerCheckString))
				{
					bnsPortSearchString = checkString;
				}
			}

			// Every slot gets a mapping even when no header matched, in which case the mapping
			// names the default string from above.
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.HostDomain, MappingField = bnsDomainSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Name, MappingField = bnsSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.HostUsername, MappingField = bnsUserNameSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Group, MappingField = bnsGroupSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Url, MappingField = bnsUrlSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Host, MappingField = bnsHostSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Description, MappingField = bnsDescriptionSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.ConnectionType, MappingField = bnsConnectionTypeSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.ConnectionSubType, MappingField = bnsConnectionSubTypeSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.PortNumber, MappingField = bnsPortSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Template, MappingField = bnsTemplateSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.HostPassword, MappingField = bnsPasswordSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Tags, MappingField = bnsKeywordsSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Notes, MappingField = bnsNotesSearchString });
			mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.Email, MappingField = bnsEmailSearchString });

			if (generateDirectMapping)
			{
				// Exclusion uses ordinal, case-sensitive inequality. A header "Notes" therefore
				// differs from the default "notes" and is appended as a variable field. Duplicate
				// unmatched headers each get their own entry.
				foreach (var matchedCol in headers.Where(col => col != bnsDomainSearchString
					&& col != bnsSearchString
					&& col != bnsUserNameSearchString
					&& col != bnsGroupSearchString
					&& col != bnsUrlSearchString
					&& col != bnsHostSearchString
					&& col != bnsDescriptionSearchString
					&& col != bnsConnectionTypeSearchString
					&& col != bnsConnectionSubTypeSearchString
					&& col != bnsPortSearchString
					&& col != bnsTemplateSearchString
					&& col != bnsPasswordSearchString
					&& col != bnsKeywordsSearchString
					&& col != bnsNotesSearchString
					&& col != bnsEmailSearchString))
				{
					mappings.Add(new CsvImportManager.CsvImportMapping() { ImportProperty = ImportProperty.VariableField, MappingField = matchedCol });
				}
			}

			return mappings.ToArray();
		}

		/// <summary>
		/// Rewrites the given array in place and returns that same instance. Headers with no exact
		/// or fuzzy match keep their text, and so do null or empty ones. With allowFuzzy, ["Site
		/// Name", "pwd"] becomes ["Name", "pwd"]: "site name" contains "name", while "pwd" matches
		/// nothing.
		/// </summary>
		public static string[] GetNewHeader(string[] csvHeader, bool allowFuzzy)
		{
			for (var i = 0; i < csvHeader.Length; i++)
			{
				// Whether the match was fuzzy is not used here; exact and fuzzy results replace
				// the header alike.
				var header = MapNameToStandardField(csvHeader[i], allowFuzzy, out bool isFuzzyMatch);

				if (!string.IsNullOrEmpty(header))
				{
					csvHeader[i] = header;
				}
			}

			return csvHeader;
		}

		/// <summary>
		/// Exact lookups run before any fuzzy one, so a header equal to a list entry never reaches
		/// LookForName. The lists are tried in a fixed order, and the first one containing the
		/// lowercased name decides. isFuzzyMatch becomes true only when the result comes from
		/// LookForName.
		/// </summary>
		public static string MapNameToStandardField(string strName, bool allowFuzzy, out bool isFuzzyMatch) 
		{
			isFuzzyMatch = false;

			// Null or empty input gives an empty string with isFuzzyMatch false, which callers
			// treat as "no field".
			if (string.IsNullOrEmpty(strName)) return string.Empty;
				
			var lowerName = strName.ToLower();
			if (Array.IndexOf(GenericLoginCsvImporter.psNameCheckContains, lowerName) >= 0)
			{ 
				return GenericLoginCsvImporter.NameField;
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psUsernameCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.UserNameField;
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psGroupCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.GroupField;					
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psHostCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.HostField;					
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psPasswordCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.PasswordField;					
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psDomainCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.DomainField;					
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psDescriptionCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.DescriptionField;					
			}

			if (Array.IndexOf(GenericLoginCsvImporter.psUrlCheckContains, lowerName) >= 0)
			{
				return GenericLoginCsvImporter.UrlField;					
			}

			// With allowFuzzy false only the exact lists count. SelectMapping relies on this to
			// tell whether a header it stored earlier was an exact match.
			if (!allowFuzzy)
			{
				return string.Empty;
			}

			// Fuzzy Matching!
			var fuzzyName = LookForName(strName);

			// No fuzzy hit either; isFuzzyMatch stays false.
			if (string.IsNullOrEmpty(fuzzyName))
			{
				return string.Empty;
			}

			isFuzzyMatch = true;
			return fuzzyName;
		}

		/// <summary>
		/// Collects only the seven fields named in the switch. A header that maps to Description
		/// hits no case and is dropped. Any slot still empty afterwards falls back to its standard
		/// name, so a file with no recognised column still yields a complete mapping built from the
		/// constants.
		/// </summary>
		protected override CsvPasswordImporter.CsvImportMapping GetMapping(string[] csvHeader)
		{
			var nameMap = string.Empty; 
			var userNameMap = string.Empty;
			var passwordMap = string.Empty;
			var groupMap = string.Empty;
			var urlMap = string.Empty;
			var hostMap = string.Empty;
			var domainMap = string.Empty;

			foreach (var value in csvHeader)
			{
				// Fuzzy matching is always on here, and SelectMapping uses the flag to rank
				// candidates.
				var m = MapNameToStandardField(value, true, out var isFM);

				if (!string.IsNullOrEmpty(m))
				{
					switch (m)
					{
						case GenericLoginCsvImporter.NameField:
							nameMap = SelectMapping(nameMap, value, isFM);
							break;
						case GenericLoginCsvImporter.UserNameField:
							userNameMap = SelectMapping(userNameMap, value, isFM);
							break;
						case GenericLoginCsvImporter.PasswordField:
							passwordMap = SelectMapping(passwordMap, value, isFM);
							break;
						case GenericLoginCsvImporter.GroupField:
							groupMap = SelectMapping(groupMap, value, isFM);
							break;
						case GenericLoginCsvImporter.UrlField:
							urlMap = SelectMapping(urlMap, value, isFM);
							break;
						case GenericLoginCsvImporter.HostField:
							hostMap = SelectMapping(hostMap, value, isFM);
							break;
						case GenericLoginCsvImporter.DomainField:
							domainMap = SelectMapping(domainMap, value, isFM);
							break;
					}
				}
			}

			if (string.IsNullOrEmpty(nameMap))
			{
				nameMap = GenericLoginCsvImporter.NameField;
			}

			if (string.IsNullOrEmpty(userNameMap))
			{
				userNameMap = GenericLoginCsvImporter.UserNameField;
			}

			if (string.IsNullOrEmpty(passwordMap))
			{
				passwordMap = GenericLoginCsvImporter.PasswordField;
			}

			if (string.IsNullOrEmpty(groupMap))
			{
				groupMap = GenericLoginCsvImporter.GroupField;
			}

			if (string.IsNullOrEmpty(urlMap))
			{
				urlMap = GenericLoginCsvImporter.UrlField;
			}

			if (string.IsNullOrEmpty(hostMap))
			{
				hostMap = GenericLoginCsvImporter.HostField;
			}
			
			if (string.IsNullOrEmpty(domainMap))
			{
				domainMap = GenericLoginCsvImporter.DomainField;
			}

			// Arguments are passed in the order name, username, password, group, url, host,
			// domain.
			return new CsvPasswordImporter.CsvImportMapping(nameMap, userNameMap, passwordMap, groupMap, urlMap, hostMap, domainMap);
		}

		/// <summary>
		/// An exact match replaces a fuzzy pick, while a fuzzy one only fills an empty slot.
		/// For headers ["Title", "Site Name"], "Title" first sets Name exactly, and "site name"
		/// does not take Name over.
		/// </summary>
		private static string SelectMapping(string currentMap, string header, bool isFuzzyMatch)
		{
			// Overwrites only when the new header is exact and the stored one is not. Running the
			// exact lookup again on currentMap tells them apart, because a header stored from a
			// fuzzy match matches no exact list. Among exact headers the first one stays: with
			// ["Login", "User"], "Login" fills UserName, and "User" then finds an exact header
			// already stored and leaves it. GenerateMapping differs here, since its last match
			// wins.
			var overwrite = !isFuzzyMatch && string.IsNullOrEmpty(MapNameToStandardField(currentMap, false, out _));

			if (overwrite)
			{
				return header;
			}

			// A fuzzy header can still fill an empty slot. Otherwise the earlier pick, exact or
			// fuzzy, is kept.
			if (string.IsNullOrEmpty(currentMap))
			{
				return header;
			}

			return currentMap;
		}

		/// <summary>
		/// Fuzzy fallback that returns the field of the first list, in this fixed order, with an
		/// entry occurring anywhere in the lowercased name, or an empty string when none does. Host
		/// is checked before Group, so "Host Path" maps to Host, while "Hostname" maps to Name
		/// because it contains "name".
		/// </summary>
		private static string LookForName(string name)
		{
			if (name == null)
			{ 
				return string.Empty;
			}
			
			var lowerCheckString = name.ToLower();

			foreach (var checkValue in GenericLoginCsvImporter.psNameCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.NameField;
				}
			}

			foreach (var checkValue in GenericLoginCsvImporter.psUsernameCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.UserNameField;
				}
			}				

			foreach (var checkValue in GenericLoginCsvImporter.psHostCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.HostField;
				}
			}

			foreach (var checkValue in GenericLoginCsvImporter.psGroupCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.GroupField;
				}
			}

			foreach (var checkValue in GenericLoginCsvImporter.psPasswordCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.PasswordField;
				}
			}
			
			foreach (var checkValue in GenericLoginCsvImporter.psDomainCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.DomainField;
				}
			}

			foreach (var checkValue in GenericLoginCsvImporter.psDescriptionCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.DescriptionField;
				}
			}

			foreach (var checkValue in GenericLoginCsvImporter.psUrlCheckContains)
			{
				if (lowerCheckString.Contains(checkValue))
				{
					return GenericLoginCsvImporter.UrlField;
				}
			}

			return string.Empty;
		}
	}
}
