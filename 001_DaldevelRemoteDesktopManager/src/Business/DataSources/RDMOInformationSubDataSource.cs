/*
 * Builds a data-source information report into a StringBuilder for a data source reached through a
 * remote client. AddDetails fetches two records from the parent connection data source, each
 * through its HandleWebException wrapper. Only if both arrive does it write a header, then a table
 * between BeginTable and EndTable through DataSourceInformationManager. The table holds general
 * and offline rows, permission flags, three usage bar charts and subscription and license rows.
 * GetProgressDisplayText builds the caption beside each bar, and GetSubscription builds the plan
 * label.
 */
using System;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.DataSources
{
    public class RDMOInformationSubDataSource : InformationSubDataSource
    {
        /// <summary>
        /// Unit types build the caption in different ways. None gives a percentage only, Kb gives
        /// the size pair only, and Size gives the percentage, a line break, then the size pair.
        /// Count and Value replace the result outright, and any other type returns an empty string.
        /// Example: value 50, maxValue 200 with Size gives the percent format filled with 25, then
        /// CR LF, then the formatted sizes of 50 and 200.
        /// </summary>
        protected static string GetProgressDisplayText(int value, int maxValue, DataSourceInfoUnitDisplayType unitDisplayType)
        {
            string result = string.Empty;

            if (unitDisplayType == DataSourceInfoUnitDisplayType.None || unitDisplayType == DataSourceInfoUnitDisplayType.Size)
            {
                // The percentage needs a positive maximum to divide by. Decimal division keeps the
                // fraction, so 1 of 3 becomes 33.33… rather than 0.
                if (maxValue > 0)
                {
                    result = string.Format(UIResources.DataSourceInformationProgressDefaultFormatPercent, ((decimal)value / maxValue) * 100);
                }
                else
                {
                    // A maximum of zero or below falls back to the raw-values format, which is
                    // always filled with 0 whatever the value is.
                    result = string.Format(UIResources.DataSourceInformationProgressDefaultFormatRawValues, 0);
                }

                if (unitDisplayType == DataSourceInfoUnitDisplayType.Size)
                {
                    result += Convert.ToChar(13).ToString() + Convert.ToChar(10);
                }
            }

            if (unitDisplayType == DataSourceInfoUnitDisplayType.Kb || unitDisplayType == DataSourceInfoUnitDisplayType.Size)
            {
                // Both ints are widened to long before FormatKiloByteToString. A value of zero or
                // below shows the literal "0 b" instead of a formatted size, while the maximum is
                // always formatted.
                result += string.Format(UIResources.DataSourceInformationProgressDefaultFormatSize, (((value > 0 ? (((long)value).FormatKiloByteToString()) : "0 b"))), ((long)maxValue).FormatKiloByteToString());

                if (unitDisplayType == DataSourceInfoUnitDisplayType.Size)
                {
                    result += Convert.ToChar(10).ToString() + Convert.ToChar(13);
                }
            }

            // Count and Value share no branch with the cases above, so assigning here discards
            // nothing built earlier.
            if (unitDisplayType == DataSourceInfoUnitDisplayType.Count)
            {
                result = string.Format(UIResources.DataSourceInformationProgressDefaultFormatSize, value, maxValue);
            }

            if (unitDisplayType == DataSourceInfoUnitDisplayType.Value)
            {
                result = string.Format(UIResources.DataSourceInformationProgressDefaultFormatSizeOnly, value);
            }

            return result;
        }

        /// <summary>
        /// Writes nothing when Parent is not an RDMOConnectionDataSource or when either server
        /// record comes back null, so callers may get an unchanged builder.
        /// </summary>
        protected override void AddDetails(StringBuilder sb, OfflineMode offlineMode, string offlineFilePath, string department)
        {
            RDMOConnectionDataSource cds = Parent as RDMOConnectionDataSource;

            if (cds == null)
            {
                return;
            }

            // A null response envelope is turned into a null record, and the null check below then
            // treats it the same as a missing payload.
            DataSourceInfoEntity info = cds.HandleWebException(() =>
            {
                InfoDataEntity<DataSourceInfoEntity> infoResult = cds.Client.GetDataSourceInfo();

                return infoResult is null ? null : infoResult.Data;
            });
            RDMODataSourceDetailInfo detailInfo = cds.HandleWebException(() =>
            {
                InfoDataEntity<RDMODataSourceDetailInfo> infoResult = cds.Client.GetDataSourceDetailInfo();

                return infoResult is null ? null : infoResult.Data;
            });

            if (info == null || detailInfo == null)
            {
                return;
            }

            double percentage;
            string progressReadableText;

            DataSourceInformationManager.AddHeader(sb, UIResources.mnuMyDataSourceInfo);
            DataSourceInformationManager.BeginTable(sb);

            DataSourceInformationManager.AddRow(sb, UIResources.lblName, info.Name);
            DataSourceInformationManager.AddRow(sb, UIResources.gbDataSourceType, DataSourceManager.Current.DataSourceType.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, UIResources.lblDescription, info.Description);

            // The offline-mode row also carries the size of the parent's offline file and the path
            // passed in by the caller.
            DataSourceInformationManager.AddRow(sb, UIResources.lblOfflineMode, offlineMode.TranslatedEnum(), FormatManager.FormatFileSize(OfflineManager.OfflineFileSize(Parent)), offlineFilePath, null);

            // These three rows show the offline mode as set by group policy, by the data source
            // settings and by the user's custom security, one after another.
            DataSourceInformationManager.AddRow(sb, UIResources.lblGroupPolicySettings, PolicyManager.Policy.OfflineMode.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceSettings, Parent.Engine.DataSourceSettings.OfflineMode.TranslatedEnum());
            DataSourceInformationManager.AddRow(sb, UIResources.lblUserSettings, SecurityManager.CustomSecurity.OfflineMode.TranslatedEnum());

            // In Cache or Disable mode the configuration row shows the session caching type, and
            // in every other mode it shows the offline mode itself.
            if (Parent.OfflineMode == OfflineMode.Cache || Parent.OfflineMode == OfflineMode.Disable)
            {
                DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceConfig, Parent.SessionCachingType.TranslatedEnum());
            }
            else
            {
                DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceConfig, Parent.OfflineMode.TranslatedEnum());
            }

            DataSourceInformationManager.AddRow(sb);

            DataSourceInformationManager.AddRow(sb, UIResources.lblIsEnabled, info.IsEnabled);

            DataSourceInformationManager.AddRow(sb, UIResources.lblIsOwner, detailInfo.IsOwner);
            DataSourceInformationManager.AddRow(sb, UIResources.lblIsAdministrator, detailInfo.IsAdministrator);

            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowSharing, info.AllowSharing);
            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowAttachments, info.AllowAttachments);
            DataSourceInformationManager.AddRow(sb, UIResources.lblAllowConnectionsLogs, info.AllowConnectionLogs);

            DataSourceInformationManager.AddRow(sb);

            // The multiplication by 100.0 makes this a double division, so a zero maximum yields
            // Infinity or NaN instead of throwing. Example: 12 connections of 50 gives 24.0.
            percentage = (info.ConnectionCount * 100.0) / info.MaxConnectionCount;
            progressReadableText = GetProgressDisplayText(info.ConnectionCount, info.MaxConnectionCount, DataSourceInfoUnitDisplayType.Count);

            DataSourceInformationManager.AddRowBarChart(sb, UIResources.lblSessions, percentage, progressReadableText);

            percentage = (info.UserCount * 100.0) / info.MaxUserCount;
            progressReadableText = GetProgressDisplayText(info.UserCount, info.MaxUserCount, DataSourceInfoUnitDisplayType.Count);

            DataSourceInformationManager.AddRowBarChart(sb, UIResources.lblUsers, percentage, progressReadableText);

            percentage = (info.AttachmentSize * 100.0) / info.MaxAttachmentSize;
            // Size display is used here, so the attachment caption stacks the percentage above the
            // formatted used and maximum sizes.
            progressReadableText = GetProgressDisplayText(info.AttachmentSize, info.MaxAttachmentSize, DataSourceInfoUnitDisplayType.Size);

            DataSourceInformationManager.AddRowBarChart(sb, UIResources.lblAttachmentsSize, percentage, progressReadableText);

            DataSourceInformationManager.AddRow(sb);

            DataSourceInformationManager.AddRow(sb, UIResources.lblSubscription, GetSubscription(info.SubscriptionType, info.IsTrial));
            DataSourceInformationManager.AddRow(sb, UIResources.lblSerial, info.License);

            // A set expiration is formatted with the application's date format, and a missing one
            // still gets a row with an empty value.
            if (info.LicenseExpiration.HasValue)
            {
                DateTime expirationDate = info.LicenseExpiration.Value;

                DataSourceInformationManager.AddRow(sb, UIResources.lblExpiration, expirationDate.ToString(FormatManager.GetDateFormat()));
            }
            else
            {
                DataSourceInformationManager.AddRow(sb, UIResources.lblExpiration, string.Empty);
            }

            DataSourceInformationManager.AddRow(sb, UIResources.lblDataSourceID, info.ID.ToString());

            DataSourceInformationManager.EndTable(sb);
        }

        /// <summary>
        /// The trial marker is HTML wrapped in small tags and is appended only for Basic, Pro and
        /// Enterprise. Any other product type returns the free label without it. Example: Pro with
        /// isTrial true gives the professional label followed by the small-tagged trial label in
        /// parentheses.
        /// </summary>
        private static string GetSubscription(SubscriptionProductType productType, bool isTrial)
        {
            string trial = isTrial ? $"<small> ({UIResources.lblTrial})</small>" : string.Empty;

            switch (productType)
            {
                case SubscriptionProductType.Basic:
                    return UIResources.lblBasicSubscription + trial;
                case SubscriptionProductType.Pro:
                    return UIResources.lblProfessionalSubscription + trial;
                case SubscriptionProductType.Enterprise:
                    return UIResources.lblEnterpriseSubscription + trial;
                default:
                    return UIResources.lblFreeSubscription;
            }
        }
    }
}
