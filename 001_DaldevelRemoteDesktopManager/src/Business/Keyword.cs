/*
 * A keyword value with an enabled flag. Value has a private setter, so only the two-argument
 * constructor assigns it; the parameterless one leaves it null and Enabled false.
 */
using Daldevel.RemoteDesktopManager.AssetsModelGenerator;

namespace Daldevel.RemoteDesktopManager.Business
{
	[AngularModelGenerator]
	public class Keyword
	{
		private bool enabled;

		private string value;

		public bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				this.enabled = value;
			}
		}

		public string Value
		{
			get
			{
				return this.value;
			}
			private set
			{
				this.value = value;
			}
		}

		public Keyword(string value, bool enabled)
		{
			this.Value = value;
			this.Enabled = enabled;
		}

		public Keyword()
		{
		}
	}
}
