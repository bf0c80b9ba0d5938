namespace Daldevel.RemoteDesktopManager.SSWebService101
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1586.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SSWebServiceSoap", Namespace="urn:thesecretserver.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FolderExtendedResultBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserScript[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GenericResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SqlScriptArgument2[]))]
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted {
            add {
                SearchSecretsLegacyCompletedEventHandler current = db;
                SearchSecretsLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsLegacyCompletedEventHandler combined = (SearchSecretsLegacyCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref db, combined, original);
                } while (current != original);
            }
            remove {
                SearchSecretsLegacyCompletedEventHandler current = db;
                SearchSecretsLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsLegacyCompletedEventHandler reduced = (SearchSecretsLegacyCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref db, reduced, original);
                } while (current != original);
            }
        }
        
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted {
            add {
                SearchSecretsByFolderCompletedEventHandler current = dc;
                SearchSecretsByFolderCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderCompletedEventHandler combined = (SearchSecretsByFolderCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dc, combined, original);
                } while (current != original);
            }
            remove {
                SearchSecretsByFolderCompletedEventHandler current = dc;
                SearchSecretsByFolderCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderCompletedEventHandler reduced = (SearchSecretsByFolderCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dc, reduced, original);
                } while (current != original);
            }
        }
        
        public event SearchSecretsByFolderLegacyCompletedEventHandler SearchSecretsByFolderLegacyCompleted {
            add {
                SearchSecretsByFolderLegacyCompletedEventHandler current = dd;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderLegacyCompletedEventHandler combined = (SearchSecretsByFolderLegacyCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dd, combined, original);
                } while (current != original);
            }
            remove {
                SearchSecretsByFolderLegacyCompletedEventHandler current = dd;
                SearchSecretsByFolderLegacyCompletedEventHandler original;
                do {
                    original = current;
                    SearchSecretsByFolderLegacyCompletedEventHandler reduced = (SearchSecretsByFolderLegacyCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dd, reduced, original);
                } while (current != original);
            }
        }
        
        public event GetFavoritesCompletedEventHandler GetFavoritesCompleted {
            add {
                GetFavoritesCompletedEventHandler current = de;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler combined = (GetFavoritesCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref de, combined, original);
                } while (current != original);
            }
            remove {
                GetFavoritesCompletedEventHandler current = de;
                GetFavoritesCompletedEventHandler original;
                do {
                    original = current;
                    GetFavoritesCompletedEventHandler reduced = (GetFavoritesCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref de, reduced, original);
                } while (current != original);
            }
        }
        
        public event UpdateIsFavoriteCompletedEventHandler UpdateIsFavoriteCompleted {
            add {
                UpdateIsFavoriteCompletedEventHandler current = df;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler combined = (UpdateIsFavoriteCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref df, combined, original);
                } while (current != original);
            }
            remove {
                UpdateIsFavoriteCompletedEventHandler current = df;
                UpdateIsFavoriteCompletedEventHandler original;
                do {
                    original = current;
                    UpdateIsFavoriteCompletedEventHandler reduced = (UpdateIsFavoriteCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref df, reduced, original);
                } while (current != original);
            }
        }
        
        public event AddSecretCompletedEventHandler AddSecretCompleted {
            add {
                AddSecretCompletedEventHandler current = dg;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler combined = (AddSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dg, combined, original);
                } while (current != original);
            }
            remove {
                AddSecretCompletedEventHandler current = dg;
                AddSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddSecretCompletedEventHandler reduced = (AddSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dg, reduced, original);
                } while (current != original);
            }
        }
        
        public event AddNewSecretCompletedEventHandler AddNewSecretCompleted {
            add {
                AddNewSecretCompletedEventHandler current = dh;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler combined = (AddNewSecretCompletedEventHandler)Delegate.Combine(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dh, combined, original);
                } while (current != original);
            }
            remove {
                AddNewSecretCompletedEventHandler current = dh;
                AddNewSecretCompletedEventHandler original;
                do {
                    original = current;
                    AddNewSecretCompletedEventHandler reduced = (AddNewSecretCompletedEventHandler)Delegate.Remove(original, value);
                    current = System.Threading.Interlocked.CompareExchange(ref dh, reduced, original);
                } while (current != original);
            }
        }
    }
}
