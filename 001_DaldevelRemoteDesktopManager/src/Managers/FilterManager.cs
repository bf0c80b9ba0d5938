/*
 * Decides which connection entries pass the main form's search box, keeps the list of recent
 * filters, and raises change events for listeners. Include is the entry point: it first keeps an
 * entry if any descendant passes, then drops it by category options, then keeps it if its parent
 * folder passes, and finally requires every space-separated word of the filter to match some
 * enabled field through IncludeFilter. The filter text is read from and written to the main form,
 * so every check depends on that form existing. ToCaseInsensitiveFilter puts field values into the
 * same form the search words take before any Contains comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Forms;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
	public static partial class FilterManager
	{
		private static readonly Regex RemoveNonAlphanumeric = new Regex(@"[^A-Za-z0-9\s]");

		/// <summary>
		/// Raised only through TriggerFilterAllVaultsChanged, always with a null sender and empty
		/// arguments.
		/// </summary>
		public static event EventHandler FilterAllVaultsChanged;

		/// <summary>
		/// Raised by RefreshFilterItems, which AddFilter and ResetFilter call after changing the
		/// filter history or the filter text.
		/// </summary>
		public static event EventHandler FilterListChanged;

		public static Connection[] SelectedAtSearch;
		/// <summary>
		/// Reading returns null when no main form exists, otherwise the form's text trimmed at both
		/// ends; writing does nothing without a form.
		/// </summary>
		public static string Filter
		{
			get
			{
				if (UIService.FrmMain == null) return null;

				return UIService.FrmMain.Filter?.Trim();  // Trim any leading or trailing whitespace.
			}
			set
			{
				if (UIService.FrmMain == null) return;
				
				UIService.FrmMain.Filter = value;
			}
		}

		public static bool IsFiltering { get; set; }
		
		public static string LastAppliedFilter { get; set; }

		/// <summary>
		/// Keeps the filter history most-recent-first and capped at FilterMaxItem. Example with a
		/// cap of 3: [a,b,c] plus "b" gives [b,a,c]; then adding "d" gives [d,b,a,c], trimmed to
		/// [d,b,a]. Blank or whitespace-only input is ignored, but non-blank input is stored
		/// untrimmed.
		/// </summary>
		public static void AddFilter(string host)
		{
			if (string.IsNullOrEmpty(StringUtils.NullToEmpty(host).Trim()))
				return;
			
			if (OptionManager.Options.FilterMaxItem > 0)
			{
				// Removing first means a repeated filter moves to the front instead of being
				// listed twice.
				OptionManager.Options.Filters.Remove(host);
				OptionManager.Options.Filters.Insert(0, host);

				while (OptionManager.Options.Filters.Count > OptionManager.Options.FilterMaxItem)
					OptionManager.Options.Filters.RemoveAt(OptionManager.Options.Filters.Count - 1);
			}
			else
			{
				// A cap of zero or less disables history: it is cleared, and listeners are told
				// only if something was actually removed.
				if (OptionManager.Options.Filters.Count <= 0)
					return;

				OptionManager.Options.Filters.Clear();
			}

			FilterManager.RefreshFilterItems();
		}

		/// <summary>
		/// Replaces each selected folder with the connections GetFolderConnections returns and
		/// keeps plain entries as they are; the folder entries themselves are not added. The
		/// HashSet drops entries reached both directly and through a folder, so the result order is
		/// not the selection order.
		/// </summary>
		public static Connection[] GetAllConnectionsFromFilteredConnectionList(Connection[] filteredConnections)
		{
			var connectionList = new HashSet<Connection>();
			var firstLevelConnections = GroupConnectionTypeManager.GetTopMostFoldersAndIndividualConnectionsFromSelection(filteredConnections);

			for (int i = 0; i < firstLevelConnections.Length; i++)
			{
				Connection curFirstLevelConnection = firstLevelConnections[i];

				if (curFirstLevelConnection.ConnectionType != ConnectionType.Group)
					connectionList.Add(curFirstLevelConnection);
				else
				{
					Connection[] folderConnections = GroupConnectionTypeManager.GetFolderConnections(curFirstLevelConnection);

					// A folder with no connection array contributes nothing rather than failing.
					if (folderConnections == null)
						continue;

					for (int j = 0; j < folderConnections.Length; j++)
						connectionList.Add(folderConnections[j]);
				}
			}

			return connectionList.ToArray();
		}

		/// <summary>
		/// Order matters: a null entry fails, and with no main form everything passes. The
		/// descendant check runs before the category rules, so a folder holding a matching entry
		/// stays visible even if it would be excluded itself. CheckGroupContentInFilter passes true
		/// for disableCheckSubConnection to stop the parent check from walking back down into
		/// children.
		/// </summary>
		public static bool Include(Connection connection, bool disableCheckSubConnection = false)
		{
			if (connection == null) return false;
			if (UIService.FrmMain == null) return true;

			if (!disableCheckSubConnection && CheckSubConnections(connection))
			{
				return true;
			}

            // With the favorites-only option, non-favorites fail whatever the text filter says.
            if (OptionManager.Options.IncludeOnlyFavoriteOnlyInFilter && !FavoriteManager.IsFavorite(connection))
            {
                return false;
            }

            if (!OptionManager.Options.IncludeSessionsInFilter && ConnectionDefinitionManager.IsSessionType(connection))
            {
                return false;
            }
            
            if (!OptionManager.Options.IncludeCredentialsInFilter && ConnectionDefinitionManager.IsCredentialType(connection))
            {
	            return false;
            }
		    
		    if (!OptionManager.Options.IncludeVPNInFilter && ConnectionDefinitionManager.IsVPNType(connection))
            {
	            return false;
            }			    

            if (!OptionManager.Options.IncludeDataEntryInFilter && ConnectionDefinitionManager.IsDataEntryType(connection))
            {
                return false;
            }
            
            if (!OptionManager.Options.IncludeSessionToolsInFilter && ConnectionDefinitionManager.IsSessionScriptToolType(connection))
            {
                return false;
            }

		    if (!OptionManager.Options.IncludeDocumentsInFilter && ConnectionDefinitionManager.IsDocumentType(connection))
            {
                return false;
            }

            if (!OptionManager.Options.IncludeContactsInFilter && ConnectionDefinitionManager.IsContactType(connection))
            {
                return false;
            }

            if (!OptionManager.Options.IncludeSyncInFilter && ConnectionDefinitionManager.IsSyncType(connection))
            {
                return false;
            }

            // When the parent folder passes, its entries pass too, even if none of their own
            // fields contain the filter.
            if (CheckGroupContentInFilter(connection))
            {
                return true;
            }
            
		    // Reached only by entries that survived every category rule and had no matching
		    // descendant or parent.
		    return IncludeFilterTerms(connection);
		}

		/// <summary>
		/// Tests one search word against each enabled field and stops at the first hit. The word is
		/// not uppercased here, so with case-insensitive filtering a caller must pass it
		/// uppercased, as IncludeFilterTerms does, because field values are uppercased by
		/// ToCaseInsensitiveFilter.
		/// </summary>
		public static bool IncludeFilter(Connection connection, string filter)
		{
			if (string.IsNullOrEmpty(filter)) return true;

			// These exclusions apply only to a non-empty word, so with an empty filter disabled,
			// expired and shortcut entries still pass.
			if (!OptionManager.Options.IncludeShortcutsInFilter && connection.IsShortcut && !connection.IsShortcutRoot)
				return false;

			if (OptionManager.Options.ExcludeDisabledAndExpired && (connection.IsExpired || connection.IsDisabled))
				return false;

			// The word gets the same diacritic stripping that ToCaseInsensitiveFilter applies to
			// field values, so both sides are compared in the same form.
			if (OptionManager.Options.FilterIgnoreDiacriticalMarks)
				filter = StringUtils.RemoveDiacritics(filter);

			// The formatted name is always searched; every other field depends on its own option.
			if (ToCaseInsensitiveFilter(connection.NameFormatted).Contains(filter))
				return true;

			if (OptionManager.Options.IncludeTypeInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.ConnectionTypeName).Contains(filter))
					return true;
			}

			if (OptionManager.Options.IncludeGroupInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.GroupMain).Contains(filter))
					return true;
			}

			if (OptionManager.Options.IncludeHostInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.Host).Contains(filter) || ToCaseInsensitiveFilter(connection.HostExtended).Contains(filter))
					return true;
			}
		    
		    if (OptionManager.Options.IncludeUrlInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.HostUrl).Contains(filter))
				    return true;
		    }
			    
			if (OptionManager.Options.IncludeAlternateHostInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.AlternateHosts).Contains(filter))
					return true;
			}
		    
		    if (OptionManager.Options.IncludeKeywordInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.Keywords).Contains(filter))
				    return true;
		    }
		    
		    if (OptionManager.Options.IncludeInformationNotesInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.Notes).Contains(filter))
				    return true;
		    }

		    if (OptionManager.Options.IncludeContactReferenceInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.ContactReference).Contains(filter))
				    return true;
		    }			    
			    
			if (OptionManager.Options.IncludeContactNameInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.FirstName).Contains(filter) || ToCaseInsensitiveFilter(connection.MetaInformation.LastName).Contains(filter))
					return true;
			}
			
			if (OptionManager.Options.IncludeInformationDomainInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Domain).Contains(filter) || ToCaseInsensitiveFilter(connection.MetaInformation.Domain).Contains(filter))
					return true;
			}

			if (OptionManager.Options.IncludeInformationIPInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.IP).Contains(filter) || ToCaseInsensitiveFilter(connection.MetaInformation.IP).Contains(filter))
					return true;
			}
			
			if (OptionManager.Options.IncludeInformationSiteInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Site).Contains(filter) || ToCaseInsensitiveFilter(connection.MetaInformation.Site).Contains(filter))
					return true;
			}
			
			if (OptionManager.Options.IncludeCustomerNumberInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.CustomerNumber).Contains(filter) || ToCaseInsensitiveFilter(connection.MetaInformation.CustomerNumber).Contains(filter))
					return true;
			}

			if (OptionManager.Options.IncludeAddressInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Address).Contains(filter))
					return true;
			}
		    
		    if (OptionManager.Options.IncludeCityInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.City).Contains(filter))
				    return true;
		    }
		    
			if (OptionManager.Options.IncludeCompanyInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Company).Contains(filter))
					return true;
			}
		    
		    if (OptionManager.Options.IncludeCountryInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.Country).Contains(filter))
				    return true;
		    }
		    
		    if (OptionManager.Options.IncludeEmailInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.Email).Contains(filter))
				    return true;
		    }

			if (OptionManager.Options.IncludeUserNameInFilter)
			{
				// For host entries using a password list, any non-null list item's user can match;
				// other entries use the single login from GetLogin.
				if (connection.ConnectionType == ConnectionType.Host && connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)  // Important: Verify against 'connection.Credentials.CredentialType' NOT 'connection.CredentialType'.
				{
					if (connection.Credentials.PasswordList != null)
					{
						for (int i = 0; i < connection.Credentials.PasswordList.Length; i++)
						{
							if (connection.Credentials.PasswordList[i] != null && ToCaseInsensitiveFilter(connection.Credentials.PasswordList[i].User).Contains(filter))
								return true;
						}
					}
				}
				else
				{
					if (ToCaseInsensitiveFilter(connection.GetLogin(false)).Contains(filter))
						return true;
				}
			}

			if (OptionManager.Options.IncludeDomainInFilter)
			{
				// Same split as the user name check: password-list hosts match on any item's
				// domain, others on GetDomain.
				if (connection.ConnectionType == ConnectionType.Host && connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)  // Important: Verify against 'connection.Credentials.CredentialType' NOT 'connection.CredentialType'.
				{
					if (connection.Credentials.PasswordList != null)
					{
						foreach (PasswordListItem passwordListItem in connection.Credentials.PasswordList)
						{
							if (passwordListItem != null && ToCaseInsensitiveFilter(passwordListItem.Domain).Contains(filter))
								return true;
						}
					}
				}
				else
				{
					if (ToCaseInsensitiveFilter(connection.GetDomain(false)).Contains(filter))
						return true;
				}
			}
			
			if (OptionManager.Options.IncludeFaxInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Fax).Contains(filter))
					return true;
			}
			
			if (OptionManager.Options.IncludePhoneInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.Phone).Contains(filter))
					return true;
			}

		    if (OptionManager.Options.IncludeWorkPhoneInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.WorkPhone).Contains(filter))
				    return true;
		    }
		    
		    if (OptionManager.Options.IncludeCellInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.Cell).Contains(filter))
				    return true;
		    }
			    
			if (OptionManager.Options.IncludeStateInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.State).Contains(filter))
					return true;
			}
		    
		    if (OptionManager.Options.IncludeZipCodeInFilter)
		    {
			    if (ToCaseInsensitiveFilter(connection.MetaInformation.ZipCode).Contains(filter))
				    return true;
		    }
			
			if (OptionManager.Options.IncludeSerialInFilter)
			{
				// A serial match can come from the metadata serial number or from the data entry's
				// software serials.
				if (ToCaseInsensitiveFilter(connection.MetaInformation.SerialNumber).Contains(filter) || ToCaseInsensitiveFilter(connection.DataEntry.SoftwareSerials).Contains(filter))
					return true;
			}
			
			if (OptionManager.Options.IncludeServiceTagInFilter)
			{
				if (ToCaseInsensitiveFilter(connection.MetaInformation.ServiceTag).Contains(filter))
					return true;
			}

		    // Password-list item descriptions are checked in addition to the entry's own
		    // description, not instead of it; with no item match, control falls through to the
		    // plain and rich-text description.
		    if (OptionManager.Options.IncludeDescriptionInFilter)
		    {
			    if (connection.ConnectionType == ConnectionType.Host && connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)  // Important: Verify against 'connection.Credentials.CredentialType' NOT 'connection.CredentialType'.
			    {
				    if (connection.Credentials.PasswordList != null)
				    {
					    foreach (PasswordListItem passwordListItem in connection.Credentials.PasswordList)
					    {
						    if (passwordListItem != null && ToCaseInsensitiveFilter(passwordListItem.Description).Contains(filter))
							    return true;
					    }
				    }
			    }

			    if (ToCaseInsensitiveFilter(connection.Description).Contains(filter) || ToCaseInsensitiveFilter(connection.DescriptionRtf).Contains(filter))
			    {
				    return true;
			    }
		    }

			// No enabled field contained the word.
			return false;
		}

		/// <summary>
		/// Listeners are notified with a null sender; nothing happens when nobody subscribes.
		/// </summary>
		public static void RefreshFilterItems()
		{
		    if (!(FilterListChanged?.GetInvocationList().Length > 0)) return;

            FilterListChanged?.Invoke(null, EventArgs.Empty);
		}

		/// <summary>
		/// Turns off favorites-only and empties the filter text before refreshing, so the view
		/// re-runs Include with no filter and shows every entry the category options allow.
		/// </summary>
		public static void ResetFilter()
		{
			OptionManager.Options.IncludeOnlyFavoriteOnlyInFilter = false;
			Filter = string.Empty;

			RefreshFilterItems();

			UIService.RefreshView();
		}

		/// <summary>
		/// A null or empty field becomes an empty string so Contains can run on missing values;
		/// since empty words never reach IncludeFilter, an empty field never matches. Example: with
		/// case-insensitive filtering, "Server01" becomes "SERVER01" and matches the word "VER0".
		/// </summary>
		public static string ToCaseInsensitiveFilter(string filter)
		{
			if (string.IsNullOrEmpty(filter)) return string.Empty;

			if (OptionManager.Options.FilterIgnoreDiacriticalMarks)
				filter = StringUtils.RemoveDiacritics(filter);

			// ToUpper follows the current culture, the same call IncludeFilterTerms uses on the
			// search text, so both sides uppercase alike.
			if (!OptionManager.Options.CaseSensitiveFilter)
				filter = filter.ToUpper();

			return filter;
		}

		public static void TriggerFilterAllVaultsChanged()
		{
			if (!(FilterAllVaultsChanged?.GetInvocationList().Length > 0)) return;
            
            FilterAllVaultsChanged?.Invoke(null, EventArgs.Empty);
		}

		/// <summary>
		/// Whether the entry matches every word of the filter typed in the main form.
		/// </summary>
		private static bool IncludeFilterTerms(Connection connection)
		{
			var filter = Filter;
			if (string.IsNullOrEmpty(filter)) return true;

			if (!OptionManager.Options.CaseSensitiveFilter)
				filter = filter.ToUpper();

			// Every word must match, though each may match a different field. Example: "web prod"
			// becomes WEB and PROD; an entry named "WEB01" in group "PROD" passes, one named
			// "WEB01" in group "TEST" fails. Only spaces separate words, and repeated spaces give
			// no empty words.
			return filter.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).All(term => IncludeFilter(connection, term));
		}

		private static bool CheckGroupContentInFilter(Connection connection)
		{
			// Folders are never kept for their parent's sake, and the check is skipped entirely
			// unless group content filtering is enabled.
			if (connection == null || !OptionManager.Options.IncludeGroupContentInFilter || connection.ConnectionType == ConnectionType.Group)
			{
				return false;
			}

			// Recurses through Include on the parent folder with the child scan skipped, so the
			// check does not walk back down; the climb stops at a folder because group entries
			// return false at the top of this method.
			if (Include(EngineCurrencyManager.DataSourceEngine.FindConnectionGroup(connection.GroupMain, true), true))
				return true;
			
			return false;
		}

		/// <summary>
		/// Keeps an entry when any direct child passes the full Include, which itself checks that
		/// child's children, so one match deep in the tree keeps every ancestor above it visible.
		/// </summary>
		private static bool CheckSubConnections(Connection connection)
		{
			// Needs to be false and not equal to true:
			// Since we end up calling this function just to display folder filtered it shouldn't return true
			if (connection == null || !OptionManager.Options.IncludeSubConnectionsInFilter)
				return false;

			var children = connection.Children;
			for (int i = 0; connection != null && i < children.Length; i++)
			{
				// Children face the same category rules as the parent, so an excluded child type
				// cannot keep its folder visible.
				if (Include(children[i], false))
					return true;
			}

			return false;
		}		    
	}
}
