/*
 * Declares a two-value enumeration; None has underlying value zero, so it is the default for an
 * unset field of this type.
 */
using System.CodeDom;
using System.Security.Authentication;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Daldevel.Remote.Client.Bitmap;
using Daldevel.Rdp.Native;

namespace Daldevel.Rdp
{
    public enum CredentialParsingBehaviour
    {
        None,
        Mstsc
    }
}
