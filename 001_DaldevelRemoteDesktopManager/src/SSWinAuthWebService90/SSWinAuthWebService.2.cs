namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetSecretLegacyCompletedEventHandler GetSecretLegacyCompleted {
            // All event accessors share one helper, so add and remove on each backing field are
            // atomic with respect to other threads.
            add { UpdateHandler(ref bh, value, true); }
            remove { UpdateHandler(ref bh, value, false); }
        }
        
        /// <remarks/>
        public event GetSecretCompletedEventHandler GetSecretCompleted {
            add { UpdateHandler(ref bi, value, true); }
            remove { UpdateHandler(ref bi, value, false); }
        }

        /// <remarks/>
        public event GetSecretsByFieldValueCompletedEventHandler GetSecretsByFieldValueCompleted {
            add { UpdateHandler(ref bj, value, true); }
            remove { UpdateHandler(ref bj, value, false); }
        }
        
        /// <remarks/>
        public event SearchSecretsByFieldValueCompletedEventHandler SearchSecretsByFieldValueCompleted {
            add { UpdateHandler(ref bk, value, true); }
            remove { UpdateHandler(ref bk, value, false); }
        }
        
        /// <remarks/>
        public event SearchSecretsCompletedEventHandler SearchSecretsCompleted {
            add { UpdateHandler(ref bl, value, true); }
            remove { UpdateHandler(ref bl, value, false); }
        }
        /// <remarks/>
        public event SearchSecretsLegacyCompletedEventHandler SearchSecretsLegacyCompleted {
            add { UpdateHandler(ref bm, value, true); }
            remove { UpdateHandler(ref bm, value, false); }
        }
        /// <remarks/>
        public event SearchSecretsByFolderCompletedEventHandler SearchSecretsByFolderCompleted {
            add { UpdateHandler(ref bn, value, true); }
            remove { UpdateHandler(ref bn, value, false); }
        }
        
        /// <summary>
        /// Lock-free add or remove of a handler on a delegate field. Combine or Remove builds a new
        /// delegate from a snapshot, and CompareExchange publishes it only if the field still holds
        /// that snapshot. Otherwise the loop retries with the newer value, so concurrent
        /// subscribers are never lost.
        /// </summary>
        private static void UpdateHandler<T>(ref T field, T value, bool add) where T : class {
            T current = field;
            T previous;
            do {
                previous = current;
                // Removing the last handler yields null, leaving the event empty. Removing a
                // handler that was never added returns previous unchanged.
                System.Delegate updated = add
                    ? System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value)
                    : System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange returns the field's value before the call. If that differs from
                // previous, another thread changed the field first and this attempt is discarded.
                current = System.Threading.Interlocked.CompareExchange(ref field, (T)(object)updated, previous);
            } while ((object)current != (object)previous);
        }
    }
}
