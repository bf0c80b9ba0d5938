namespace Daldevel.RemoteDesktopManager.SSWinAuthWebService90 {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class SSWinAuthWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompletedEvent;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted {
            // This adds a handler without a lock. It reads a snapshot, builds a combined list, and
            // publishes it with compare-and-swap. Concurrent adds and removes all survive, because
            // a lost race only causes a retry, never an overwrite. A thread can retry many times
            // under contention, but each failed swap means another thread's change landed.
            add {
                GetAllGroupsCompletedEventHandler getAllGroupsCompleted;
                // The snapshot is taken once, before the loop. Later passes reuse the value
                // returned by the failed exchange.
                GetAllGroupsCompletedEventHandler getAllGroupsCompleted4 = GetAllGroupsCompletedEvent;
                while (true) {
                    getAllGroupsCompleted = getAllGroupsCompleted4;
                    // Delegate.Combine builds a new list rather than changing the old one. A
                    // thread that is raising the event with an older snapshot keeps a stable list.
                    // Combining with a null value returns the old list unchanged, so adding null
                    // is a no-op that still completes the swap.
                    GetAllGroupsCompletedEventHandler getAllGroupsCompleted3 = (GetAllGroupsCompletedEventHandler)System.Delegate.Combine(getAllGroupsCompleted, value);
                    // CompareExchange writes the new list only if the stored list is still the one
                    // this pass started from, and it always returns what it found. That return
                    // value is the loop's snapshot for the next pass, so the field is not read
                    // again.
                    getAllGroupsCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, getAllGroupsCompleted3, getAllGroupsCompleted);
                    // The reference comparison is what ends the loop. If it matches, the swap
                    // happened and the new list is stored. If not, another thread changed the list
                    // in between, so the loop retries with the value CompareExchange just
                    // returned. Equality by value would not be enough here, because two different
                    // lists can hold the same handlers.
                    if ((object)getAllGroupsCompleted4 == (object)getAllGroupsCompleted) {
                        break;
                    }
                }
            }
            // The removal follows the same compare-and-swap loop as add, so a remove racing an add
            // cannot undo the add.
            remove {
                GetAllGroupsCompletedEventHandler getAllGroupsCompleted;
                GetAllGroupsCompletedEventHandler getAllGroupsCompleted4 = GetAllGroupsCompletedEvent;
                while (true) {
                    getAllGroupsCompleted = getAllGroupsCompleted4;
                    // Delegate.Remove drops only the last occurrence of the value. A handler added
                    // twice has to be removed twice. Removing a handler that is not present
                    // returns the same list, and removing the only handler yields null.
                    GetAllGroupsCompletedEventHandler getAllGroupsCompleted3 = (GetAllGroupsCompletedEventHandler)System.Delegate.Remove(getAllGroupsCompleted, value);
                    getAllGroupsCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetAllGroupsCompletedEvent, getAllGroupsCompleted3, getAllGroupsCompleted);
                    // The loop exits only once the stored list is the one this pass was built
                    // from, so the removal is based on current contents.
                    if ((object)getAllGroupsCompleted4 == (object)getAllGroupsCompleted) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private AssignUserToGroupCompletedEventHandler AssignUserToGroupCompletedEvent;
        
        public event AssignUserToGroupCompletedEventHandler AssignUserToGroupCompleted {
            // This uses the same lock-free add as GetAllGroupsCompleted, swapping its own stored
            // list.
            add {
                AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted;
                AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted4 = AssignUserToGroupCompletedEvent;
                while (true) {
                    assignUserToGroupCompleted = assignUserToGroupCompleted4;
                    AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted3 = (AssignUserToGroupCompletedEventHandler)System.Delegate.Combine(assignUserToGroupCompleted, value);
                    // A retry happens only when another thread changed this list between the
                    // snapshot and the swap.
                    assignUserToGroupCompleted4 = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, assignUserToGroupCompleted3, assignUserToGroupCompleted);
                    if ((object)assignUserToGroupCompleted4 == (object)assignUserToGroupCompleted) {
                        break;
                    }
                }
            }
            // The lock-free remove retries until its snapshot is still current.
            remove {
                AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted;
                AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted4 = AssignUserToGroupCompletedEvent;
                while (true) {
                    assignUserToGroupCompleted = assignUserToGroupCompleted4;
                    // Only the last matching occurrence is removed, and an absent handler leaves
                    // the list unchanged.
                    AssignUserToGroupCompletedEventHandler assignUserToGroupCompleted3 = (AssignUserToGroupCompletedEventHandler)System.Delegate.Remove(assignUserToGroupCompleted, value);
                    assignUserToGroupCompleted4 = System.Threading.Interlocked.CompareExchange(ref AssignUserToGroupCompletedEvent, assignUserToGroupCompleted3, assignUserToGroupCompleted);
                    if ((object)assignUserToGroupCompleted4 == (object)assignUserToGroupCompleted) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompletedEvent;
        
        public event GetSSHLoginCredentialsCompletedEventHandler GetSSHLoginCredentialsCompleted {
            // This uses the same compare-and-swap add, on the list for SSH credential completions.
            add {
                GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted;
                GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted4 = GetSSHLoginCredentialsCompletedEvent;
                while (true) {
                    getSSHLoginCredentialsCompleted = getSSHLoginCredentialsCompleted4;
                    GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted3 = (GetSSHLoginCredentialsCompletedEventHandler)System.Delegate.Combine(getSSHLoginCredentialsCompleted, value);
                    // The exchange returns the list it found, which becomes the snapshot on a
                    // failed pass.
                    getSSHLoginCredentialsCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, getSSHLoginCredentialsCompleted3, getSSHLoginCredentialsCompleted);
                    if ((object)getSSHLoginCredentialsCompleted4 == (object)getSSHLoginCredentialsCompleted) {
                        break;
                    }
                }
            }
            // This remove mirrors the add loop, so concurrent subscribers are not lost.
            remove {
                GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted;
                GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted4 = GetSSHLoginCredentialsCompletedEvent;
                while (true) {
                    getSSHLoginCredentialsCompleted = getSSHLoginCredentialsCompleted4;
                    GetSSHLoginCredentialsCompletedEventHandler getSSHLoginCredentialsCompleted3 = (GetSSHLoginCredentialsCompletedEventHandler)System.Delegate.Remove(getSSHLoginCredentialsCompleted, value);
                    getSSHLoginCredentialsCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsCompletedEvent, getSSHLoginCredentialsCompleted3, getSSHLoginCredentialsCompleted);
                    if ((object)getSSHLoginCredentialsCompleted4 == (object)getSSHLoginCredentialsCompleted) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompletedEvent;
        
        public event GetSSHLoginCredentialsWithMachineCompletedEventHandler GetSSHLoginCredentialsWithMachineCompleted {
            // This uses the same add pattern for the variant that takes a machine.
            add {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted4 = GetSSHLoginCredentialsWithMachineCompletedEvent;
                while (true) {
                    getSSHLoginCredentialsWithMachineCompleted = getSSHLoginCredentialsWithMachineCompleted4;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted3 = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Combine(getSSHLoginCredentialsWithMachineCompleted, value);
                    // The new list is published only if no other thread changed it first.
                    getSSHLoginCredentialsWithMachineCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, getSSHLoginCredentialsWithMachineCompleted3, getSSHLoginCredentialsWithMachineCompleted);
                    if ((object)getSSHLoginCredentialsWithMachineCompleted4 == (object)getSSHLoginCredentialsWithMachineCompleted) {
                        break;
                    }
                }
            }
            // The remove retries on contention, the same as the other events.
            remove {
                GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted;
                GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted4 = GetSSHLoginCredentialsWithMachineCompletedEvent;
                while (true) {
                    getSSHLoginCredentialsWithMachineCompleted = getSSHLoginCredentialsWithMachineCompleted4;
                    GetSSHLoginCredentialsWithMachineCompletedEventHandler getSSHLoginCredentialsWithMachineCompleted3 = (GetSSHLoginCredentialsWithMachineCompletedEventHandler)System.Delegate.Remove(getSSHLoginCredentialsWithMachineCompleted, value);
                    getSSHLoginCredentialsWithMachineCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetSSHLoginCredentialsWithMachineCompletedEvent, getSSHLoginCredentialsWithMachineCompleted3, getSSHLoginCredentialsWithMachineCompleted);
                    if ((object)getSSHLoginCredentialsWithMachineCompleted4 == (object)getSSHLoginCredentialsWithMachineCompleted) {
                        break;
                    }
                }
            }
        }

        /// <remarks/>
        private SearchUsersCompletedEventHandler SearchUsersCompletedEvent;
        
        public event SearchUsersCompletedEventHandler SearchUsersCompleted {
            // This is the lock-free add for search completions.
            add {
                SearchUsersCompletedEventHandler searchUsersCompleted;
                SearchUsersCompletedEventHandler searchUsersCompleted4 = SearchUsersCompletedEvent;
                while (true) {
                    searchUsersCompleted = searchUsersCompleted4;
                    SearchUsersCompletedEventHandler searchUsersCompleted3 = (SearchUsersCompletedEventHandler)System.Delegate.Combine(searchUsersCompleted, value);
                    // A mismatch means a concurrent change, and the loop rebuilds from the
                    // returned list.
                    searchUsersCompleted4 = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, searchUsersCompleted3, searchUsersCompleted);
                    if ((object)searchUsersCompleted4 == (object)searchUsersCompleted) {
                        break;
                    }
                }
            }
            // This is the lock-free remove for search completions.
            remove {
                SearchUsersCompletedEventHandler searchUsersCompleted;
                SearchUsersCompletedEventHandler searchUsersCompleted4 = SearchUsersCompletedEvent;
                while (true) {
                    searchUsersCompleted = searchUsersCompleted4;
                    SearchUsersCompletedEventHandler searchUsersCompleted3 = (SearchUsersCompletedEventHandler)System.Delegate.Remove(searchUsersCompleted, value);
                    searchUsersCompleted4 = System.Threading.Interlocked.CompareExchange(ref SearchUsersCompletedEvent, searchUsersCompleted3, searchUsersCompleted);
                    if ((object)searchUsersCompleted4 == (object)searchUsersCompleted) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private GetUserCompletedEventHandler GetUserCompletedEvent;
        
        public event GetUserCompletedEventHandler GetUserCompleted {
            // This is the lock-free add for single-user fetch completions.
            add {
                GetUserCompletedEventHandler getUserCompleted;
                GetUserCompletedEventHandler getUserCompleted4 = GetUserCompletedEvent;
                while (true) {
                    getUserCompleted = getUserCompleted4;
                    GetUserCompletedEventHandler getUserCompleted3 = (GetUserCompletedEventHandler)System.Delegate.Combine(getUserCompleted, value);
                    // The publish succeeds only against an unchanged snapshot.
                    getUserCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, getUserCompleted3, getUserCompleted);
                    if ((object)getUserCompleted4 == (object)getUserCompleted) {
                        break;
                    }
                }
            }
            // Removing a handler that was never added leaves the list as it was.
            remove {
                GetUserCompletedEventHandler getUserCompleted;
                GetUserCompletedEventHandler getUserCompleted4 = GetUserCompletedEvent;
                while (true) {
                    getUserCompleted = getUserCompleted4;
                    GetUserCompletedEventHandler getUserCompleted3 = (GetUserCompletedEventHandler)System.Delegate.Remove(getUserCompleted, value);
                    getUserCompleted4 = System.Threading.Interlocked.CompareExchange(ref GetUserCompletedEvent, getUserCompleted3, getUserCompleted);
                    if ((object)getUserCompleted4 == (object)getUserCompleted) {
                        break;
                    }
                }
            }
        }
        
        /// <remarks/>
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        public event UpdateUserCompletedEventHandler UpdateUserCompleted {
            // This is the lock-free add for update completions.
            add {
                UpdateUserCompletedEventHandler updateUserCompleted;
                UpdateUserCompletedEventHandler updateUserCompleted4 = UpdateUserCompletedEvent;
                while (true) {
                    updateUserCompleted = updateUserCompleted4;
                    UpdateUserCompletedEventHandler updateUserCompleted3 = (UpdateUserCompletedEventHandler)System.Delegate.Combine(updateUserCompleted, value);
                    // On a failed swap, the returned list becomes the base for the next Combine.
                    updateUserCompleted4 = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, updateUserCompleted3, updateUserCompleted);
                    if ((object)updateUserCompleted4 == (object)updateUserCompleted) {
                        break;
                    }
                }
            }
            // This is the lock-free remove for update completions. Removing the last handler
            // leaves the stored list null.
            remove {
                UpdateUserCompletedEventHandler updateUserCompleted;
                UpdateUserCompletedEventHandler updateUserCompleted4 = UpdateUserCompletedEvent;
                while (true) {
                    updateUserCompleted = updateUserCompleted4;
                    UpdateUserCompletedEventHandler updateUserCompleted3 = (UpdateUserCompletedEventHandler)System.Delegate.Remove(updateUserCompleted, value);
                    updateUserCompleted4 = System.Threading.Interlocked.CompareExchange(ref UpdateUserCompletedEvent, updateUserCompleted3, updateUserCompleted);
                    if ((object)updateUserCompleted4 == (object)updateUserCompleted) {
                        break;
                    }
                }
            }
        }
    }
}
