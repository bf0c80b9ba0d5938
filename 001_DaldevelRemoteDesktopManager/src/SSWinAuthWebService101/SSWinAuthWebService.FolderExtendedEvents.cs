#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService101 {
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        private FolderCreateCompletedEventHandler FolderCreateCompletedEvent;
        
        public event FolderCreateCompletedEventHandler FolderCreateCompleted {
            // Lock-free subscribe: read the current list from cj, build a new combined delegate,
            // and publish it only if cj still holds the list that was read. Delegates are
            // immutable, so Combine never changes the list other threads may be invoking; it
            // always returns a new one.
            add {
                FolderCreateCompletedEventHandler folderCreateCompleted = this.FolderCreateCompletedEvent;
                FolderCreateCompletedEventHandler folderCreateCompletedEventHandler;
                do {
                    folderCreateCompletedEventHandler = folderCreateCompleted;
                    // Combine with a null current list yields value itself, so the first
                    // subscriber needs no special case; adding a null value leaves the list as it
                    // was.
                    FolderCreateCompletedEventHandler value2 = (FolderCreateCompletedEventHandler)global::System.Delegate.Combine(folderCreateCompletedEventHandler, value);
                    // CompareExchange returns what cj held just before the attempt. If another
                    // thread swapped in a different list after the read, that returned list fails
                    // the check below and the loop retries, combining onto the newer list so
                    // neither subscription is lost.
                    folderCreateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderCreateCompletedEvent, value2, folderCreateCompletedEventHandler);
                }
                while (((object)folderCreateCompleted != folderCreateCompletedEventHandler));
            }
            // Lock-free unsubscribe, mirroring add: removal is computed against a snapshot and
            // published only if cj has not changed since, otherwise retried against the fresher
            // list.
            remove {
                FolderCreateCompletedEventHandler folderCreateCompleted = this.FolderCreateCompletedEvent;
                FolderCreateCompletedEventHandler folderCreateCompletedEventHandler;
                do {
                    folderCreateCompletedEventHandler = folderCreateCompleted;
                    // Delegate.Remove drops only the last matching occurrence, so a handler added
                    // twice must be removed twice. Removing a handler that is not subscribed
                    // returns the list unchanged, and the loop still ends after one successful
                    // exchange. Removing the only handler yields null.
                    FolderCreateCompletedEventHandler value2 = (FolderCreateCompletedEventHandler)global::System.Delegate.Remove(folderCreateCompletedEventHandler, value);
                    folderCreateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderCreateCompletedEvent, value2, folderCreateCompletedEventHandler);
                }
                while (((object)folderCreateCompleted != folderCreateCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private FolderExtendedCreateCompletedEventHandler FolderExtendedCreateCompletedEvent;
        
        public event FolderExtendedCreateCompletedEventHandler FolderExtendedCreateCompleted {
            // Same compare-and-swap subscription pattern as FolderCreateCompleted, over field ck.
            add {
                FolderExtendedCreateCompletedEventHandler folderExtendedCreateCompleted = this.FolderExtendedCreateCompletedEvent;
                FolderExtendedCreateCompletedEventHandler folderExtendedCreateCompletedEventHandler;
                do {
                    folderExtendedCreateCompletedEventHandler = folderExtendedCreateCompleted;
                    FolderExtendedCreateCompletedEventHandler value2 = (FolderExtendedCreateCompletedEventHandler)global::System.Delegate.Combine(folderExtendedCreateCompletedEventHandler, value);
                    folderExtendedCreateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedCreateCompletedEvent, value2, folderExtendedCreateCompletedEventHandler);
                }
                while (((object)folderExtendedCreateCompleted != folderExtendedCreateCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field ck.
            remove {
                FolderExtendedCreateCompletedEventHandler folderExtendedCreateCompleted = this.FolderExtendedCreateCompletedEvent;
                FolderExtendedCreateCompletedEventHandler folderExtendedCreateCompletedEventHandler;
                do {
                    folderExtendedCreateCompletedEventHandler = folderExtendedCreateCompleted;
                    FolderExtendedCreateCompletedEventHandler value2 = (FolderExtendedCreateCompletedEventHandler)global::System.Delegate.Remove(folderExtendedCreateCompletedEventHandler, value);
                    folderExtendedCreateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedCreateCompletedEvent, value2, folderExtendedCreateCompletedEventHandler);
                }
                while (((object)folderExtendedCreateCompleted != folderExtendedCreateCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private FolderExtendedGetCompletedEventHandler FolderExtendedGetCompletedEvent;
        
        public event FolderExtendedGetCompletedEventHandler FolderExtendedGetCompleted {
            // Same compare-and-swap subscription pattern, over field cl.
            add {
                FolderExtendedGetCompletedEventHandler folderExtendedGetCompleted = this.FolderExtendedGetCompletedEvent;
                FolderExtendedGetCompletedEventHandler folderExtendedGetCompletedEventHandler;
                do {
                    folderExtendedGetCompletedEventHandler = folderExtendedGetCompleted;
                    FolderExtendedGetCompletedEventHandler value2 = (FolderExtendedGetCompletedEventHandler)global::System.Delegate.Combine(folderExtendedGetCompletedEventHandler, value);
                    folderExtendedGetCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetCompletedEvent, value2, folderExtendedGetCompletedEventHandler);
                }
                while (((object)folderExtendedGetCompleted != folderExtendedGetCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field cl.
            remove {
                FolderExtendedGetCompletedEventHandler folderExtendedGetCompleted = this.FolderExtendedGetCompletedEvent;
                FolderExtendedGetCompletedEventHandler folderExtendedGetCompletedEventHandler;
                do {
                    folderExtendedGetCompletedEventHandler = folderExtendedGetCompleted;
                    FolderExtendedGetCompletedEventHandler value2 = (FolderExtendedGetCompletedEventHandler)global::System.Delegate.Remove(folderExtendedGetCompletedEventHandler, value);
                    folderExtendedGetCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetCompletedEvent, value2, folderExtendedGetCompletedEventHandler);
                }
                while (((object)folderExtendedGetCompleted != folderExtendedGetCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private FolderExtendedUpdateCompletedEventHandler FolderExtendedUpdateCompletedEvent;
        
        public event FolderExtendedUpdateCompletedEventHandler FolderExtendedUpdateCompleted {
            // Same compare-and-swap subscription pattern, over field cm.
            add {
                FolderExtendedUpdateCompletedEventHandler folderExtendedUpdateCompleted = this.FolderExtendedUpdateCompletedEvent;
                FolderExtendedUpdateCompletedEventHandler folderExtendedUpdateCompletedEventHandler;
                do {
                    folderExtendedUpdateCompletedEventHandler = folderExtendedUpdateCompleted;
                    FolderExtendedUpdateCompletedEventHandler value2 = (FolderExtendedUpdateCompletedEventHandler)global::System.Delegate.Combine(folderExtendedUpdateCompletedEventHandler, value);
                    folderExtendedUpdateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedUpdateCompletedEvent, value2, folderExtendedUpdateCompletedEventHandler);
                }
                while (((object)folderExtendedUpdateCompleted != folderExtendedUpdateCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field cm.
            remove {
                FolderExtendedUpdateCompletedEventHandler folderExtendedUpdateCompleted = this.FolderExtendedUpdateCompletedEvent;
                FolderExtendedUpdateCompletedEventHandler folderExtendedUpdateCompletedEventHandler;
                do {
                    folderExtendedUpdateCompletedEventHandler = folderExtendedUpdateCompleted;
                    FolderExtendedUpdateCompletedEventHandler value2 = (FolderExtendedUpdateCompletedEventHandler)global::System.Delegate.Remove(folderExtendedUpdateCompletedEventHandler, value);
                    folderExtendedUpdateCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedUpdateCompletedEvent, value2, folderExtendedUpdateCompletedEventHandler);
                }
                while (((object)folderExtendedUpdateCompleted != folderExtendedUpdateCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompletedEvent;
        
        public event FolderExtendedGetNewCompletedEventHandler FolderExtendedGetNewCompleted {
            // Same compare-and-swap subscription pattern, over field cn.
            add {
                FolderExtendedGetNewCompletedEventHandler folderExtendedGetNewCompleted = this.FolderExtendedGetNewCompletedEvent;
                FolderExtendedGetNewCompletedEventHandler folderExtendedGetNewCompletedEventHandler;
                do {
                    folderExtendedGetNewCompletedEventHandler = folderExtendedGetNewCompleted;
                    FolderExtendedGetNewCompletedEventHandler value2 = (FolderExtendedGetNewCompletedEventHandler)global::System.Delegate.Combine(folderExtendedGetNewCompletedEventHandler, value);
                    folderExtendedGetNewCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetNewCompletedEvent, value2, folderExtendedGetNewCompletedEventHandler);
                }
                while (((object)folderExtendedGetNewCompleted != folderExtendedGetNewCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field cn.
            remove {
                FolderExtendedGetNewCompletedEventHandler folderExtendedGetNewCompleted = this.FolderExtendedGetNewCompletedEvent;
                FolderExtendedGetNewCompletedEventHandler folderExtendedGetNewCompletedEventHandler;
                do {
                    folderExtendedGetNewCompletedEventHandler = folderExtendedGetNewCompleted;
                    FolderExtendedGetNewCompletedEventHandler value2 = (FolderExtendedGetNewCompletedEventHandler)global::System.Delegate.Remove(folderExtendedGetNewCompletedEventHandler, value);
                    folderExtendedGetNewCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.FolderExtendedGetNewCompletedEvent, value2, folderExtendedGetNewCompletedEventHandler);
                }
                while (((object)folderExtendedGetNewCompleted != folderExtendedGetNewCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private GetSecretLegacyCompletedEventHandler GetSecretLegacyCompletedEvent;
        
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted {
            // Same compare-and-swap subscription pattern, over field co.
            add {
                GetSecretLegacyCompletedEventHandler getSecretLegacyCompleted = this.GetSecretLegacyCompletedEvent;
                GetSecretLegacyCompletedEventHandler getSecretLegacyCompletedEventHandler;
                do {
                    getSecretLegacyCompletedEventHandler = getSecretLegacyCompleted;
                    GetSecretLegacyCompletedEventHandler value2 = (GetSecretLegacyCompletedEventHandler)global::System.Delegate.Combine(getSecretLegacyCompletedEventHandler, value);
                    getSecretLegacyCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretLegacyCompletedEvent, value2, getSecretLegacyCompletedEventHandler);
                }
                while (((object)getSecretLegacyCompleted != getSecretLegacyCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field co.
            remove {
                GetSecretLegacyCompletedEventHandler getSecretLegacyCompleted = this.GetSecretLegacyCompletedEvent;
                GetSecretLegacyCompletedEventHandler getSecretLegacyCompletedEventHandler;
                do {
                    getSecretLegacyCompletedEventHandler = getSecretLegacyCompleted;
                    GetSecretLegacyCompletedEventHandler value2 = (GetSecretLegacyCompletedEventHandler)global::System.Delegate.Remove(getSecretLegacyCompletedEventHandler, value);
                    getSecretLegacyCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretLegacyCompletedEvent, value2, getSecretLegacyCompletedEventHandler);
                }
                while (((object)getSecretLegacyCompleted != getSecretLegacyCompletedEventHandler));
            }
        }
        
        /// <remarks/>
        private GetSecretCompletedEventHandler GetSecretCompletedEvent;
        
        public event GetSecretCompletedEventHandler GetSecretCompleted {
            // Same compare-and-swap subscription pattern, over field cp. Each event owns its own
            // field, so retries on one event never contend with another.
            add {
                GetSecretCompletedEventHandler getSecretCompleted = this.GetSecretCompletedEvent;
                GetSecretCompletedEventHandler getSecretCompletedEventHandler;
                do {
                    getSecretCompletedEventHandler = getSecretCompleted;
                    GetSecretCompletedEventHandler value2 = (GetSecretCompletedEventHandler)global::System.Delegate.Combine(getSecretCompletedEventHandler, value);
                    getSecretCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretCompletedEvent, value2, getSecretCompletedEventHandler);
                }
                while (((object)getSecretCompleted != getSecretCompletedEventHandler));
            }
            // Same compare-and-swap removal pattern, over field cp.
            remove {
                GetSecretCompletedEventHandler getSecretCompleted = this.GetSecretCompletedEvent;
                GetSecretCompletedEventHandler getSecretCompletedEventHandler;
                do {
                    getSecretCompletedEventHandler = getSecretCompleted;
                    GetSecretCompletedEventHandler value2 = (GetSecretCompletedEventHandler)global::System.Delegate.Remove(getSecretCompletedEventHandler, value);
                    getSecretCompleted = global::System.Threading.Interlocked.CompareExchange(ref this.GetSecretCompletedEvent, value2, getSecretCompletedEventHandler);
                }
                while (((object)getSecretCompleted != getSecretCompletedEventHandler));
            }
        }
    }
}

#pragma warning restore 1591
