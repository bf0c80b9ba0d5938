/*
 * Lists three window display states numbered 0 to 2, so Normal is the default.
 */
namespace System.Windows.Forms
{
    public enum FormWindowState
    {
        Normal = 0,
        Minimized = 1,
        Maximized = 2,
    }
}
