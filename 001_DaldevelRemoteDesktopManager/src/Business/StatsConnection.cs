/*
 * Holds four counters for an entry (attachments, private attachments, open to-do items and
 * handbooks), with IsEmpty telling whether any of them is positive.
 */
namespace Daldevel.RemoteDesktopManager.Business
{
    using System;
    using System.ComponentModel;

    [Serializable]
    public class StatsConnection : BaseConnection
    {
        public StatsConnection()
            : base()
        {
        }

        [DefaultValue(0)]
        public int AttachmentCount { get; set; }

        [DefaultValue(0)]
        public int AttachmentPrivateCount { get; set; }

        [DefaultValue(0)]
        public int TodoOpenCount { get; set; }

		/// <summary>
		/// Returns false as soon as one count is above zero, checking in the order shown; zero or
		/// negative counts all give true. Example: counts 0, 0, 0 and 3 return false at
		/// HandbookCount.
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				if (this.AttachmentCount > 0)
				{
					return false;
				}

				if (this.AttachmentPrivateCount > 0)
				{
					return false;
				}

				if (this.TodoOpenCount > 0)
				{
					return false;
				}

				if (this.HandbookCount > 0)
				{
					return false;
				}
						
				return true;
			}
		}
        
        [DefaultValue(0)]
        public int HandbookCount { get; set; }

        public StatsConnection Clone()
        {
            return this.MemberwiseClone() as StatsConnection;
        }
    }
}
