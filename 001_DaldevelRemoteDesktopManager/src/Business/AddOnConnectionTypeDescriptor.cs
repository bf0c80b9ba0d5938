using global::RemoteDesktopManager.AddOn;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The entry kind that a session add-on brings: an AddOn entry whose subtype is the add-on's
    /// id, with the add-on's name and images, opened through the add-on.
    /// </summary>
    public class AddOnConnectionTypeDescriptor : ConnectionTypeDescriptor, IAddOnDescriptor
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

        /// <summary>
        /// The add-on with its credential setters (through which the entry's own setters keep the
        /// credentials), or null; the fourth generation adds their getters.
        /// </summary>
        public ISessionAddOn3 SessionAddOn3 => SessionAddOn as ISessionAddOn3;

        private ISessionAddOn4 SessionAddOn4 => SessionAddOn as ISessionAddOn4;

        /// <summary>The host and the credentials are kept in the add-on's own settings of the entry.</summary>
        public override string GetHost(Connection connection) => SessionAddOn.GetHost(connection.AddOn.Properties);

        public override void SetHost(Connection connection, string host) => connection.AddOn.Properties = SessionAddOn.SetHost(connection.AddOn.Properties, host);

        public override string GetHostUserName(Connection connection) => SessionAddOn4.GetUserName(connection.AddOn.Properties);

        public override void SetHostUserName(Connection connection, string userName) => connection.AddOn.Properties = SessionAddOn4.SetUserName(connection.AddOn.Properties, userName);

        public override string GetHostDomain(Connection connection) => SessionAddOn4.GetDomain(connection.AddOn.Properties);

        public override void SetHostDomain(Connection connection, string domain) => connection.AddOn.Properties = SessionAddOn4.SetDomain(connection.AddOn.Properties, domain);

        public override string GetHostPassword(Connection connection, bool resolving = true) => SessionAddOn4.GetPassword(connection.AddOn.Properties);

        public override bool SetHostPassword(Connection connection, string password)
        {
            connection.AddOn.Properties = SessionAddOn4.SetPassword(connection.AddOn.Properties, password);
            return true;
        }
    }
}
