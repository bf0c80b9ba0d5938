namespace Daldevel.RemoteDesktopManager.SSWebService101
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing field for the event. It is null while no handler is attached, and the accessors
        /// replace it as a whole list.
        /// </summary>
        private SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompletedEvent;
        
        /// <summary>
        /// Subscribing and unsubscribing go through a compare-and-swap loop instead of a lock, the
        /// same as the other event accessors of this class.
        /// </summary>
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted {
            add {
                // This is a snapshot read. Another thread may replace the field before the
                // exchange below.
                SearchSecretsLegacyCompletedEventHandler current = SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler original;
                // Each pass rebuilds from the latest value the exchange returned. A handler added
                // meanwhile by another thread is therefore carried into the new list rather than
                // overwritten.
                do {
                    original = current;
                    // Combine returns a new list and leaves original untouched, so a failed
                    // exchange discards only this attempt. A null value yields original itself.
                    SearchSecretsLegacyCompletedEventHandler combined = (SearchSecretsLegacyCompletedEventHandler)Delegate.Combine(original, value);
                    // Writes combined only if the field still holds original. It returns the
                    // field's value either way, and that value becomes the next snapshot.
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsLegacyCompletedEvent, combined, original);
                } while (current != original);
            }
            // Unsubscribing mirrors subscribing, with Remove in place of Combine.
            remove {
                SearchSecretsLegacyCompletedEventHandler current = SearchSecretsLegacyCompletedEvent;
                SearchSecretsLegacyCompletedEventHandler original;
                do {
                    original = current;
                    // Removing a handler that is not in the list yields original itself. Removing
                    // the last one yields null, which leaves the event with no subscribers.
                    SearchSecretsLegacyCompletedEventHandler reduced = (SearchSecretsLegacyCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsLegacyCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        /// <summary>
        /// Each event keeps its own backing field, so the handler lists of different calls never
        /// mix.
        /// </summary>
        private SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors as SearchSecretsLegacyCompleted.
        /// </summary>
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted {
            add {
                SearchSecretsByFolderCompletedEventHandler current = SearchSecretsByFolderCompletedEvent;
                SearchSecretsByFolderCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderCompletedEventHandler combined = (SearchSecretsByFolderCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                SearchSecretsByFolderCompletedEventHandler current = SearchSecretsByFolderCompletedEvent;
                SearchSecretsByFolderCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderCompletedEventHandler reduced = (SearchSecretsByFolderCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        private SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors as SearchSecretsLegacyCompleted.
        /// </summary>
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted {
            add {
                SearchSecretsByFolderLegacyCompletedEventHandler current = SearchSecretsByFolderLegacyCompletedEvent;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderLegacyCompletedEventHandler combined = (SearchSecretsByFolderLegacyCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderLegacyCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                SearchSecretsByFolderLegacyCompletedEventHandler current = SearchSecretsByFolderLegacyCompletedEvent;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderLegacyCompletedEventHandler reduced = (SearchSecretsByFolderLegacyCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SearchSecretsByFolderLegacyCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        private GetFavoritesCompletedEventHandler GetFavoritesCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors. A handler added twice runs twice, and each
        /// remove takes off one copy.
        /// </summary>
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler current = GetFavoritesCompletedEvent;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler combined = (GetFavoritesCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetFavoritesCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                GetFavoritesCompletedEventHandler current = GetFavoritesCompletedEvent;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler reduced = (GetFavoritesCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref GetFavoritesCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        private UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors as the events above.
        /// </summary>
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted {
            add {
                UpdateIsFavoriteCompletedEventHandler current = UpdateIsFavoriteCompletedEvent;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler combined = (UpdateIsFavoriteCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateIsFavoriteCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                UpdateIsFavoriteCompletedEventHandler current = UpdateIsFavoriteCompletedEvent;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler reduced = (UpdateIsFavoriteCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UpdateIsFavoriteCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        private AddSecretCompletedEventHandler AddSecretCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors as the events above.
        /// </summary>
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = AddSecretCompletedEvent;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddSecretCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                AddSecretCompletedEventHandler current = AddSecretCompletedEvent;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler reduced = (AddSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddSecretCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
        
        private AddNewSecretCompletedEventHandler AddNewSecretCompletedEvent;
        
        /// <summary>
        /// Uses the same compare-and-swap accessors. This event has its own field, separate from
        /// AddSecretCompleted.
        /// </summary>
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddNewSecretCompletedEvent, combined, original);
                } while (current != original);
            }
            remove {
                AddNewSecretCompletedEventHandler current = AddNewSecretCompletedEvent;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler reduced = (AddNewSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref AddNewSecretCompletedEvent, reduced, original);
                } while (current != original);
            }
        }
    }
}
