namespace Daldevel.RemoteDesktopManager.Business.Entities
{
	/// <summary>
	/// One licence serial assigned to a user, with the product and modules it covers.
	/// </summary>
	public class UserSerial
	{
		public string Serial { get; set; }

		public int ProductCode { get; set; }

		public int[] Modules { get; set; }
	}
}
