namespace Resources {

	/// <summary>
	/// The texts that the services read from the resource class by name: service names, the
	/// brand that Amazon's Kindle Fire devices report, and the device description, which its
	/// caller fills with brand, model, release, SDK text and SDK number.
	/// </summary>
	public partial class Resource {

		public const string ServiceMediator_SessionToolTypeService = "Session tool type service";

		public const string ServiceMediator_StickyPassword = "Sticky password";

		public const string ServiceMediator_SyncTypeService = "Sync type service";

		public const string ServiceMediator_SystemService = "System service";

		public const string SystemService_AmazonKindleFire = "Amazon";

		public const string SystemService_OSInfo = "OS info: {0}, {1}, {2}, {3}, {4}";
	}
}
