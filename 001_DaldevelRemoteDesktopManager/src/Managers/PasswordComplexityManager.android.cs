/*
 * Checks passwords against minimum character-count rules and works out which rules and usage level
 * apply to a connection. Rule IDs are plain strings: the inherited, custom and header markers, the
 * empty string for the default, or any other value as a template ID looked up in the data source's
 * template list. ResolvePasswordComplexity turns an ID into concrete minimums, recursing through
 * the connection's inherited groups when the ID is the inherited marker. The usage resolvers scan
 * the same reversed group list, taking the first group that does not say NoOverride and falling
 * back to the data source settings when none decides.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.Server.Managers;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static class PasswordComplexityManager
	{
		public static bool IsListSupported => PasswordTemplateManager.SupportShared;

		/// <returns>Returns true if password meets the complexity</returns>
		public static bool CheckPasswordComplexity(string password, PasswordComplexity passwordComplexity)
		{
			// An empty password and a null rule set both count as passing, so callers get true
			// when there is nothing to check.
			if (string.IsNullOrEmpty(password)) return true;

			if (passwordComplexity == null) return true;

			// Counts come from PasswordValidationManager, and each is compared with its minimum;
			// the first shortfall returns false, so a rule with MinimumLengthCount 8 rejects any
			// password whose counted length is 7.
			PasswordValidationManager.SetPasswordComplexityCounts(password, out var lenght, out var lowerCase, out var upperCase, out var numeric, out var symbol);

			if (numeric < passwordComplexity.MinimumNumericCount) return false;

			if (upperCase < passwordComplexity.MinimumUpperCaseCount) return false;

			if (lowerCase < passwordComplexity.MinimumLowerCaseCount) return false;

			if (lenght < passwordComplexity.MinimumLengthCount) return false;

			if (symbol < passwordComplexity.MinimumSymbolCount) return false;

			return true;
		}

		public static bool CheckPasswordComplexityFromTemplate(string password, PasswordConfiguration passwordTemplate)
		{
			if (string.IsNullOrEmpty(password)) return true;

			if (passwordTemplate == null) return true; 

			// The template variant also counts high ANSI, minus, underline, bracket, space and
			// custom characters, using the template's custom include and exclude sets, and reports
			// a separate none count.
			PasswordValidationManager.SetPasswordComplexityCountsFromPasswordTemplate(password, passwordTemplate.CustomCharacters, passwordTemplate.CustomExcludeCharacters, out var length, out var lowerCase, out var upperCase, out var numeric, out var symbol, out var ansi, out var minus, out var underline, out var brackets, out var space, out var custom, out var none);

			if (numeric < passwordTemplate.DigitsMin) return false;

			if (ansi < passwordTemplate.HighAnsiMin) return false;

			if (minus < passwordTemplate.MinusMin) return false;

			if (underline < passwordTemplate.UnderlineMin) return false;

			if (symbol < passwordTemplate.SpecialCharMin) return false;

			// The template's Length acts as a minimum here, so a longer password still passes.
			if (length < passwordTemplate.Length) return false;

			if (lowerCase < passwordTemplate.LowerCaseMin) return false;

			if (space < passwordTemplate.SpaceMin) return false;

			if (upperCase < passwordTemplate.UpperCaseMin) return false;

			if (brackets < passwordTemplate.BracketsMin) return false;

			if (custom < passwordTemplate.CustomCharactersMin) return false;

			// A nonzero none count fails the password even when every minimum above is met.
			if (none >= 1) return false;

			return true;
		}

		public static PasswordComplexity GetDefaultPasswordComplexity()
		{
			// Null comes back when the data source names no default template or when that ID
			// matches no template, so callers must handle a missing default.
			if (string.IsNullOrEmpty(ConnectionManager.DataSourceSettings.DefaultPasswordTemplate)) return null;

			var defaultPasswordTemplate = ConnectionManager.DataSourceSettings.PasswordConfigurationTemplates.FirstOrDefault(template => template.ID == ConnectionManager.DataSourceSettings.DefaultPasswordTemplate);
			if (defaultPasswordTemplate == null) return null;

			return defaultPasswordTemplate.ToComplexity();
		}
		
		public static PasswordComplexity GetPasswordComplexity(string id)
		{
			// The inherited and custom markers give a placeholder that carries only the marker as
			// ID and Name; its minimums are left for ResolvePasswordComplexity to fill from the
			// connection or its groups.
			if (IsPasswordComplexityInherited(id)) return new PasswordComplexity() { ID = PasswordConfiguration.INHERITED_SHARED_PASSWORD_TEMPLATE, Name = PasswordConfiguration.INHERITED_SHARED_PASSWORD_TEMPLATE };
			if (IsPasswordComplexityCustom(id)) return new PasswordComplexity() { ID = PasswordConfiguration.CUSTOM_SHARED_PASSWORD_TEMPLATE, Name = PasswordConfiguration.CUSTOM_SHARED_PASSWORD_TEMPLATE };
			// Header, null and empty IDs are not list IDs and give null here.
			if (!IsPasswordComplexityList(id)) return null;

			// The first template whose ID matches is used; an ID with no matching template gives
			// null.
			var passwordTemplate = ConnectionManager.DataSourceSettings.PasswordConfigurationTemplates.FirstOrDefault(template => template.ID == id);
			if (passwordTemplate == null) return null;
			
			var passwordComplexity = passwordTemplate.ToComplexity();
			return passwordComplexity;
		}

		public static string GetPasswordComplexityRuleDetails(Connection connection)
		{
			// A connection with no rule ID yields an empty string instead of describing the
			// default template.
			if (string.IsNullOrEmpty(connection.Security.PasswordComplexityId)) return string.Empty;

			var complexity = GetPasswordComplexity(connection.Security.PasswordComplexityId);

			// resolveCustom is true, so a custom ID takes the minimums stored on the connection's
			// own security settings.
			complexity = ResolvePasswordComplexity(connection, complexity, connection.Security.ComplexityInheritedMode, true);

			var passwordComplexityDetails = GetPasswordComplexityRuleDetailsString(complexity);
			return passwordComplexityDetails;
		}

		public static string GetPasswordComplexityRuleDetailsString(PasswordComplexity passwordComplexity)
		{
			if (passwordComplexity == null) return string.Empty;

			// Each line is formatted from a resource string and gets a CRLF only when it is
			// non-empty; the symbol line comes last and gets none, so the result has no trailing
			// line break.
			var passwordComplexityDetails = string.Format(Properties.UIResources.lblMinimumLengthX, passwordComplexity.MinimumLengthCount);
			passwordComplexityDetails = !string.IsNullOrEmpty(passwordComplexityDetails) ? passwordComplexityDetails + "\r\n" : string.Empty;

			var passwordComplexityLowerCaseCount = string.Format(Properties.UIResources.lblMinimumLowercaseCharactersX, passwordComplexity.MinimumLowerCaseCount);
			passwordComplexityLowerCaseCount = !string.IsNullOrEmpty(passwordComplexityLowerCaseCount) ? passwordComplexityLowerCaseCount + "\r\n" : string.Empty;

			var passwordComplexityUpperCaseCount = string.Format(Properties.UIResources.lblMinimumUppercaseCharactersX, passwordComplexity.MinimumUpperCaseCount);
			passwordComplexityUpperCaseCount = !string.IsNullOrEmpty(passwordComplexityUpperCaseCount) ? passwordComplexityUpperCaseCount + "\r\n" : string.Empty;

			var passwordComplexityNumeric = string.Format(Properties.UIResources.lblMinimumNumericCharactersX, passwordComplexity.MinimumNumericCount);
			passwordComplexityNumeric = !string.IsNullOrEmpty(passwordComplexityNumeric) ? passwordComplexityNumeric + "\r\n" : string.Empty;

			var passwordComplexitySymbol = string.Format(Properties.UIResources.lblMinimumSymbolCharactersX, passwordComplexity.MinimumSymbolCount);
			passwordComplexitySymbol = !string.IsNullOrEmpty(passwordComplexitySymbol) ? passwordComplexitySymbol : string.Empty;

			return passwordComplexityDetails + passwordComplexityLowerCaseCount + passwordComplexityUpperCaseCount + passwordComplexityNumeric + passwordComplexitySymbol;
		}

		public static string GetPasswordComplexityValueDetails(Connection connection)
		{
			var localConnection = connection.Clone(false, true);

			// When the credential points at the private vault search marker, the search string has
			// its variables replaced and the found credential's ID becomes PersonalConnectionID
			// before the password is resolved; a failed search leaves it null.
			if (localConnection.CredentialConnectionID == Connection.PrivateVaultSearchCredentialConnectionID)
			{
				var searchResult = PrivateConnectionManager.FindConnectionIDByName(VariableManager.ReplaceVariables(localConnection.CredentialPrivateVaultSearchString, localConnection, 0, true), ConnectionType.Credential, CredentialResolverConnectionType.Default);
				localConnection.PersonalConnectionID = searchResult?.GetConnectionID(false);
			}

			PasswordValidationManager.SetPasswordComplexityCounts(ConnectionPasswordResolver.ResolvePassword(localConnection, false), out var length, out var lowerCase, out var upperCase, out var numeric, out var symbol);

			// A counted length of zero or less gives an empty string rather than a block of zero
			// counts.
			if (length <= 0) return string.Empty;

			var passwordLength = string.Format(Properties.UIResources.lblPasswordLengthX, length);
			var lowerCaseCount = string.Format(Properties.UIResources.lblLowercaseCharacterCountX, lowerCase);
			var uppercaseCount = string.Format(Properties.UIResources.lblUppercaseCharacterCountX, upperCase);
			var numericCount = string.Format(Properties.UIResources.lblNumericCharacterCountX, numeric);
			var symbolCount = string.Format(Properties.UIResources.lblSymbolCharacterCountX, symbol);

			// Unlike the rule details, every line here is always present, joined with CRLF.
			return passwordLength + "\r\n" + lowerCaseCount + "\r\n" + uppercaseCount + "\r\n" + numericCount + "\r\n" + symbolCount;
		}

		public static bool IsPasswordComplexityCustom(string passwordComplexityID)
		{
			return passwordComplexityID == PasswordConfiguration.CUSTOM_SHARED_PASSWORD_TEMPLATE;
		}

		public static bool IsPasswordComplexityDefault(string passwordComplexityID)
		{
			// Only the exact empty string means default; null does not match.
			return passwordComplexityID == string.Empty;
		}

		public static bool IsPasswordComplexityFromDataSource(string passwordComplexityID)
		{
			if (passwordComplexityID != PasswordConfiguration.CUSTOM_SHARED_PASSWORD_TEMPLATE
				&& passwordComplexityID != PasswordConfiguration.INHERITED_SHARED_PASSWORD_TEMPLATE
				&& !IsPasswordComplexityList(passwordComplexityID)
				&& passwordComplexityID != PasswordConfiguration.HEADER_SHARED_PASSWORD_TEMPLATE)
			{
				return !string.IsNullOrEmpty(passwordComplexityID);
			}

			return false;
		}

		public static bool IsPasswordComplexityInherited(string passwordComplexityID)
		{
			return passwordComplexityID == PasswordConfiguration.INHERITED_SHARED_PASSWORD_TEMPLATE;
		}

		/// <summary>
		/// A list ID is any non-empty ID other than the inherited, custom and header markers;
		/// nothing here checks that a template with that ID exists.
		/// </summary>
		public static bool IsPasswordComplexityList(string passwordComplexityID)
		{
			if (!IsPasswordComplexityInherited(passwordComplexityID) && !IsPasswordComplexityCustom(passwordComplexityID))
			{
				return passwordComplexityID != PasswordConfiguration.HEADER_SHARED_PASSWORD_TEMPLATE && !string.IsNullOrEmpty(passwordComplexityID);
			}

			return false;
		}

		public static PasswordComplexity PasswordTemplateToDefaultComplexity(PasswordConfiguration template)
		{
			// Only Intelligent and UserPronounceable templates map to a complexity; every other
			// mode gives null.
			if (template.Mode != PasswordGeneratorMode.Intelligent && template.Mode != PasswordGeneratorMode.UserPronounceable)
			{
				return null;
			}

			// A class minimum counts only when its Include flag is set, so a template with
			// DigitsMin 2 but IncludeDigits false yields MinimumNumericCount 0.
			return new PasswordComplexity()
			{
				Name = template.Name,
				MinimumLengthCount = template.Length,
				MinimumLowerCaseCount = template.IncludeLowerCase ? template.LowerCaseMin : 0,
				MinimumUpperCaseCount = template.IncludeUpperCase ? template.UpperCaseMin : 0,
				MinimumNumericCount = template.IncludeDigits ? template.DigitsMin : 0,
				MinimumSymbolCount = template.IncludeSpecialChar ? template.SpecialCharMin : 0,
			};
		}

		public static PasswordPwnedUsage ResolveInheritedPwnedUsage(Connection connection)
		{
			// Groups are fetched with the inherited flag true and reversed; the first group that
			// is not NoOverride decides the result.
			var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true).Reverse().ToArray();

			for (var i = 0; i < inheritedGroups.Length; i++)
			{
				var group = inheritedGroups[i];

				if (group.Security.PasswordPwnedUsage == PasswordPwnedUsage.NoOverride) continue;
				// An explicit group value is returned as is, while a group saying Inherited defers
				// to the data source setting, returned unchanged.
				if (group.Security.PasswordPwnedUsage != PasswordPwnedUsage.Inherited) return group.Security.PasswordPwnedUsage;

				return ConnectionManager.DataSourceSettings.PasswordPwnedUsage;
			}

			// With no deciding group, an Inherited data source setting becomes Disabled.
			if (ConnectionManager.DataSourceSettings.PasswordPwnedUsage == PasswordPwnedUsage.Inherited)
			{
				return PasswordPwnedUsage.Disabled;
			}

			return ConnectionManager.DataSourceSettings.PasswordPwnedUsage;
		}

		public static PasswordComplexityUsage ResolveInheritedUsage(Connection connection, CredentialInheritedMode inheritedMode)
		{
			// NoInherited and any mode not listed keep the flag true; only ParentOnly passes false
			// to GetInheritedGroups.
			var inherited = true;
			switch (inheritedMode)
			{
				case CredentialInheritedMode.NoInherited:
				{
					break;
				}
				case CredentialInheritedMode.ParentOnly:
				{
					inherited = false;
					break;
				}
			}

			var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, inherited).Reverse().ToArray();
			
			for (var i = 0; i < inheritedGroups.Length; i++)
			{
				var group = inheritedGroups[i];

				if (group.Security.PasswordComplexityUsageOverride == PasswordComplexityUsage.NoOverride) continue;

				// Same rule as pwned usage: an explicit group value wins, and Inherited defers to
				// the data source usage.
				if (group.Security.PasswordComplexityUsageOverride != PasswordComplexityUsage.Inherited) return group.Security.PasswordComplexityUsageOverride;

				return ConnectionManager.DataSourceSettings.PasswordComplexityUsage;
			}

			// With no deciding group, an Inherited data source usage resolves to Disabled.
			if (ConnectionManager.DataSourceSettings.PasswordComplexityUsage == PasswordComplexityUsage.Inherited)
			{
				return PasswordComplexityUsage.Disabled;
			}

			return ConnectionManager.DataSourceSettings.PasswordComplexityUsage;
		}

		public static PasswordComplexityValidation ResolveInheritedValidation(Connection connection, PasswordComplexityUsage usage)
		{
			switch (usage)
			{
				// NoOverride means the connection defers to its groups, so they are scanned; any
				// other usage is converted directly.
				case PasswordComplexityUsage.NoOverride:
				{
					var inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, true).Reverse().ToArray();
					var querySetting = ConnectionManager.DataSourceSettings.PasswordComplexityUsage;

					for (var i = 0; i < inheritedGroups.Length; i++)
					{
						var group = inheritedGroups[i];
						if (group.Security.PasswordComplexityUsageOverride == PasswordComplexityUsage.NoOverride) continue;
						
						// A group saying Inherited is replaced by the data source usage before
						// conversion.
						return ToComplexityValidation(group.Security.PasswordComplexityUsageOverride != PasswordComplexityUsage.Inherited ? group.Security.PasswordComplexityUsageOverride : querySetting);
					}

					// With no group setting an explicit usage, validation is taken from the global
					// setting.
					return ToComplexityValidation(querySetting);
				}
				default:
				{
					return ToComplexityValidation(usage);
				}
			}
		}

		public static PasswordComplexityValidation ResolveInheritedValidation(Connection connection, SecurityConnection security)
		{
			return ResolveInheritedValidation(connection, security.PasswordComplexityUsageOverride);
		}

		public static PasswordComplexity ResolvePasswordComplexity(Connection connection, PasswordComplexity passwordComplexity, CredentialInheritedMode inheritedMode, bool resolveCustom = false)
		{
			if (passwordComplexity == null)
			{
				// A null complexity resolves to the default template, which is null when none is
				// configured or found.
				return GetPasswordComplexity(ConnectionManager.DataSourceSettings.DefaultPasswordTemplate);
			}

			// List IDs are re-read from the template list, so the caller's minimums are replaced
			// by the template's current ones.
			if (IsPasswordComplexityList(passwordComplexity.ID))
			{
				return GetPasswordComplexity(passwordComplexity.ID);
			}

			var clone = passwordComplexity.Clone();
			if (IsPasswordComplexityFromDataSource(clone.ID))
			{
				clone = GetPasswordComplexity(clone.ID);
			}

			// Custom minimums are written only when resolveCustom is set; otherwise the custom
			// placeholder falls through and is returned at the next check, since it is not the
			// inherited marker.
			if (IsPasswordComplexityCustom(clone.ID) && resolveCustom)
			{
				if (connection != null)
				{
					clone.MinimumLengthCount = connection.Security.PasswordComplexityCustomMinimumLength;
					clone.MinimumNumericCount = connection.Security.PasswordComplexityCustomMinimumNumeric;
					clone.MinimumUpperCaseCount = connection.Security.PasswordComplexityCustomMinimumUpperCase;
					clone.MinimumLowerCaseCount = connection.Security.PasswordComplexityCustomMinimumLowerCase;
					clone.MinimumSymbolCount = connection.Security.PasswordComplexityCustomMinimumSymbol;
				}

				return clone;
			}

			if (!IsPasswordComplexityInherited(clone.ID)) return clone;

			var inherited = true;
			// Only ParentOnly turns the inherited flag off; NoInherited and every other mode keep
			// it true.
			if (inheritedMode != CredentialInheritedMode.NoInherited && inheritedMode == CredentialInheritedMode.ParentOnly) inherited = false;

			Connection[] inheritedGroups = GroupConnectionTypeManager.GetInheritedGroups(connection, inherited).Reverse().ToArray();
			for (var i = 0; i < inheritedGroups.Length; i++)
			{
				var group = inheritedGroups[i];

				// The connection itself, groups still marked inherited and groups with the empty
				// default ID are skipped; the first group with any other ID is resolved
				// recursively as the connection, so a group marked custom supplies its own custom
				// minimums.
				if (group.ID == connection.ID) continue; 
				if (IsPasswordComplexityInherited(group.Security.PasswordComplexityId)) continue;
				if (IsPasswordComplexityDefault(group.Security.PasswordComplexityId)) continue;

				var groupComplexity = GetPasswordComplexity(group.Security.PasswordComplexityId);
				// For example, if the list holds a group marked inherited and then one with
				// template ID T, the first is skipped and T's complexity is returned; an unknown
				// ID gives null, which the recursive call turns into the default template.
				return ResolvePasswordComplexity(group, groupComplexity, inheritedMode, true);
			}

			// No group had a concrete ID, so the default template applies, possibly null.
			return GetDefaultPasswordComplexity();
        }
		
		public static PasswordComplexityValidation ToComplexityValidation(PasswordComplexityUsage usage)
		{
			switch (usage)
			{
				case PasswordComplexityUsage.Disabled:
				{
					return PasswordComplexityValidation.Disabled;
				}
				case PasswordComplexityUsage.Inherited:
				{
					// An Inherited usage reads the data source usage, where Inherited counts as
					// Enabled here, unlike ResolveInheritedUsage, which turns it into Disabled.
					switch (ConnectionManager.DataSourceSettings.PasswordComplexityUsage)
					{
						case PasswordComplexityUsage.Inherited:
						case PasswordComplexityUsage.Enabled:
						{
							return PasswordComplexityValidation.Enabled;
						}
						case PasswordComplexityUsage.OverrideOnly:
						{
							return PasswordComplexityValidation.OverrideOnly;
						}
						default:
						{
							return PasswordComplexityValidation.Disabled;
						}
					}
				}
				case PasswordComplexityUsage.Enabled:
				{
					return PasswordComplexityValidation.Enabled;
				}
				case PasswordComplexityUsage.OverrideOnly:
				{
					return PasswordComplexityValidation.OverrideOnly;
				}
				case PasswordComplexityUsage.NoOverride:
				{
					// NoOverride maps to Policy; any usage value not listed falls to Disabled.
					return PasswordComplexityValidation.Policy;
				}
				default:
				{
					return PasswordComplexityValidation.Disabled;
				}
			}
		}
	}
}
