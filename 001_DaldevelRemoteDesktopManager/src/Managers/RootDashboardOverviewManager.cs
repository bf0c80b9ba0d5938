/*
 * Builds the dashboard HTML for whichever vault is current. GenerateHtml picks the connections and
 * works out which optional sections apply. It then fills a definition with two rows: count tiles
 * from GenerateOverviewPanels, and lists and pie charts from GenerateListPanels, with warnings
 * from GetLicenseWarnings. Whether the private vault is current decides the connection source, the
 * title, and whether PAM checkouts, access requests, certificates and checked-out counts can
 * appear. Fetching PAM checkouts or access requests also stores the raw result in the public
 * static PamCheckouts or AccessRequests array. The panel builders are lazy iterators, and
 * GenerateHtml materialises them with ToArray, so the managers they query are read at that moment.
 */
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.DataSources;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Business.Filters.Selections;
using Daldevel.RemoteDesktopManager.Business.Licenses;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Server.Managers.Pam;
using Daldevel.Server.Managers.Pam.Enums;
using Daldevel.Server.Pam.Dto;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class RootDashboardOverviewManager
    {
        static RootDashboardOverviewManager()
        {
            TimerTemporaryAccessRequest.Elapsed += Timer_Elapsed;
            TimerTemporaryAccessRequest.Start();
        }

        #region Access Requests

        private static readonly System.Timers.Timer TimerTemporaryAccessRequest = new System.Timers.Timer() { Interval = TimeSpan.FromSeconds(5).TotalMilliseconds };

        private static void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// GetAccessRequests replaces this with the array it fetches, in every status and possibly
        /// null. The dashboard lists only the in-progress subset.
        /// </summary>
        public static AccessRequestEntity[] AccessRequests = new AccessRequestEntity[0];

        #endregion

        #region Pam

        /// <summary>
        /// GetPamCheckOuts replaces this with the fetched checkouts, possibly null. It is left
        /// untouched when the data source is not an RDMSConnectionDataSource.
        /// </summary>
        public static PamCheckout[] PamCheckouts = new PamCheckout[0];

        /// <summary>
        /// The private vault never supports checkouts, so this is false there whatever
        /// ConnectionStateManager reports.
        /// </summary>
        private static bool IsPamCheckoutsSupported => PrivateConnectionManager.IsCurrent ? false : ConnectionStateManager.IsCheckoutSupported;

        #endregion

        public static string GenerateHtml(bool getPamCheckOuts = false, bool getAccessRequests = false)
        {
            var htmlGenerator = new HtmlDashboardGenerator();

            // In the private vault the connections come from PrivateConnectionManager; otherwise
            // every known connection of the core data source is used.
            var connections = PrivateConnectionManager.IsCurrent ? PrivateConnectionManager.Connections : RDMCore.ConnectionDataSource.GetAllKnown();
            var title = PrivateConnectionManager.IsCurrent ? UIResources.mnuPrivateVault : RepositoryManager.RepositoryName;

            // The private vault has no PAM checkouts or access requests, so both requests are
            // dropped regardless of what the caller asked for.
            if (PrivateConnectionManager.IsCurrent)
            {
                getPamCheckOuts = false;
                getAccessRequests = false;
            }
            else
            {
                // PAM checkouts are fetched only when the data source is ready and not offline; a
                // caller's true is ignored otherwise.
                getPamCheckOuts = getPamCheckOuts
                    && (ConnectionManager.DataSource.IsReady && (ConnectionManager.DataSource.IsOffline == false));
            }

            // Connections flagged ExcludeFromNotifications are left out of both the expired and
            // the expiring sets, so they never reach the tiles or the lists.
            var connectionsWithExpiration = connections.Where(x => !x.ExcludeFromNotifications && (ConnectionStatusManager.IsExpiredAny(x))).ToArray();
            var connectionsExpiring = connections.Where(x => !x.ExcludeFromNotifications && (ConnectionStatusManager.IsExpiringAny(x))).ToArray();

            var htmlDashboardListPanels = new HtmlDashboardListValue[0];
            var htmlDashboardListPanelsAccessRequests = new HtmlDashboardListValue[0];
            // Each task tuple carries two flags. The first feeds the upcoming count and the task
            // list, and the second feeds only the overdue count.
            var htmlDashboardListTasks = new(HtmlDashboardListValue Value, bool, bool)[0];

            if (getPamCheckOuts)
            {
                htmlDashboardListPanels = GetPamCheckOuts();
            }

            if (getAccessRequests)
            {
                htmlDashboardListPanelsAccessRequests = GetAccessRequests();
            }

            if (TodoManager.IsSupported)
            {
                htmlDashboardListTasks = GetTodos();
            }

            // An empty or null repository name leaves just the dashboard label, with no trailing "
            // - ".
            string dashboardTitle = string.IsNullOrEmpty(title)
                ? UIResources.gbDashboard
                : $"{UIResources.gbDashboard} - {title}";

            var htmlDefinition = new HtmlDashboardDefinition();

            // The first row holds the count tiles and the second the lists and charts. The tile
            // counts come from the same arrays that the lists show, so the two rows agree.
            htmlDefinition.Rows = new List<HtmlDashboardRow>()
            {
                new HtmlDashboardRow(GenerateOverviewPanels(connectionsWithExpiration, connectionsExpiring, htmlDashboardListPanels.Length, htmlDashboardListPanelsAccessRequests.Length, htmlDashboardListTasks.Count(x => x.Item2), htmlDashboardListTasks.Count(x => x.Item3)).ToArray()),
                new HtmlDashboardRow(GenerateListPanels(connections, connectionsWithExpiration, connectionsExpiring, htmlDashboardListPanels, htmlDashboardListPanelsAccessRequests, htmlDashboardListTasks.Where(x => x.Item2).Select(x => x.Value).ToArray()).ToArray())
            };

            htmlDefinition.Title = dashboardTitle;
            htmlDefinition.Warnings = GetLicenseWarnings();

            return htmlGenerator.Generate(htmlDefinition, true);
        }

        /// <summary>
        /// Yields one slice per entry type that has a nonzero count. Each slice is the type's count
        /// divided by entries plus groups.
        /// </summary>
        private static IEnumerable<HtmlDashboardPieChartValue> GetTypeCountPies()
        {
            var connectionStats = EngineCurrencyManager.CurrentUIEngine.Stats;
            // With no stats or nothing to count, no slices are yielded, which also keeps the
            // divisions below away from a zero total.
            if (connectionStats == null)
                yield break;

            int totalEntry = connectionStats.EntryCount + connectionStats.GroupCount;

            if (totalEntry == 0)
                yield break;

            // VPN and synchronizer counts are subtracted from sessions because they get slices of
            // their own. For example, 12 sessions with 2 VPNs and 1 synchronizer show 9 sessions;
            // with 20 entries and 5 groups that slice is 9/25 = 0.36.
            var sessionCount = connectionStats.SessionCount - connectionStats.VPNCount - connectionStats.SynchronizerCount;

            if (sessionCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Session} ({sessionCount})", (float)sessionCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.NightTaupe));

            if (connectionStats.DataEntryCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_DataEntry} ({connectionStats.DataEntryCount})", (float)connectionStats.DataEntryCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.TeaRose));

            if (connectionStats.DocumentCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Document} ({connectionStats.DocumentCount})", (float)connectionStats.DocumentCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.DarkCyan));

            if (connectionStats.GroupCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Group} ({connectionStats.GroupCount})", (float)connectionStats.GroupCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.CloudBlue));

            if (connectionStats.CredentialCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Credential} ({connectionStats.CredentialCount})", (float)connectionStats.CredentialCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.DarkVanilla));

            if (connectionStats.SessionScriptToolCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_SessionTool} ({connectionStats.SessionScriptToolCount})", (float)connectionStats.SessionScriptToolCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.DarkColonialWhite));

            if (connectionStats.ContactCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Contact} ({connectionStats.ContactCount})", (float)connectionStats.ContactCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.DarkVista));

            if (connectionStats.SynchronizerCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_Sync} ({connectionStats.SynchronizerCount})", (float)connectionStats.SynchronizerCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Nyan));

            if (connectionStats.VPNCount > 0)
                yield return new HtmlDashboardPieChartValue($"{BusinessResources.ConnectionType_VPN} ({connectionStats.VPNCount})", (float)connectionStats.VPNCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.TealRose));

            if (connectionStats.SubConnectionCount > 0)
                yield return new HtmlDashboardPieChartValue($"{UIResources.gbSubConnection} ({connectionStats.SubConnectionCount})", (float)connectionStats.SubConnectionCount / (float)totalEntry, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Green));
        }

        /// <summary>
        /// Yields the count tiles in a fixed order: vaults, entries, certificates, PAM checkouts,
        /// access requests, tasks, checked-out, expired and expiring. Each tile appears only when
        /// its condition holds.
        /// </summary>
        private static IEnumerable<HtmlDashboardPanel> GenerateOverviewPanels(Connection[] connectionsWithExpiration, Connection[] connectionsExpiring, int pamCheckoutsCount, int accessRequestsCount, int upcomingTodosCount, int overdueTodosCount)
        {
            // The vault tile shows at least 1, even when the repository list is empty.
            if (!PrivateConnectionManager.IsCurrent)
                yield return new HtmlDashboardSimplePanel(UIResources.lblVaults, SvgNames.Vault, Math.Max(RepositoryManager.Repositories.Length, 1), null, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.PrivateVaultManage));

            // Entries are counted from the private engine's stats in the private vault, otherwise
            // from the current UI engine's stats.
            yield return new HtmlDashboardSimplePanel(UIResources.lblEntries, SvgNames.Root, PrivateConnectionManager.IsCurrent ? PrivateConnectionManager.Engine.Stats.EntryCount : EngineCurrencyManager.CurrentUIEngine.Stats.EntryCount);

            if (!PrivateConnectionManager.IsCurrent)
                yield return new HtmlDashboardSimplePanel(UIResources.gbCertificates, SvgNames.Certificates, EngineCurrencyManager.CurrentUIEngine.Stats.CertificateCount);

            if (pamCheckoutsCount > 0)
                yield return new HtmlDashboardSimplePanel(UIResources.gbPamCheckouts, SvgNames.PrivilegedAccount, pamCheckoutsCount);

            // This tile appears whenever temporary access is ready, even at zero. It turns green
            // only when there are pending requests.
            if (TemporaryAccessManager.IsReady)
                yield return new HtmlDashboardSimplePanel(UIResources.gbPendingAccessRequests, SvgNames.TemporaryAccess, accessRequestsCount, accessRequestsCount > 0 ? Managers.ThemeManager.ColorGreen : null, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.TemporaryAccessRequestManage));

            if (upcomingTodosCount > 0)
                yield return new HtmlDashboardSimplePanel(UIResources.gbUpcomingTasks, SvgNames.Todo, upcomingTodosCount, ThemeManager.ColorOrange, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.TodoManager));

            if (overdueTodosCount > 0)
                yield return new HtmlDashboardSimplePanel(UIResources.gbOverdueTasks, SvgNames.Todo, overdueTodosCount, ThemeManager.ColorRed, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.TodoManagerOverdue));

            // The checked-out tile reads its count straight from ConnectionStateManager rather
            // than from the connection list.
            if (IsPamCheckoutsSupported)
            {
                var checkoutCount = ConnectionStateManager.CheckoutCount;
                yield return new HtmlDashboardSimplePanel(UIResources.lblCheckedOut, SvgNames.CheckOut, checkoutCount, checkoutCount > 0 ? ThemeManager.ColorGreen : null);
            }

            var connectionsWithExpirationCount = connectionsWithExpiration.Length;

            // The expired and expiring tiles always appear. They are coloured red and orange only
            // when their counts are above zero.
            yield return new HtmlDashboardSimplePanel(UIResources.gbExpiredEntries, SvgNames.Expired, connectionsWithExpirationCount, connectionsWithExpirationCount > 0 ? Managers.ThemeManager.ColorRed : null);
            yield return new HtmlDashboardSimplePanel(UIResources.gbExpiringEntries, SvgNames.Expiring, connectionsExpiring.Length, connectionsExpiring.Length > 0 ? Managers.ThemeManager.ColorOrange : null);
        }

        /// <summary>
        /// Yields list panels only for non-empty inputs, then always a type chart, then a
        /// password-age chart when the analyzer is supported.
        /// </summary>
        private static IEnumerable<HtmlDashboardPanel> GenerateListPanels(Connection[] connections, Connection[] connectionsWithExpiration, Connection[] connectionsExpiring, HtmlDashboardListValue[] htmlDashboardListPanels, HtmlDashboardListValue[] htmlDashboardListPanelsAccessRequests, HtmlDashboardListValue[] htmlDashboardListTasks)
        {
            if (htmlDashboardListPanels?.Length > 0)
                yield return new HtmlDashboardListPanel(UIResources.gbPamCheckouts, showApprove: false, items: htmlDashboardListPanels);

            // Approve and reject buttons appear on access requests only for administrators.
            if (htmlDashboardListPanelsAccessRequests?.Length > 0)
                yield return new HtmlDashboardListPanel(UIResources.gbPendingAccessRequests, showApprove: SecurityManager.IsAdministrator, items: htmlDashboardListPanelsAccessRequests);

            if (htmlDashboardListTasks?.Length > 0)
                yield return new HtmlDashboardListPanel(UIResources.gbUpcomingTasks, items: htmlDashboardListTasks);

            if (IsPamCheckoutsSupported)
            {
                // Checked-out connections are found by testing each connection, so this list
                // follows the connection source chosen in GenerateHtml.
                var checkedOutConnections = connections.Where(x => ConnectionStateManager.IsCheckedOut(x, true)).ToArray();

                if (checkedOutConnections.Length > 0)
                    yield return new HtmlDashboardListPanel(UIResources.lblCheckouts, items: checkedOutConnections.Select(x => x.ToHtmlDashboardListValue()).ToArray());
            }

            // At most 41 expired entries are listed. GetConnectionCountPanelName adds a count to
            // the title only when more than 41 exist.
            if (connectionsWithExpiration?.Length > 0)
                yield return new HtmlDashboardListPanel($"{UIResources.gbExpiredEntries}{GetConnectionCountPanelName(connectionsWithExpiration, 41)}", items: connectionsWithExpiration.Take(41).Select(ToHtmlDashboardListValue).ToArray());

            // The expiring title includes the configured notification window in days, and each
            // item shows its own days until expiration.
            if (connectionsExpiring?.Length > 0)
                yield return new HtmlDashboardListPanel($"{UIResources.gbExpiringEntries} ({BusinessManager.OptionService.NotificationExpiringDays} {UIResources.lblDaysLowercase}){GetConnectionCountPanelName(connectionsExpiring, 41)}", items: connectionsExpiring.Take(41).Select(ToHtmlDashboardListValueWithExpiration).ToArray());

            yield return new HtmlDashboardPieChartPanel(UIResources.gbTypes, values: GetTypeCountPies().ToArray());

            // Clicking the password-age chart opens the reports action.
            if (ActionService.SupportPasswordAnalyzer)
            {
                yield return new HtmlDashboardPieChartPanel(UIResources.gbPasswordAges, uri: ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.ReportsManage), values: GeneratePasswordAgesPie(connections).ToArray());
            }
        }

        /// <summary>
        /// Groups connections by the age in days of the first entry in their password history, then
        /// scales each group's share to whole parts out of 39.
        /// </summary>
        private static IEnumerable<HtmlDashboardPieChartValue> GeneratePasswordAgesPie(Connection[] connections)
        {
            // Connections with no history, or with a blank date string on that first entry, are
            // skipped. Ages are whole days, with the fraction cut off.
            var connectionsAges = connections
                .Where(x => x.MetaInformation?.PasswordHistory?.Length > 0 && !string.IsNullOrWhiteSpace(x.MetaInformation?.PasswordHistory[0].ModifiedDateTimeString))
                .Select(x => (int)(DateTime.Now - x.MetaInformation.PasswordHistory[0].ModifiedDateTime).TotalDays)
                .ToArray();

            // With no dated passwords no slices are yielded, and the division by the array length
            // below is never reached.
            if (connectionsAges.Length <= 0)
                yield break;

            // Integer division truncates each share. For example, with 10 ages of which 4 are 1 to
            // 30 days, 3 are 31 to 90 days and 3 are over 365 days, the shares are 15, 11, 0 and
            // 11.
            int entryExpiringLess30Days = connectionsAges.Where(x => (x > 0 && x <= 30)).Count() * 39 / connectionsAges.Length;
            int entryExpiringLess3Months = connectionsAges.Where(x => (x > 30 && x <= 90)).Count() * 39 / connectionsAges.Length;
            int entryExpiringLess1Year = connectionsAges.Where(x => (x > 90 && x <= 365)).Count() * 39 / connectionsAges.Length;
            int entryExpiringOverAYear = connectionsAges.Where(x => (x > 365)).Count() * 39 / connectionsAges.Length;

            // The remainder slice gets what is left of 39. That covers ages of zero or fewer days
            // plus the truncation losses; in the example above it is 2. Because of this, all
            // slices sum to exactly 39 parts.
            int entryLessThan30Days = 39 - entryExpiringLess30Days - entryExpiringLess3Months - entryExpiringLess1Year - entryExpiringOverAYear;

            // Labels show the scaled parts, not raw connection counts. Each value is its parts
            // divided by 39.
            if (entryLessThan30Days > 0)
                yield return new HtmlDashboardPieChartValue($"{UIResources.lblLessThan30Days} ({entryLessThan30Days})", entryLessThan30Days / 39F, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Rose));

            // The label format receives 3 as its first argument and the parts as its second.
            if (entryExpiringLess30Days > 0)
                yield return new HtmlDashboardPieChartValue(string.Format(UIResources.lblLessThanXMonths + " ({1})", 3, entryExpiringLess30Days), entryExpiringLess30Days / 39F, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Green));

            if (entryExpiringLess3Months > 0)
                yield return new HtmlDashboardPieChartValue(string.Format(UIResources.lblLessThanXMonths + " ({1})", 6, entryExpiringLess3Months), entryExpiringLess3Months / 39F, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Blue));

            if (entryExpiringLess1Year > 0)
                yield return new HtmlDashboardPieChartValue($"{UIResources.lblLessThanOneYear} ({entryExpiringLess1Year})", entryExpiringLess1Year / 39F, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.DarkRose));

            if (entryExpiringOverAYear > 0)
                yield return new HtmlDashboardPieChartValue($"{UIResources.lblOverAYear} ({entryExpiringOverAYear})", entryExpiringOverAYear / 39F, ImagePaletteManager.GetPaletteColorAsColor(ImagePaletteType.Red));
        }

        /// <summary>
        /// Builds list items for PAM checkouts that the current user can act on. Non-RDMS data
        /// sources yield an empty array.
        /// </summary>
        private static HtmlDashboardListValue[] GetPamCheckOuts()
        {
            var htmlDashboardListPanels = new List<HtmlDashboardListValue>();

            if (RDMCore.ConnectionDataSource is RDMSConnectionDataSource rdmsDataSource)
            {
                var pamCheckouts = rdmsDataSource.GetActivePendingPamCheckouts();
                // The fetched array is stored before the null check, so a null result also becomes
                // the cached value.
                PamCheckouts = pamCheckouts;

                if (PamCheckouts == null)
                    return new HtmlDashboardListValue[0];

                foreach (var pamCheckout in PamCheckouts)
                {
                    HtmlDashboardListValue htmlDashboardListValue = null;

                    // A checkout without resolved permissions is skipped, because both actions
                    // below depend on them.
                    if (pamCheckout.ResolvedPermissions == null)
                        continue;

                    // A pending request the user may approve gets an approve link with a green
                    // checkout icon. An approved checkout the user may force back gets a
                    // force-checkin link with a red check-in icon. Any other status or permission
                    // mix produces no item.
                    if(pamCheckout.Status == CheckoutStatus.PendingRequest && pamCheckout.ResolvedPermissions.CanApproveCheckoutRequest)
                        htmlDashboardListValue = new HtmlDashboardListValue($"{string.Format(UIResources.lblPrivilegedAccountX, pamCheckout.CredentialName)}", string.Empty, $"{string.Format(UIResources.lblRequestedByX, pamCheckout.UserName)}", ProtocolHandlerManager.GeneratePamCheckoutUri(pamCheckout, ProtocolHandlerAction.ApprovePamCheckout), ImageResources.GetSvgRaw(SvgNames.CheckOut, ImagePaletteType.Green));

                    else if (pamCheckout.Status == CheckoutStatus.Approved && pamCheckout.ResolvedPermissions.CanForceCheckin)
                        htmlDashboardListValue = new HtmlDashboardListValue($"{string.Format(UIResources.lblPrivilegedAccountX, pamCheckout.CredentialName)}", string.Empty, $"{string.Format(UIResources.lblRequestedByX, pamCheckout.UserName)}", ProtocolHandlerManager.GeneratePamCheckoutUri(pamCheckout, ProtocolHandlerAction.ForceCheckinPamCheckout), ImageResources.GetSvgRaw(SvgNames.CheckIn, ImagePaletteType.Red));

                    if (htmlDashboardListValue == null)
                        continue;

                    htmlDashboardListPanels.Add(htmlDashboardListValue);
                }
            }

            return htmlDashboardListPanels.ToArray();
        }

        /// <summary>
        /// Builds list items for in-progress temporary access requests, newest first, each with
        /// accept and reject links.
        /// </summary>
        private static HtmlDashboardListValue[] GetAccessRequests()
        {
            var htmlDashboardListPanels = new List<HtmlDashboardListValue>();

            if (TemporaryAccessManager.IsReady)
            {
                // The whole fetched array is cached before filtering, so AccessRequests also holds
                // requests that are not in progress.
                AccessRequests = TemporaryAccessManager.GetAccessRequests(false);

                if (AccessRequests == null)
                    return new HtmlDashboardListValue[0];

                foreach (var accessRequest in AccessRequests.Where(x => x.Status == AccessRequestStatus.InProgress).OrderByDescending(x => x.RequestedDate))
                {
                    string value;

                    // The current user's own requests say they are waiting; everyone else's name
                    // the requester.
                    if (TemporaryAccessManager.IsRequestedByCurrentUser(accessRequest))
                        value = $"{string.Format(UIResources.lblAccessDurationX, accessRequest.RequestedDurationDisplay)} - {UIResources.lblWaitingProcess}";
                    else
                        value = $"{string.Format(UIResources.lblAccessDurationX, accessRequest.RequestedDurationDisplay)} - {string.Format(UIResources.lblRequestedByX, accessRequest.RequestedLoggedUserName)}";

                    // The title pairs the localized action with the connection found by ID. If the
                    // connection is not found the name part is empty. There is no main link; the
                    // accept and reject URIs each carry the request ID.
                    htmlDashboardListPanels.Add(new HtmlDashboardListValue($"{accessRequest.RequestedAction.ToLocalizedString()} - {EngineCurrencyManager.DataSourceEngine.FindConnection(accessRequest.ConnectionID)?.ToString()}", string.Empty, value, null, ImageResources.GetSvgRaw(SvgNames.TemporaryAccess, ImagePaletteType.Blue), acceptSvg: ImageResources.GetSvgRaw(SvgNames.Accept, ImagePaletteType.Green), rejectSvg: ImageResources.GetSvgRaw(SvgNames.Delete, ImagePaletteType.Red), acceptUri: ProtocolHandlerManager.GenerateAccessRequestUri(ProtocolHandlerAction.AccessRequestApprove, accessRequest.ID), rejectUri: ProtocolHandlerManager.GenerateAccessRequestUri(ProtocolHandlerAction.AccessRequestReject, accessRequest.ID)));
                }
            }

            return htmlDashboardListPanels.ToArray();
        }

        /// <summary>
        /// Collects dashboard warnings from four sources: licenses, an HTTP server address, an
        /// SQLite database on a network drive, and offline data expiry.
        /// </summary>
        private static DashboardWarning[] GetLicenseWarnings()
        {
            var result = new List<DashboardWarning>();

            var disableWarning = DataSourceAccessManager.Instance.DisableLicensesWarnings;

            if (!disableWarning)
            {
                // Distinct collapses repeated warning types, so several expiring data-source
                // licenses give a single warning.
                foreach (var h in GetWarnings().Distinct())
                {
                    DashboardWarning w = null;

                    switch (h)
                    {
                        case LicenseWarningType.ExpiredLicensingVersion:
                        case LicenseWarningType.ExpiringSoonLicensingVersion:
                            // The Id joins a license field constant with a hash of the
                            // registration serial, so the warning is tied to the serial in use.
                            w = new DashboardWarning()
                            {
                                Id = $"{General.LicenseField}_{Daldevel.Cryptography.Managed.HashPassword(Encoding.UTF8.GetBytes(RegistrationManager.Serial), 10000)}",
                                Message = RegistrationManager.GetLicenseWarningMessage(h),
                                Url = ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.SettingsActivationManage),
                                LinkMessage = UIResources.lblRegisterProduct
                            };
                            break;
                        case LicenseWarningType.ExpiringSoonLicenseDataSource:
                            // Data-source license warnings are not built while offline.
                            if (!OfflineManager.IsOffline)
                                w = new DashboardWarning()
                                {
                                    Id = $"lp",
                                    Message = RegistrationManager.GetLicenseWarningMessage(h),
                                    Url = ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DisplayLicenses),
                                    LinkMessage = UIResources.lblShowLicenses,

                                };
                            break;
                        case LicenseWarningType.ExpiredLicenseDataSource:
                            if (!OfflineManager.IsOffline)
                                w = new DashboardWarning()
                                {
                                    Id = $"ln",
                                    Message = RegistrationManager.GetLicenseWarningMessage(h),
                                    Url = ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DisplayLicenses),
                                    LinkMessage = UIResources.lblShowLicenses,

                                };
                            break;
                    }

                    result.Add(w);
                }
            }

            if (DataSourceManager.CurrentDataSourceType == ConnectionDataSource.Enums.DataSourceType.SQLServer)
            {
                if (ConnectionManager.DataSource is RDMSConnectionDataSource c)
                {
                    if (c.Server != null && c.Server.StartsWith("http://"))
                        result.Add(new DashboardWarning
                        {
                            Id = $"ds_http_{c.ID}",
                            Message = MsgResources.HttpConnectionsAreInsecureConsiderConfiguringTls,
                            LinkMessage = UIResources.lblLearnMore,
                            Url = ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.WebBrowser, $"{General.WebsiteHelpPageLink}{General.HelpSecurityHttp}"),
                        });
                }
            }

            if (DataSourceManager.CurrentDataSourceType == ConnectionDataSource.Enums.DataSourceType.SQLite)
            {
                if (ConnectionManager.DataSource is SQLiteConnectionDataSource c)
                {
                    // The expanded database path is made absolute before the network-drive check.
                    // A match adds a warning that has no link.
                    if (SQLiteHelper.IsNetworkDrive(Path.GetFullPath(c.DatabasePathExpanded)))
                        result.Add(new DashboardWarning
                        {
                            Id = $"ds_sqlite_drive_{c.ID}",
                            Message = MsgResources.UsingSQLiteOverANetworkDriveIsNotRecommended
                        });
                }
            }

            var ds = ConnectionManager.DataSource;
            // Offline warnings set DisableHideWarning. Expired takes precedence over expiring, so
            // at most one offline warning is added.
            if (ds.IsOffline)
            {
                if (NotificationExpiredOfflineDescriptor.IsExpired(ds))
                {
                    result.Add(new DashboardWarning
                    {
                        Id = $"ds_offline_{ds.ID}",
                        Message = MsgResources.YourOfflineDataHasExpired,
                        DisableHideWarning = true
                    });
                }
                else if (NotificationExpiredOfflineDescriptor.IsExpiring(ds))
                {
                    double? days = NotificationExpiredOfflineDescriptor.GetExpirationDays(ds);
                    string daysMessage;
                    // A null day count fails this comparison and falls to the hours branch. Above
                    // one day the count is rounded up; for example, 2.3 days gives 3.
                    if (days > 1)
                    {
                        daysMessage = string.Format(MsgResources.YourOfflineDataWillExpireInXDays, (int)Math.Ceiling(days.GetValueOrDefault()));
                    }
                    else
                    {
                        // With no expiration date the remaining time stays zero and the message
                        // shows "0:0". Hours and minutes are joined without padding, so 2 hours 5
                        // minutes reads "2:5".
                        var exp = ds.OfflineEngine.GetOfflineExpiration();
                        TimeSpan remainingTime = new TimeSpan(0);
                        if (exp != null)
                            remainingTime = exp.Value - DateTime.Now;

                        daysMessage = string.Format(MsgResources.YourOfflineDataWillExpireInX, remainingTime.Hours + ":" + remainingTime.Minutes);
                    }

                    result.Add(new DashboardWarning
                    {
                        Id = $"ds_offline_expiring_{ds.ID}",
                        Message = daysMessage,
                        DisableHideWarning = true
                    });
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Yields warning types, possibly repeated. The caller removes the duplicates.
        /// </summary>
        private static IEnumerable<LicenseWarningType> GetWarnings()
        {
            // The application license is built from the registration serial. A single license can
            // yield both expired and expiring soon.
            var license = LicoriceLicense.Create(RegistrationManager.Serial);
            if (license != null)
            {
                if (license.IsExpired())
                    yield return LicenseWarningType.ExpiredLicensingVersion;

                if (license.IsExpiringSoon())
                    yield return LicenseWarningType.ExpiringSoonLicensingVersion;
            }

            // Data-source licenses are checked only for users with the license-manage right. Each
            // license can add both types.
            if (SecurityRoleManager.HasAccess(SecurityRoleDataSourceRight.LicensesManage))
            {
                DataSourceLicense[] licenses = SecurityManager.DefaultManager.GetLicenses();

                for (int index = 0; index < licenses.Length; index++)
                {
                    DataSourceLicense license_ = licenses[index];
                    if (license_.IsExpired)
                        yield return LicenseWarningType.ExpiredLicenseDataSource;
                    if (license_.ExpiringSoon)
                        yield return LicenseWarningType.ExpiringSoonLicenseDataSource;
                }
            }
        }

        /// <summary>
        /// Turns a connection into a list item showing its name and main group, linked to the
        /// connection, with its image and an empty second field.
        /// </summary>
        internal static HtmlDashboardListValue ToHtmlDashboardListValue(this Connection connection)
        {
            return new HtmlDashboardListValue(connection.Name, string.Empty, connection.GroupMain, ProtocolHandlerManager.GenerateUri(connection), HtmlExportService.GetImageFromConnection(connection));
        }

        /// <summary>
        /// Like ToHtmlDashboardListValue, but the second field reads the days until expiration
        /// followed by the localized word for days, such as "5 days".
        /// </summary>
        internal static HtmlDashboardListValue ToHtmlDashboardListValueWithExpiration(this Connection connection)
        {
            return new HtmlDashboardListValue(connection.Name, string.Format("{0} {1}", ConnectionStatusManager.GetExpirationDays(connection), UIResources.lblDaysLowercase), connection.GroupMain, ProtocolHandlerManager.GenerateUri(connection), HtmlExportService.GetImageFromConnection(connection));
        }

        /// <summary>
        /// Returns a title suffix only when the list is longer than maxEntries. For 50 connections
        /// and a limit of 41 it returns " (" followed by the XofY text filled with 41 and 50.
        /// </summary>
        private static string GetConnectionCountPanelName(Connection[] connections, int maxEntries)
        {
            // Null or empty input gives an empty suffix.
            if (connections.IsNullOrEmpty())
                return string.Empty;

            int totalCount = connections.Length;

            if (totalCount <= maxEntries)
                return string.Empty;

            return " (" + string.Format(MsgResources.XofY, maxEntries, totalCount);
        }
    }
}
