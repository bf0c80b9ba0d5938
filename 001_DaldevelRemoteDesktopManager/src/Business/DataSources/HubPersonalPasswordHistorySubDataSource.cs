/*
 * Builds a connection's password history from the hub's entry history. Each history entry is
 * turned back into a connection by the hub manager, then mapped to a PasswordHistory by one of two
 * converters: the main password or one password list item. GetByAction keeps the hub's order,
 * drops empty passwords and folds runs of the same password. If an API call fails, whatever was
 * already gathered is returned after the parent's handler sees the exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daldevel.HubPersonal.Clients;
using Daldevel.RemoteDesktopManager.Managers;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class HubPersonalPasswordHistorySubDataSource : PasswordHistorySubDataSource
    {
        /// <summary>
        /// Reports that this source doesn't allow the history to be cleared.
        /// </summary>
        public override bool AllowClearHistory => false;

        public override bool IsRemote => true;

        protected HubPersonalConnectionDataSource DataSource => Parent as HubPersonalConnectionDataSource;

        public override PasswordHistory[] Get(Connection connection)
        {
            return GetByAction(connection, ConvertEntryHistoryToPasswordHistory);
        }

        public override PasswordHistory[] GetForPasswordList(Connection connection, string passwordListItemId)
        {
            // The lambda captures the list item ID so both paths can share GetByAction's
            // single-argument converter.
            return GetByAction(connection, item => ConvertEntryHistoryToPasswordListHistory(item, passwordListItemId));
        }
        
        private PasswordHistory[] GetByAction(Connection connection, Func<EntryHistory, PasswordHistory> action)
        {
            var items = new List<PasswordHistory>();
            try
            {
                foreach (var item in DaldevelHubPersonalDataSourceManager.GetConnectionHistory(Parent.ID, connection.ID))
                {
                    var passwordHistory = action(item);
                    // Empty passwords are skipped. These include entries that couldn't be
                    // converted, whose Password stays unset, and list items that weren't found,
                    // which get "".
                    if (!string.IsNullOrEmpty(passwordHistory.Password))
                    {
                        // Only the last kept entry is compared, so repeats are folded only when
                        // adjacent. Passwords A, A, "", B, A give A, B, A.
                        if (items.Count == 0 || items.Last().Password != passwordHistory.Password)
                        {
                            items.Add(passwordHistory);
                        }
                    }
                }

                return items.ToArray();
            }
            catch (HubPersonalApiException e)
            {
                HandleApiException(e);
                // Returns the entries gathered before the failure rather than an empty result.
                return items.ToArray();
            }
        }

        private void HandleApiException(HubPersonalApiException e)
        {
            if (Parent is IHubPersonalApiExceptionHandler handler)
            {
                handler.HandleApiException(e);
            }
        }

        private PasswordHistory ConvertEntryHistoryToPasswordHistory(EntryHistory entry)
        {
            var passwordHistory = new PasswordHistory();
            var convertedEntry =
                DaldevelHubPersonalDataSourceManager.ConvertEntryToConnection(Parent.ID, entry.Data);
            // When the entry can't be converted, an empty PasswordHistory is returned, and
            // GetByAction drops it.
            if (convertedEntry != null)
            {
                passwordHistory.ModifiedDateTimeString = convertedEntry.UpdateDateTimeString;
                passwordHistory.LoggedModifiedBy = convertedEntry.UpdatedBy;
                passwordHistory.ModifiedBy = convertedEntry.UpdatedBy;
                passwordHistory.Password = convertedEntry.GetPassword();
                passwordHistory.ItemID = convertedEntry.ID.ToString();
            }

            return passwordHistory;
        }

        private PasswordHistory ConvertEntryHistoryToPasswordListHistory(EntryHistory entry, string passwordListItemId)
        {
            var passwordHistory = new PasswordHistory();
            var convertedEntry =
                DaldevelHubPersonalDataSourceManager.ConvertEntryToConnection(Parent.ID, entry.Data);
            if (convertedEntry != null)
            {
                passwordHistory.ModifiedDateTimeString = convertedEntry.UpdateDateTimeString;
                passwordHistory.LoggedModifiedBy = convertedEntry.UpdatedBy;
                passwordHistory.ModifiedBy = convertedEntry.UpdatedBy;
                // Looks up the list item by exact ID match in this historical version of the
                // entry.
                var passwordListItem = convertedEntry.Credentials.PasswordList.FirstOrDefault(item =>
                    item.Id == passwordListItemId);
                // A version without the item gets an empty password, so that version is left out
                // of the list history.
                passwordHistory.Password = passwordListItem != null ? passwordListItem.Password : "";
                passwordHistory.ItemID = convertedEntry.ID.ToString();
            }

            return passwordHistory;
        }
    }
}
