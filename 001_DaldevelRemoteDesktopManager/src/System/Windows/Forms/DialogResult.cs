/*
 * Enumerates eight dialog outcomes in System.Windows.Forms; None equals 0 and No equals 7.
 */
namespace System.Windows.Forms
{
	public enum DialogResult
	{
		None,
		OK,
		Cancel,
		Abort,
		Retry,
		Ignore,
		Yes,
		No
	}
}
