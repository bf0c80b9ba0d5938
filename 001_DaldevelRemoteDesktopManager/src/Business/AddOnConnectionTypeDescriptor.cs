using global::RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The entry kind that a session add-on brings: an AddOn entry whose subtype is the add-on's
    /// id, with the add-on's name and images, opened through the add-on.
    /// </summary>
    public class AddOnConnectionTypeDescriptor : ConnectionTypeDescriptor
    {
        public AddOnConnectionTypeDescriptor(ISessionAddOn sessionAddOn)
            : base(sessionAddOn.Name, ConnectionType.AddOn, sessionAddOn.SmallImage, sessionAddOn.LargeImage, sessionAddOn.LargeImage)
        {
            SessionAddOn = sessionAddOn;
            SubType = sessionAddOn.AddOnID.ToString();
            SupportEmbedded = sessionAddOn.SupportEmbedded;
            SupportExternal = sessionAddOn.SupportExternal;
            IsAddOn = true;
        }

        public ISessionAddOn SessionAddOn { get; }

        /// <summary>
        /// The add-on as a second-generation session add-on (with its close hook), or null.
        /// </summary>
        public ISessionAddOn2 SessionAddOn2 => SessionAddOn as ISessionAddOn2;

        /// <summary>The host is kept in the add-on's own settings of the entry.</summary>
        public override string GetHost(Connection connection) => SessionAddOn.GetHost(connection.AddOn.Properties);

        public override void SetHost(Connection connection, string host) => connection.AddOn.Properties = SessionAddOn.SetHost(connection.AddOn.Properties, host);
    }
}
