/*
 * Holds sixteen fields as a plain mutable record: twelve strings and four nullable DateTime
 * values, each exposed through a property that only reads or writes its backing field. No property
 * validates, converts or cross-checks another, so combinations such as a CanceledDate alongside an
 * ApprovedDate, or an ExpiresDate earlier than ApprovedDate, are stored as given. The System
 * import is needed only for the DateTime type.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class BeyondTrustPasswordSafeConsoleRequest
    {
        private string _accessType;
        private string _accountId;
        private string _accountName;
        /// <summary>
        /// Held independently of AccountName and DomainName; nothing here builds it from them or
        /// keeps it in step with them.
        /// </summary>
        private string _accountNameFull;
        private string _aliasId;
        /// <summary>
        /// The four date fields are nullable, so null can mark a date that was never set instead of
        /// falling back to DateTime.MinValue.
        /// </summary>
        private DateTime? _approvedDate;
        private DateTime? _canceledDate;
        private string _domainName;
        private DateTime? _expiresDate;
        private string _reason;
        private string _requestId;
        private string _requestorName;
        private DateTime? _requestReleaseDate;
        /// <summary>
        /// Status here is a free string, unlike the enum-typed Status on the credential and session
        /// classes, so any text is accepted and this class does no mapping to that enum.
        /// </summary>
        private string _status;
        private string _systemId;
        private string _systemName;

        public string AccessType
        {
            get => _accessType;
            set => _accessType = value;
        }

        public string AccountId
        {
            get => _accountId;
            set => _accountId = value;
        }

        public string AccountName
        {
            get => _accountName;
            set => _accountName = value;
        }

        public string AccountNameFull
        {
            get => _accountNameFull;
            set => _accountNameFull = value;
        }

        public string AliasId
        {
            get => _aliasId;
            set => _aliasId = value;
        }

        public DateTime? ApprovedDate
        {
            get => _approvedDate;
            set => _approvedDate = value;
        }

        public DateTime? CanceledDate
        {
            get => _canceledDate;
            set => _canceledDate = value;
        }

        public string DomainName
        {
            get => _domainName;
            set => _domainName = value;
        }

        public DateTime? ExpiresDate
        {
            get => _expiresDate;
            set => _expiresDate = value;
        }

        public string Reason
        {
            get => _reason;
            set => _reason = value;
        }

        public string RequestId
        {
            get => _requestId;
            set => _requestId = value;
        }

        public string RequestorName
        {
            get => _requestorName;
            set => _requestorName = value;
        }

        public DateTime? RequestReleaseDate
        {
            get => _requestReleaseDate;
            set => _requestReleaseDate = value;
        }

        public string Status
        {
            get => _status;
            set => _status = value;
        }

        public string SystemId
        {
            get => _systemId;
            set => _systemId = value;
        }

        public string SystemName
        {
            get => _systemName;
            set => _systemName = value;
        }
    }
}
