/*
 * Provides an Application.DoEvents that does nothing and returns immediately.
 */
namespace System.Windows.Forms
{
    public class Application
    {
        public static void DoEvents()
        {
        }

    }
}
