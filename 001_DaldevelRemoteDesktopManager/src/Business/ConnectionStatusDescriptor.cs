/*
 * Describes one connection status on top of the id and name kept by StatusDescriptor: its
 * behavior, a default message with its label key, and small and large images.
 */
using Core.Graphics;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class ConnectionStatusDescriptor : StatusDescriptor
	{
		private ConnectionStatusBehavior behavior;

		private string defaultMessage;

		private IImage largeImage;

		private IImage smallImage;

		private string defaultMessageLabelKey;

		public ConnectionStatusBehavior Behavior
		{
			get
			{
				return this.behavior;
			}
			set
			{
				this.behavior = value;
			}
		}

		public string DefaultMessage
		{
			get
			{
				return this.defaultMessage;
			}
			set
			{
				this.defaultMessage = value;
			}
		}

		public IImage LargeImage
		{
			get
			{
				return this.largeImage;
			}
			set
			{
				this.largeImage = value;
			}
		}

		public IImage SmallImage
		{
			get
			{
				return this.smallImage;
			}
			set
			{
				this.smallImage = value;
			}
		}

		public string DefaultMessageLabelKey
		{
			get
			{
				return this.defaultMessageLabelKey;
			}
			set
			{
				this.defaultMessageLabelKey = value;
			}
		}

		/// <summary>
		/// Id and name go to the base constructor; the rest is stored as given. When
		/// defaultMessageLabelKey is omitted it is an empty string, not null.
		/// </summary>
		public ConnectionStatusDescriptor(string id, string name, ConnectionStatusBehavior behavior, string defaultMessage, IImage smallImage, IImage largeImage, string defaultMessageLabelKey = "") : base(id, name)
		{
			this.DefaultMessage = defaultMessage;
			this.Behavior = behavior;
			this.SmallImage = smallImage;
			this.LargeImage = largeImage;
			this.DefaultMessageLabelKey = defaultMessageLabelKey;
		}

		/// <summary>
		/// Leaves every member unset: the strings and images are null and Behavior holds its enum's
		/// default value.
		/// </summary>
		public ConnectionStatusDescriptor()
		{
		}
	}
}
