using System;
using System.Runtime.Versioning;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.Win32 {
    /// <summary>
    /// Contains the arguments that are passed to the <see cref="Win32.SystemEvents.PowerModeChanged"/> event handler.
    /// </summary>
    public class PowerModeChangedEventArgs {
        /// <summary>
        /// Holds the new power mode that PowerModeChanged handlers read; whoever raises the event
        /// sets it.
        /// </summary>
        public PowerModes Mode { get; set; }
    }

    /// <summary>
    /// Provides access to system event notifications.
    /// </summary>
    public static class SystemEvents {
        /// <devdoc>
        ///    <para>
        ///       Occurs when the computer is about
        ///       to change the power mode.
        ///    </para>
        /// </devdoc>
        public static event EventHandler<PowerModeChangedEventArgs> PowerModeChanged;
    }
}
