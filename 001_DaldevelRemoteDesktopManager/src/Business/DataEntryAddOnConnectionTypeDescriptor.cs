/*
 * Wraps a loaded add-on as a connection type descriptor. The constructor passes the add-on's name
 * and SVG name to the base with the AddOn connection type. It uses the add-on ID as the only
 * subtype, and it keeps a second interface reference when the add-on also implements it. Each
 * image property is resolved once on first read, taking the add-on's own image or a built-in
 * fallback, and the result is cached.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class DataEntryAddOnConnectionTypeDescriptor : DataEntryConnectionTypeDescriptor
	{
		#region Properties

		private global::RemoteDesktopManager.AddOn.IDataEntryAddOn _dataEntryAddOn;

		public global::RemoteDesktopManager.AddOn.IDataEntryAddOn DataEntryAddOn
		{
			get => this._dataEntryAddOn;
			private set => this._dataEntryAddOn = value;
		}

		private global::RemoteDesktopManager.AddOn.IDataEntryAddOn2 _dataEntryAddOn2;

		public global::RemoteDesktopManager.AddOn.IDataEntryAddOn2 DataEntryAddOn2
		{
			get => this._dataEntryAddOn2;
			private set => this._dataEntryAddOn2 = value;
		}

		public override DataEntryCategory Category => DataEntryCategory.General;

		/// <summary>
		/// A new one-element array is built on every read, holding the subtype that the constructor
		/// set from the add-on ID.
		/// </summary>
		public override string[] ConnectionSubTypeValues => new[] { this.SubType };

		private Core.Graphics.IImage _defaultLargeImage;
		public override Core.Graphics.IImage DefaultLargeImage
		{
			get
			{
				if (this._defaultLargeImage != null) return this._defaultLargeImage;

				// DataEntryAddOn is always set by the constructor, so it can be dereferenced here
				// without a check.
				if (this.DataEntryAddOn.LargeImage == null)
					this._defaultLargeImage = ImageResources.SessionAddOnLarge;
				else
					this._defaultLargeImage = this.DataEntryAddOn.LargeImage;

				return this._defaultLargeImage;
			}
		}

		private Core.Graphics.IImage _defaultSmallImage;
		public override Core.Graphics.IImage DefaultSmallImage
		{
			get
			{
				if (this._defaultSmallImage != null) return this._defaultSmallImage;

				if (this.DataEntryAddOn.SmallImage == null)
					this._defaultSmallImage = ImageResources.SessionAddOnSmall;
				else
					this._defaultSmallImage = this.DataEntryAddOn.SmallImage;

				return this._defaultSmallImage;
			}
		}

		#endregion

		public DataEntryAddOnConnectionTypeDescriptor(global::RemoteDesktopManager.AddOn.IDataEntryAddOn dataEntryAddOn)
			: base(dataEntryAddOn.Name, DataEntryConnectionType.AddOn, dataEntryAddOn.SvgName)
		{
			this.DataEntryAddOn = dataEntryAddOn;

			this.SubType = dataEntryAddOn.AddOnID.ToString();
			// The `as` cast yields null when the add-on does not implement IDataEntryAddOn2, so
			// readers of DataEntryAddOn2 must check for null.
			this.DataEntryAddOn2 = dataEntryAddOn as global::RemoteDesktopManager.AddOn.IDataEntryAddOn2;
			this.IsAddOn = true;
		}
	}
}
