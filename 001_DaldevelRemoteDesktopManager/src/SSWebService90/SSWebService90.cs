/*
 * Subscription logic for seven completion events on a SOAP client class derived from
 * SoapHttpClientProtocol. Each event pairs a private delegate field with a public event whose add
 * and remove accessors change that field without locks. Every accessor reads the field once,
 * builds a new invocation list with Delegate.Combine or Delegate.Remove, and publishes it with
 * Interlocked.CompareExchange, retrying until no other thread changed the field in between.
 * Delegates are immutable, so each successful swap replaces the whole list, and code that has
 * already copied the field keeps a consistent list while subscribers change. The seven fields
 * share no state, so changes to different events never contend.
 */
namespace Daldevel.RemoteDesktopManager.SSWebService90
{
    public partial class SSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Add and remove follow a lock-free copy-and-swap pattern over DownloadFileAttachmentCompletedEvent. The other events below
        /// repeat it, each over its own field.
        /// </summary>
        private DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// += runs add and -= runs remove. Both may run on any number of threads at once, and
        /// neither blocks.
        /// </summary>
        public event DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted
        {
            add
            {
                // Holds the candidate list built on the current pass. It is thrown away whenever
                // the swap fails and is rebuilt from the newer value on the next pass.
                DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted;
                // Take one snapshot of DownloadFileAttachmentCompletedEvent. Every pass after this reuses the value handed back by
                // CompareExchange instead of reading the field again.
                DownloadFileAttachmentCompletedEventHandler current = DownloadFileAttachmentCompletedEvent;
                // The loop ends only on a pass whose swap succeeds. A failed pass means another
                // thread's change was published, so each retry follows progress by some other
                // thread. Worked case: with A subscribed, two threads add B and C at once. Both
                // read A, and the C thread swaps A+C in first. The B thread's CompareExchange
                // finds A+C instead of A and returns it, so its next pass builds A+C+B and swaps.
                // Neither handler is lost.
                while (true)
                {
                    DownloadFileAttachmentCompletedEventHandler previous = current;
                    // Combine builds a new delegate and leaves previous untouched, so a failed
                    // swap leaves nothing to undo. With no handlers yet, previous is null and the
                    // result is value itself. Adding null returns previous unchanged. Adding a
                    // handler that is already present appends a second copy to the list.
                    DownloadFileAttachmentCompleted = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Publish the combined list only if DownloadFileAttachmentCompletedEvent still holds the exact delegate it was
                    // built from. If another thread changed DownloadFileAttachmentCompletedEvent in between, the swap is skipped and
                    // the value it found comes back in current.
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentCompletedEvent, DownloadFileAttachmentCompleted, previous);
                    // The casts to object force a reference comparison, which matches what
                    // CompareExchange compares. The delegate == operator would compare invocation
                    // lists by value instead. A list equal to previous but held in a different
                    // instance therefore counts as a change and costs one extra pass.
                    if ((object)current == (object)previous)
                        break;
                }
            }
            // Runs for -= and keeps the same read, rebuild and compare-and-swap loop as add, so it
            // neither blocks nor loses a concurrent subscription.
            remove
            {
                DownloadFileAttachmentCompletedEventHandler DownloadFileAttachmentCompleted;
                DownloadFileAttachmentCompletedEventHandler current = DownloadFileAttachmentCompletedEvent;
                while (true)
                {
                    DownloadFileAttachmentCompletedEventHandler previous = current;
                    // Delegate.Remove drops only the last occurrence of value. If a handler was
                    // added twice, it stays subscribed once. Removing a handler that is absent, or
                    // from an empty list, returns previous and the swap still succeeds. Removing
                    // the only handler leaves DownloadFileAttachmentCompletedEvent null.
                    DownloadFileAttachmentCompleted = (DownloadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // This uses the same compare-and-swap as add, so a remove racing an add on DownloadFileAttachmentCompletedEvent
                    // cannot drop the other change.
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentCompletedEvent, DownloadFileAttachmentCompleted, previous);
                    // A failed swap writes nothing, so leaving the loop anyway would silently drop
                    // this removal. The loop instead retries against the list that current now
                    // holds.
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for DownloadFileAttachmentByItemIdCompleted. It is null when nothing is
        /// subscribed, and each add or remove replaces it whole rather than editing it.
        /// </summary>
        private DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompletedEvent;
        
        /// <summary>
        /// Separate from DownloadFileAttachmentCompleted: a handler subscribed here does not join
        /// that event's list, and the two fields never contend.
        /// </summary>
        public event DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted
        {
            add
            {
                DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted;
                // This follows the same retry-until-swap rule as DownloadFileAttachmentCompleted,
                // applied to DownloadFileAttachmentByItemIdCompletedEvent.
                DownloadFileAttachmentByItemIdCompletedEventHandler current = DownloadFileAttachmentByItemIdCompletedEvent;
                while (true)
                {
                    DownloadFileAttachmentByItemIdCompletedEventHandler previous = current;
                    DownloadFileAttachmentByItemIdCompleted = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // previous is the list that Combine started from. A thread that changed the
                    // field in the meantime makes this swap fail, and the pass repeats with the
                    // fresh list.
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentByItemIdCompletedEvent, DownloadFileAttachmentByItemIdCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                DownloadFileAttachmentByItemIdCompletedEventHandler DownloadFileAttachmentByItemIdCompleted;
                // This removes the last matching occurrence from DownloadFileAttachmentByItemIdCompletedEvent, retrying if another thread
                // changed DownloadFileAttachmentByItemIdCompletedEvent first.
                DownloadFileAttachmentByItemIdCompletedEventHandler current = DownloadFileAttachmentByItemIdCompletedEvent;
                while (true)
                {
                    DownloadFileAttachmentByItemIdCompletedEventHandler previous = current;
                    // Example: with the list A+B+A, removing A yields A+B and keeps the earlier
                    // copy. Removing A again yields B.
                    DownloadFileAttachmentByItemIdCompleted = (DownloadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref DownloadFileAttachmentByItemIdCompletedEvent, DownloadFileAttachmentByItemIdCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for UploadFileAttachmentCompleted, changed through the compare-and-swap
        /// loops below.
        /// </summary>
        private UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompletedEvent;
        
        /// <summary>
        /// Handlers here are kept apart from UploadFileAttachmentByItemIdCompleted, because each
        /// event has its own field and its own loops.
        /// </summary>
        public event UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted
        {
            add
            {
                UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted;
                // This uses the same lock-free add as above, over UploadFileAttachmentCompletedEvent.
                UploadFileAttachmentCompletedEventHandler current = UploadFileAttachmentCompletedEvent;
                while (true)
                {
                    UploadFileAttachmentCompletedEventHandler previous = current;
                    UploadFileAttachmentCompleted = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange returns the field's value from before the call, whether or
                    // not it wrote. That is why its result can feed straight into the next pass as
                    // previous.
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentCompletedEvent, UploadFileAttachmentCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                UploadFileAttachmentCompletedEventHandler UploadFileAttachmentCompleted;
                // This uses the same lock-free remove as above, over UploadFileAttachmentCompletedEvent.
                UploadFileAttachmentCompletedEventHandler current = UploadFileAttachmentCompletedEvent;
                while (true)
                {
                    UploadFileAttachmentCompletedEventHandler previous = current;
                    // Removing a handler that was never added to UploadFileAttachmentCompleted
                    // leaves the list as it was and raises no error.
                    UploadFileAttachmentCompleted = (UploadFileAttachmentCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentCompletedEvent, UploadFileAttachmentCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for UploadFileAttachmentByItemIdCompleted. A null value means no
        /// subscribers.
        /// </summary>
        private UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompletedEvent;
        
        public event UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted
        {
            add
            {
                UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted;
                // This uses the same lock-free add as above, over UploadFileAttachmentByItemIdCompletedEvent.
                UploadFileAttachmentByItemIdCompletedEventHandler current = UploadFileAttachmentByItemIdCompletedEvent;
                while (true)
                {
                    UploadFileAttachmentByItemIdCompletedEventHandler previous = current;
                    UploadFileAttachmentByItemIdCompleted = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // When no other thread touched UploadFileAttachmentByItemIdCompletedEvent,
                    // this first swap succeeds and the loop runs once.
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentByItemIdCompletedEvent, UploadFileAttachmentByItemIdCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                UploadFileAttachmentByItemIdCompletedEventHandler UploadFileAttachmentByItemIdCompleted;
                // This uses the same lock-free remove as above, over UploadFileAttachmentByItemIdCompletedEvent.
                UploadFileAttachmentByItemIdCompletedEventHandler current = UploadFileAttachmentByItemIdCompletedEvent;
                while (true)
                {
                    UploadFileAttachmentByItemIdCompletedEventHandler previous = current;
                    UploadFileAttachmentByItemIdCompleted = (UploadFileAttachmentByItemIdCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A remove racing an add on this field retries against the combined list, so
                    // the added handler survives the removal.
                    current = System.Threading.Interlocked.CompareExchange(ref UploadFileAttachmentByItemIdCompletedEvent, UploadFileAttachmentByItemIdCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for ExpireSecretCompleted, holding the handlers combined by the add
        /// accessor below.
        /// </summary>
        private ExpireSecretCompletedEventHandler ExpireSecretCompletedEvent;
        
        public event ExpireSecretCompletedEventHandler ExpireSecretCompleted
        {
            add
            {
                ExpireSecretCompletedEventHandler ExpireSecretCompleted;
                // This uses the same lock-free add as above, over ExpireSecretCompletedEvent.
                ExpireSecretCompletedEventHandler current = ExpireSecretCompletedEvent;
                while (true)
                {
                    ExpireSecretCompletedEventHandler previous = current;
                    // Combine appends value after the existing handlers, so the list stays in
                    // subscription order.
                    ExpireSecretCompleted = (ExpireSecretCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ExpireSecretCompletedEvent, ExpireSecretCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                ExpireSecretCompletedEventHandler ExpireSecretCompleted;
                // This uses the same lock-free remove as above, over ExpireSecretCompletedEvent.
                ExpireSecretCompletedEventHandler current = ExpireSecretCompletedEvent;
                while (true)
                {
                    ExpireSecretCompletedEventHandler previous = current;
                    // If value was subscribed more than once, each -= takes off one copy, starting
                    // from the most recent.
                    ExpireSecretCompleted = (ExpireSecretCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ExpireSecretCompletedEvent, ExpireSecretCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for SetCheckOutEnabledCompleted. The empty state is null, not a list with
        /// zero entries.
        /// </summary>
        private SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompletedEvent;
        
        public event SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted
        {
            add
            {
                SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted;
                // This uses the same lock-free add as above, over SetCheckOutEnabledCompletedEvent.
                SetCheckOutEnabledCompletedEventHandler current = SetCheckOutEnabledCompletedEvent;
                while (true)
                {
                    SetCheckOutEnabledCompletedEventHandler previous = current;
                    SetCheckOutEnabledCompleted = (SetCheckOutEnabledCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Only a swap against the exact snapshot in previous publishes the new list,
                    // so concurrent subscribers to SetCheckOutEnabledCompleted cannot overwrite
                    // each other.
                    current = System.Threading.Interlocked.CompareExchange(ref SetCheckOutEnabledCompletedEvent, SetCheckOutEnabledCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                SetCheckOutEnabledCompletedEventHandler SetCheckOutEnabledCompleted;
                // This uses the same lock-free remove as above, over SetCheckOutEnabledCompletedEvent.
                SetCheckOutEnabledCompletedEventHandler current = SetCheckOutEnabledCompletedEvent;
                while (true)
                {
                    SetCheckOutEnabledCompletedEventHandler previous = current;
                    // Removing the last remaining handler produces null, which returns the event
                    // to its unsubscribed state once the swap stores it.
                    SetCheckOutEnabledCompleted = (SetCheckOutEnabledCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref SetCheckOutEnabledCompletedEvent, SetCheckOutEnabledCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }

        /// <summary>
        /// Backing list for ImportXMLCompleted, the last of the seven events, built and trimmed by
        /// the same lock-free loops.
        /// </summary>
        private ImportXMLCompletedEventHandler ImportXMLCompletedEvent;
        
        public event ImportXMLCompletedEventHandler ImportXMLCompleted
        {
            add
            {
                ImportXMLCompletedEventHandler ImportXMLCompleted;
                // This uses the same lock-free add as above, over ImportXMLCompletedEvent.
                ImportXMLCompletedEventHandler current = ImportXMLCompletedEvent;
                while (true)
                {
                    ImportXMLCompletedEventHandler previous = current;
                    // With A already subscribed, adding B builds A+B here. A stays first in the
                    // list.
                    ImportXMLCompleted = (ImportXMLCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ImportXMLCompletedEvent, ImportXMLCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
            remove
            {
                ImportXMLCompletedEventHandler ImportXMLCompleted;
                // This uses the same lock-free remove as above, over ImportXMLCompletedEvent.
                ImportXMLCompletedEventHandler current = ImportXMLCompletedEvent;
                while (true)
                {
                    ImportXMLCompletedEventHandler previous = current;
                    // With the list A+B, removing B builds A. Removing A next builds null.
                    ImportXMLCompleted = (ImportXMLCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange(ref ImportXMLCompletedEvent, ImportXMLCompleted, previous);
                    if ((object)current == (object)previous)
                        break;
                }
            }
        }
    }
}
