/*
 * Adds seven completion events to the SOAP client proxy class: deactivating a secret, getting the
 * version, and getting, updating, listing the children of, creating and searching folders. Each
 * event has its own add and remove accessors over a private delegate field named after the event
 * with an "Event" suffix. Subscribing merges a handler into that field's invocation list, and
 * unsubscribing takes it back out. Because the accessors are custom, the public event name cannot
 * be invoked directly, so anything that raises one of these events has to read the private field.
 */
using Daldevel.RemoteDesktopManager.Business;
#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the combined handler list for DeactivateSecretCompleted and is null while nobody
        /// is subscribed.
        /// </summary>
        private DeactivateSecretCompletedEventHandler DeactivateSecretCompletedEvent;
        
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
            add {
                // Delegate.Combine returns a new delegate rather than changing the old one, so the
                // result must be assigned back. When the field is null, the result is just the new
                // handler. Adding the same handler twice makes it run twice. The cast is needed
                // because Combine returns a plain Delegate.
                this.DeactivateSecretCompletedEvent = (DeactivateSecretCompletedEventHandler)Delegate.Combine(this.DeactivateSecretCompletedEvent, value);
            }
            remove {
                // Delegate.Remove drops the last matching occurrence. An unknown handler leaves
                // the list unchanged, and removing the only handler sets the field back to null.
                this.DeactivateSecretCompletedEvent = (DeactivateSecretCompletedEventHandler)Delegate.Remove(this.DeactivateSecretCompletedEvent, value);
            }
        }
        
        /// <summary>
        /// Backs VersionGetCompleted and follows the same null-when-empty rule as the field above.
        /// </summary>
        private VersionGetCompletedEventHandler VersionGetCompletedEvent;
        
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                this.VersionGetCompletedEvent = (VersionGetCompletedEventHandler)Delegate.Combine(this.VersionGetCompletedEvent, value);
            }
            remove {
                this.VersionGetCompletedEvent = (VersionGetCompletedEventHandler)Delegate.Remove(this.VersionGetCompletedEvent, value);
            }
        }

        /// <summary>
        /// Backs FolderGetCompleted.
        /// </summary>
        private FolderGetCompletedEventHandler FolderGetCompletedEvent;
        
        public event FolderGetCompletedEventHandler FolderGetCompleted {
            add {
                this.FolderGetCompletedEvent = (FolderGetCompletedEventHandler)Delegate.Combine(this.FolderGetCompletedEvent, value);
            }
            remove {
                this.FolderGetCompletedEvent = (FolderGetCompletedEventHandler)Delegate.Remove(this.FolderGetCompletedEvent, value);
            }
        }

        /// <summary>
        /// Backs FolderUpdateCompleted.
        /// </summary>
        private FolderUpdateCompletedEventHandler FolderUpdateCompletedEvent;
        
        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
            add {
                this.FolderUpdateCompletedEvent = (FolderUpdateCompletedEventHandler)Delegate.Combine(this.FolderUpdateCompletedEvent, value);
            }
            remove {
                this.FolderUpdateCompletedEvent = (FolderUpdateCompletedEventHandler)Delegate.Remove(this.FolderUpdateCompletedEvent, value);
            }
        }

        /// <summary>
        /// Backs FolderGetAllChildrenCompleted.
        /// </summary>
        private FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompletedEvent;
        
        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
            add {
                this.FolderGetAllChildrenCompletedEvent = (FolderGetAllChildrenCompletedEventHandler)Delegate.Combine(this.FolderGetAllChildrenCompletedEvent, value);
            }
            remove {
                this.FolderGetAllChildrenCompletedEvent = (FolderGetAllChildrenCompletedEventHandler)Delegate.Remove(this.FolderGetAllChildrenCompletedEvent, value);
            }
        }

        /// <summary>
        /// Backs FolderCreateCompleted.
        /// </summary>
        private FolderCreateCompletedEventHandler FolderCreateCompletedEvent;
        
        public event FolderCreateCompletedEventHandler FolderCreateCompleted {
            add {
                this.FolderCreateCompletedEvent = (FolderCreateCompletedEventHandler)Delegate.Combine(this.FolderCreateCompletedEvent, value);
            }
            remove {
                this.FolderCreateCompletedEvent = (FolderCreateCompletedEventHandler)Delegate.Remove(this.FolderCreateCompletedEvent, value);
            }
        }

        /// <summary>
        /// Backs SearchFoldersCompleted, the last of the seven events, using the same pattern.
        /// </summary>
        private SearchFoldersCompletedEventHandler SearchFoldersCompletedEvent;
        
        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add {
                this.SearchFoldersCompletedEvent = (SearchFoldersCompletedEventHandler)Delegate.Combine(this.SearchFoldersCompletedEvent, value);
            }
            remove {
                // Once every subscriber has been removed this leaves null, so a caller must check
                // for null before invoking the field.
                this.SearchFoldersCompletedEvent = (SearchFoldersCompletedEventHandler)Delegate.Remove(this.SearchFoldersCompletedEvent, value);
            }
        }
    }
}

#pragma warning restore 1591
