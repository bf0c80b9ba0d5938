/*
 * Wraps an array of auto-fill HTML items; the empty constructor leaves Collection null until it is
 * assigned.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class WebCustomAutoFillHtmlItemCollection
	{
		private WebCustomAutoFillHtmlItem[] collection;

		public WebCustomAutoFillHtmlItem[] Collection
		{
			get
			{
				return this.collection;
			}
			set
			{
				this.collection = value;
			}
		}

		public WebCustomAutoFillHtmlItemCollection()
		{
		}
	}
}
