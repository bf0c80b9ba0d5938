using Daldevel.RemoteDesktopManager.Business;
#pragma warning disable 1591

namespace Daldevel.RemoteDesktopManager.SSWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event below stores its handlers in its own delegate field through explicit add and
        /// remove accessors, and the same rules hold for all seven.
        /// </summary>
        public event DeactivateSecretCompletedEventHandler DeactivateSecretCompleted {
            add {
                // Delegate.Combine returns the other argument when one side is null, so the first
                // subscriber needs no setup. Adding the same handler twice makes it run twice. The
                // cast is required because Combine returns Delegate.
                this.cg = (DeactivateSecretCompletedEventHandler)Delegate.Combine(this.cg, value);
            }
            remove {
                // Delegate.Remove drops only the last matching occurrence and leaves the list
                // unchanged for a handler never added. It yields null once the final handler goes,
                // so invoking the field needs a null check.
                this.cg = (DeactivateSecretCompletedEventHandler)Delegate.Remove(this.cg, value);
            }
        }
        
        public event VersionGetCompletedEventHandler VersionGetCompleted {
            add {
                this.ch = (VersionGetCompletedEventHandler)Delegate.Combine(this.ch, value);
            }
            remove {
                this.ch = (VersionGetCompletedEventHandler)Delegate.Remove(this.ch, value);
            }
        }

        public event FolderGetCompletedEventHandler FolderGetCompleted {
            add {
                this.ci = (FolderGetCompletedEventHandler)Delegate.Combine(this.ci, value);
            }
            remove {
                this.ci = (FolderGetCompletedEventHandler)Delegate.Remove(this.ci, value);
            }
        }

        public event FolderUpdateCompletedEventHandler FolderUpdateCompleted {
            add {
                this.cj = (FolderUpdateCompletedEventHandler)Delegate.Combine(this.cj, value);
            }
            remove {
                this.cj = (FolderUpdateCompletedEventHandler)Delegate.Remove(this.cj, value);
            }
        }

        public event FolderGetAllChildrenCompletedEventHandler FolderGetAllChildrenCompleted {
            add {
                this.ck = (FolderGetAllChildrenCompletedEventHandler)Delegate.Combine(this.ck, value);
            }
            remove {
                this.ck = (FolderGetAllChildrenCompletedEventHandler)Delegate.Remove(this.ck, value);
            }
        }

        public event FolderCreateCompletedEventHandler FolderCreateCompleted {
            add {
                this.cl = (FolderCreateCompletedEventHandler)Delegate.Combine(this.cl, value);
            }
            remove {
                this.cl = (FolderCreateCompletedEventHandler)Delegate.Remove(this.cl, value);
            }
        }

        public event SearchFoldersCompletedEventHandler SearchFoldersCompleted {
            add {
                this.cm = (SearchFoldersCompletedEventHandler)Delegate.Combine(this.cm, value);
            }
            remove {
                this.cm = (SearchFoldersCompletedEventHandler)Delegate.Remove(this.cm, value);
            }
        }
    }
}

#pragma warning restore 1591
