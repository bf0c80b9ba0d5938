/*
 * Describes a credential type that stores a list of user/domain/password items inside the entry
 * itself. BrowseDynamicValue sorts the list, shows a picker and returns the chosen item's Id with
 * a user-based description. The three CSV methods export the list. GetCsvColumns fixes four
 * columns, GetCsvRowCount gives one row per item, and GetCsvValues fills one row in the same
 * column order. Browsing is supported only when the list is non-empty.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Core;

using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Available;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.SSWebService;
using Daldevel.Web.Shared.Drawing;
using Daldevel.RemoteDesktopManager.Services;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PasswordListResolverConnectionTypeDescriptor : CredentialResolverConnectionTypeDescriptor
	{
		public PasswordListResolverConnectionTypeDescriptor() : base(BusinessResources.CredentialResolverConnectionType_PasswordList, CredentialResolverConnectionType.PasswordList, SvgNames.PasswordList)
		{
			this.IsExcludedFromFree = false;
			this.IsGeneral = true;
		}

		public override CredentialDynamicParameterBrowseResult BrowseDynamicValue(Connection connection, Connection credentials, string credentialDynamicValue, string credentialDynamicDescription)
		{
			// The list is ordered by the entry's sort priority before display. The picker receives
			// connection when it is not null, and otherwise credentials.
			var result = UIService.ShowSelectPasswordListEntry(PasswordListHelper.SortPasswordListItems(credentials.Credentials.PasswordList, credentials.Credentials.PasswordListSortPriority), connection ?? credentials);

			if (result.Canceled)
			{
				return new CredentialDynamicParameterBrowseResult(false);
			}
			else
			{
				// An item with no user shows the linked-credential label instead. For example, an
				// empty User gives lblLinkedCredential as the description.
				string description = result.Result.User;
				if (string.IsNullOrEmpty(description))
				{
					description = UIResources.lblLinkedCredential;
				}

				return new CredentialDynamicParameterBrowseResult(true, result.Result.Id.ToString(), description);
			}
		}

		public override CredentialResolver CreateResolver(CredentialsConnection credentialsConnection)
		{
			return new CredentialPasswordListResolver(credentialsConnection);
		}

		public override string[] GetCsvColumns(Connection connection)
		{
			// The order here must match the order of values in GetCsvValues: user, domain,
			// password, description.
			string[] columns = new string[] {
				BusinessResources.CsvColumn_Username,
				BusinessResources.CsvColumn_Domain,
				BusinessResources.CsvColumn_Password,
				BusinessResources.CsvColumn_Description
			};

			return columns;
		}

		public override int GetCsvRowCount(Connection connection)
		{
			// A null list counts as zero rows rather than failing.
			if (connection.Credentials.PasswordList == null)
			{
				return 0;
			}

			return connection.Credentials.PasswordList.Length;
		}

		public override string[] GetCsvValues(Connection connection, bool allowPassword, int rowIndex)
		{
			var list = new List<string>();
			// A null list or a rowIndex at or past the end yields an empty array rather than a
			// short row.
			if (connection.Credentials.PasswordList != null)
			{
				if (rowIndex < connection.Credentials.PasswordList.Length)
				{
					var currentItem = connection.Credentials.PasswordList[rowIndex];
					// When passwords are not allowed, the column keeps its position but holds an
					// empty string.
					string password = allowPassword ? currentItem.Password : string.Empty;

					list.AddRange(new string[]
					{
					currentItem.User,
					currentItem.Domain,
					password,
					currentItem.Description
					});
				}
			}

			return list.ToArray();
		}

		public override bool SupportCredentialDynamicValue(Connection connection)
		{
			if (connection.Credentials.CredentialType == CredentialResolverConnectionType.PasswordList)
			{
				// Only a non-null list with at least one item enables browsing.
				if (connection.Credentials.PasswordList != null)
				{
					return connection.Credentials.PasswordList.Length > 0;
				}
			}

			return false;
		}
	}
}
