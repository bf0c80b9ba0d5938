using System;
using System.Data;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business.Entities
{
    /// <summary>
    /// A request for temporary access to an entry (to open, edit or synchronize it), with the
    /// answer of the authorizer once given; one row of the AccessRequest table.
    /// </summary>
    public class AccessRequestEntity
    {
        public Guid? AuthorizedLoggedUserId { get; set; }

        public string AuthorizedLoggedUserName { get; set; }

        public bool IsComplete { get; set; }

        public string ID { get; set; }

        public Guid ConnectionID { get; set; }

        public string RepositoryID { get; set; }

        public AccessRequestAction Action { get; set; }

        /// <summary>The same value as Action, under the name the log and dashboard texts use.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public AccessRequestAction RequestedAction
        {
            get => Action;
            set => Action = value;
        }

        public AccessRequestStatus Status { get; set; }

        public DateTime RequestedDate { get; set; }

        public string RequestMessage { get; set; }

        public DateTime? RequestedExpirationDate { get; set; }

        public string RequestedUserID { get; set; }

        public string RequestedUserName { get; set; }

        public string RequestedLoggedUserName { get; set; }

        /// <summary>The user or role asked to authorize.</summary>
        public string RequestedToID { get; set; }

        public DateTime? AuthorizationDate { get; set; }

        public string AuthorizationMessage { get; set; }

        public DateTime? AuthorizationExpirationDate { get; set; }

        public bool Locked { get; set; }

        public string LockedByID { get; set; }

        public bool ExcludeFromNotifications { get; set; }

        /// <summary>How long the access is asked for, from the request to its expiration.</summary>
        public string RequestedDurationDisplay
        {
            get
            {
                if (!RequestedExpirationDate.HasValue)
                    return string.Empty;

                TimeSpan duration = RequestedExpirationDate.Value - RequestedDate;
                return duration.TotalDays >= 1 ? $"{(int)duration.TotalDays}d {duration.Hours}h" : $"{duration.Hours}h {duration.Minutes}m";
            }
        }

        /// <summary>How long the access is granted, from the authorization to its expiration.</summary>
        public string AuthorizedDurationDisplay
        {
            get
            {
                if (!AuthorizationExpirationDate.HasValue || !AuthorizationDate.HasValue)
                    return string.Empty;

                TimeSpan duration = AuthorizationExpirationDate.Value - AuthorizationDate.Value;
                return duration.TotalDays >= 1 ? $"{(int)duration.TotalDays}d {duration.Hours}h" : $"{duration.Hours}h {duration.Minutes}m";
            }
        }

        /// <summary>The name of the requested entry in the current data source.</summary>
        public string ConnectionName => Managers.EngineCurrencyManager.DataSourceEngine?.FindConnection(ConnectionID)?.Name;

        public void FromDataRow(DataRow row)
        {
            if (row == null)
                return;

            ID = row.GetGuidField("ID").ToString();
            ConnectionID = row.GetGuidField("ConnectionID");
            Action = (AccessRequestAction)row.GetIntField("Action", 0);
            Status = (AccessRequestStatus)row.GetIntField("Status", 0);
            RequestedDate = row.GetDateTimeField("RequestedDate");
            RequestMessage = row.GetStringField("RequestMessage");
            RequestedExpirationDate = row.GetNullableDateTimeField("RequestedExpirationDate");
            RequestedUserID = row.GetNullableGuidField("RequestedUserID")?.ToString();
            RequestedUserName = row.GetStringField("RequestedUserName");
            RequestedLoggedUserName = row.GetStringField("RequestedLoggedUserName");
            RequestedToID = row.GetStringField("RequestedToID");
            AuthorizationDate = row.GetNullableDateTimeField("AuthorizedDate");
            AuthorizationMessage = row.GetStringField("AuthorizedMessage");
            AuthorizationExpirationDate = row.GetNullableDateTimeField("AuthorizedExpirationDate");
            Locked = row.GetBoolField("IsLocked");
            LockedByID = row.GetNullableGuidField("OpenedByAuthorizerUserID")?.ToString();
        }
    }
}
