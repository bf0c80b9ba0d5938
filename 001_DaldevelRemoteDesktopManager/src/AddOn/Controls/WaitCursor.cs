/*
 * Disposable type whose Dispose does nothing, so wrapping code in a using block with it has no
 * effect.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Daldevel.RemoteDesktopManager.AddOn.Controls
{

    public class WaitCursor : IDisposable
    {
        public void Dispose()
        {

        }
    }
}
