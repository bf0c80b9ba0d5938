/*
 * Records a comment, a date string and a set of serial numbers as one black-list entry.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
	public class BlackListedSerial
	{
		private string comment;

		private string date;

		private string[] serials;

		public string Comment
		{
			get
			{
				return this.comment;
			}
			set
			{
				this.comment = value;
			}
		}

		public string Date
		{
			get
			{
				return this.date;
			}
			set
			{
				this.date = value;
			}
		}

		public string[] Serials
		{
			get
			{
				return this.serials;
			}
			set
			{
				this.serials = value;
			}
		}

		public BlackListedSerial(string comment, string date, string[] serials)
		{
			this.Comment = comment;
			this.Date = date;
			this.Serials = serials;
			// A null serials argument is replaced with ArrayUtils.Empty, so Serials is not null
			// right after construction.
			if (this.Serials == null)
			{
				this.Serials = Daldevel.Utils.ArrayUtils.Empty;
			}
		}
	}
}
