namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Lock-free add and remove for the version completion event, stored in the field dl.
        /// Subscribers on different threads can attach or detach at once without losing an update,
        /// because each change is a compare-and-swap loop on the field instead of a plain
        /// read-modify-write.
        /// </summary>
        private VersionGetCompletedEventHandler VersionGetCompletedEvent;
        
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                // The field is read once before the loop; each retry starts from the value
                // CompareExchange handed back rather than rereading the field.
                VersionGetCompletedEventHandler VersionGetCompletedEventHandler1 = this.VersionGetCompletedEvent;
                VersionGetCompletedEventHandler VersionGetCompletedEventHandler2 = default;
                do {
                    VersionGetCompletedEventHandler2 = VersionGetCompletedEventHandler1;
                    // Delegate.Combine returns a new invocation list and never mutates the one in
                    // the field, so a raise already in progress keeps invoking the list it
                    // captured. Combining with null yields the other operand, so the first
                    // subscriber needs no special case, and adding the same handler twice puts it
                    // on the list twice.
                    VersionGetCompletedEventHandler VersionGetCompletedEventHandler3 = ((VersionGetCompletedEventHandler)(System.Delegate.Combine(VersionGetCompletedEventHandler2, value)));
                    // Publish only if the backing field still holds the delegate this pass was
                    // built from; CompareExchange returns what the field held before the call, so
                    // a concurrent add or remove shows up as a different reference and the loop
                    // retries with that newer value.
                    VersionGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref this.VersionGetCompletedEvent, VersionGetCompletedEventHandler3, VersionGetCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(VersionGetCompletedEventHandler1, VersionGetCompletedEventHandler2) == false));
            }
            remove {
                VersionGetCompletedEventHandler VersionGetCompletedEventHandler1 = this.VersionGetCompletedEvent;
                VersionGetCompletedEventHandler VersionGetCompletedEventHandler2 = default;
                do {
                    VersionGetCompletedEventHandler2 = VersionGetCompletedEventHandler1;
                    // Delegate.Remove drops the last occurrence of value. When value is not in the
                    // list, or is null, the same instance comes back, so the swap succeeds at once
                    // and unsubscribing something never added has no effect. Removing the only
                    // handler returns null, which leaves the field empty again.
                    VersionGetCompletedEventHandler VersionGetCompletedEventHandler3 = ((VersionGetCompletedEventHandler)(System.Delegate.Remove(VersionGetCompletedEventHandler2, value)));
                    // Same retry rule as in add: the loop ends only when no other thread changed
                    // the field between the read and the swap, so two removals racing against each
                    // other both take effect.
                    VersionGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<VersionGetCompletedEventHandler>(ref this.VersionGetCompletedEvent, VersionGetCompletedEventHandler3, VersionGetCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(VersionGetCompletedEventHandler1, VersionGetCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Check-out status completion event on field dm, with the same compare-and-swap add and
        /// remove as VersionGetCompleted.
        /// </summary>
        private GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEvent;
        
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted {
            add {
                GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler1 = this.GetCheckOutStatusCompletedEvent;
                GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler2 = default;
                do {
                    GetCheckOutStatusCompletedEventHandler2 = GetCheckOutStatusCompletedEventHandler1;
                    // Builds a new combined list every pass; the old list stays valid for any
                    // thread reading it concurrently.
                    GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler3 = ((GetCheckOutStatusCompletedEventHandler)(System.Delegate.Combine(GetCheckOutStatusCompletedEventHandler2, value)));
                    GetCheckOutStatusCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetCheckOutStatusCompletedEventHandler>(ref this.GetCheckOutStatusCompletedEvent, GetCheckOutStatusCompletedEventHandler3, GetCheckOutStatusCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(GetCheckOutStatusCompletedEventHandler1, GetCheckOutStatusCompletedEventHandler2) == false));
            }
            remove {
                GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler1 = this.GetCheckOutStatusCompletedEvent;
                GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler2 = default;
                do {
                    GetCheckOutStatusCompletedEventHandler2 = GetCheckOutStatusCompletedEventHandler1;
                    // No effect when value is absent; the field becomes null once the last handler
                    // is removed.
                    GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompletedEventHandler3 = ((GetCheckOutStatusCompletedEventHandler)(System.Delegate.Remove(GetCheckOutStatusCompletedEventHandler2, value)));
                    GetCheckOutStatusCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetCheckOutStatusCompletedEventHandler>(ref this.GetCheckOutStatusCompletedEvent, GetCheckOutStatusCompletedEventHandler3, GetCheckOutStatusCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(GetCheckOutStatusCompletedEventHandler1, GetCheckOutStatusCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Secret audit completion event on field dn, using the same lock-free pattern.
        /// </summary>
        private GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEvent;
        
        public event GetSecretAuditCompletedEventHandler GetSecretAuditCompleted {
            add {
                GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler1 = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler2 = default;
                do {
                    GetSecretAuditCompletedEventHandler2 = GetSecretAuditCompletedEventHandler1;
                    GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler3 = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Combine(GetSecretAuditCompletedEventHandler2, value)));
                    // The swap fails and retries whenever another thread changed dn after it was
                    // read.
                    GetSecretAuditCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetSecretAuditCompletedEventHandler>(ref this.GetSecretAuditCompletedEvent, GetSecretAuditCompletedEventHandler3, GetSecretAuditCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(GetSecretAuditCompletedEventHandler1, GetSecretAuditCompletedEventHandler2) == false));
            }
            remove {
                GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler1 = this.GetSecretAuditCompletedEvent;
                GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler2 = default;
                do {
                    GetSecretAuditCompletedEventHandler2 = GetSecretAuditCompletedEventHandler1;
                    GetSecretAuditCompletedEventHandler GetSecretAuditCompletedEventHandler3 = ((GetSecretAuditCompletedEventHandler)(System.Delegate.Remove(GetSecretAuditCompletedEventHandler2, value)));
                    GetSecretAuditCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<GetSecretAuditCompletedEventHandler>(ref this.GetSecretAuditCompletedEvent, GetSecretAuditCompletedEventHandler3, GetSecretAuditCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(GetSecretAuditCompletedEventHandler1, GetSecretAuditCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Folder get completion event on field dp, using the same lock-free pattern.
        /// </summary>
        private FolderGetCompletedEventHandler FolderGetCompletedEvent;
        
        public event FolderGetCompletedEventHandler FolderGetCompleted {
            add {
                FolderGetCompletedEventHandler FolderGetCompletedEventHandler1 = this.FolderGetCompletedEvent;
                FolderGetCompletedEventHandler FolderGetCompletedEventHandler2 = default;
                do {
                    FolderGetCompletedEventHandler2 = FolderGetCompletedEventHandler1;
                    FolderGetCompletedEventHandler FolderGetCompletedEventHandler3 = ((FolderGetCompletedEventHandler)(System.Delegate.Combine(FolderGetCompletedEventHandler2, value)));
                    // Retries until dp still holds the list this pass combined from.
                    FolderGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref this.FolderGetCompletedEvent, FolderGetCompletedEventHandler3, FolderGetCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderGetCompletedEventHandler1, FolderGetCompletedEventHandler2) == false));
            }
            remove {
                FolderGetCompletedEventHandler FolderGetCompletedEventHandler1 = this.FolderGetCompletedEvent;
                FolderGetCompletedEventHandler FolderGetCompletedEventHandler2 = default;
                do {
                    FolderGetCompletedEventHandler2 = FolderGetCompletedEventHandler1;
                    FolderGetCompletedEventHandler FolderGetCompletedEventHandler3 = ((FolderGetCompletedEventHandler)(System.Delegate.Remove(FolderGetCompletedEventHandler2, value)));
                    FolderGetCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderGetCompletedEventHandler>(ref this.FolderGetCompletedEvent, FolderGetCompletedEventHandler3, FolderGetCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderGetCompletedEventHandler1, FolderGetCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Folder update completion event on field dq, using the same lock-free pattern.
        /// </summary>
        private FolderUpdateCompletedEventHandler FolderUpdateCompletedEvent;
        
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
            add {
                FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler1 = this.FolderUpdateCompletedEvent;
                FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler2 = default;
                do {
                    FolderUpdateCompletedEventHandler2 = FolderUpdateCompletedEventHandler1;
                    FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler3 = ((FolderUpdateCompletedEventHandler)(System.Delegate.Combine(FolderUpdateCompletedEventHandler2, value)));
                    // Retries until dq still holds the list this pass combined from.
                    FolderUpdateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref this.FolderUpdateCompletedEvent, FolderUpdateCompletedEventHandler3, FolderUpdateCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderUpdateCompletedEventHandler1, FolderUpdateCompletedEventHandler2) == false));
            }
            remove {
                FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler1 = this.FolderUpdateCompletedEvent;
                FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler2 = default;
                do {
                    FolderUpdateCompletedEventHandler2 = FolderUpdateCompletedEventHandler1;
                    FolderUpdateCompletedEventHandler FolderUpdateCompletedEventHandler3 = ((FolderUpdateCompletedEventHandler)(System.Delegate.Remove(FolderUpdateCompletedEventHandler2, value)));
                    FolderUpdateCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderUpdateCompletedEventHandler>(ref this.FolderUpdateCompletedEvent, FolderUpdateCompletedEventHandler3, FolderUpdateCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderUpdateCompletedEventHandler1, FolderUpdateCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Completion event for listing a folder's children, on field dr, using the same lock-free
        /// pattern.
        /// </summary>
        private FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEvent;
        
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
            add {
                FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler1 = this.FolderGetAllChildrenCompletedEvent;
                FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler2 = default;
                do {
                    FolderGetAllChildrenCompletedEventHandler2 = FolderGetAllChildrenCompletedEventHandler1;
                    FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler3 = ((FolderGetAllChildrenCompletedEventHandler)(System.Delegate.Combine(FolderGetAllChildrenCompletedEventHandler2, value)));
                    // Retries until dr still holds the list this pass combined from.
                    FolderGetAllChildrenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref this.FolderGetAllChildrenCompletedEvent, FolderGetAllChildrenCompletedEventHandler3, FolderGetAllChildrenCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderGetAllChildrenCompletedEventHandler1, FolderGetAllChildrenCompletedEventHandler2) == false));
            }
            remove {
                FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler1 = this.FolderGetAllChildrenCompletedEvent;
                FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler2 = default;
                do {
                    FolderGetAllChildrenCompletedEventHandler2 = FolderGetAllChildrenCompletedEventHandler1;
                    FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEventHandler3 = ((FolderGetAllChildrenCompletedEventHandler)(System.Delegate.Remove(FolderGetAllChildrenCompletedEventHandler2, value)));
                    FolderGetAllChildrenCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<FolderGetAllChildrenCompletedEventHandler>(ref this.FolderGetAllChildrenCompletedEvent, FolderGetAllChildrenCompletedEventHandler3, FolderGetAllChildrenCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(FolderGetAllChildrenCompletedEventHandler1, FolderGetAllChildrenCompletedEventHandler2) == false));
            }
        }

        /// <summary>
        /// Folder search completion event on field ds, using the same lock-free pattern. Each event
        /// has its own backing field, so subscribing to one never contends with the others.
        /// </summary>
        private SearchFoldersCompletedEventHandler SearchFoldersCompletedEvent;
        
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add {
                SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler1 = this.SearchFoldersCompletedEvent;
                SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler2 = default;
                do {
                    SearchFoldersCompletedEventHandler2 = SearchFoldersCompletedEventHandler1;
                    SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler3 = ((SearchFoldersCompletedEventHandler)(System.Delegate.Combine(SearchFoldersCompletedEventHandler2, value)));
                    // Retries until ds still holds the list this pass combined from.
                    SearchFoldersCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref this.SearchFoldersCompletedEvent, SearchFoldersCompletedEventHandler3, SearchFoldersCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(SearchFoldersCompletedEventHandler1, SearchFoldersCompletedEventHandler2) == false));
            }
            remove {
                SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler1 = this.SearchFoldersCompletedEvent;
                SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler2 = default;
                do {
                    SearchFoldersCompletedEventHandler2 = SearchFoldersCompletedEventHandler1;
                    SearchFoldersCompletedEventHandler SearchFoldersCompletedEventHandler3 = ((SearchFoldersCompletedEventHandler)(System.Delegate.Remove(SearchFoldersCompletedEventHandler2, value)));
                    // Removal retries the same way; an unknown handler leaves ds unchanged.
                    SearchFoldersCompletedEventHandler1 = System.Threading.Interlocked.CompareExchange<SearchFoldersCompletedEventHandler>(ref this.SearchFoldersCompletedEvent, SearchFoldersCompletedEventHandler3, SearchFoldersCompletedEventHandler2);
                }
                while ((object.ReferenceEquals(SearchFoldersCompletedEventHandler1, SearchFoldersCompletedEventHandler2) == false));
            }
        }
    }
}

#pragma warning restore 1591
