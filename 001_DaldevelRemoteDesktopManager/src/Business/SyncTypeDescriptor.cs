/*
 * Base descriptor for sync connection types. It keeps a SyncConnectionType in the base TypeValue
 * and exposes the sync image palette and a "Sync" keyword. Its name and type ids come from
 * services that take the type plus subtype. It matches type and subtype pairs. Subclasses override
 * Sync to add their work to a SyncConnectionResult. Protected helpers build template connections
 * from a connection's sync settings, and another helper finds the current engine's connections
 * created by a given source.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.Drawing;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;



namespace Daldevel.RemoteDesktopManager.Business
{
    public class SyncTypeDescriptor : BaseConnectionTypeDescriptor
    {
        public SyncTypeDescriptor(string name, object connectionType, string svgName)
            : base(name, connectionType, null, null, svgName)
        {
        }

        /// <summary>
        /// This hides the base property and casts TypeValue, so TypeValue must hold a
        /// SyncConnectionType for the getter to succeed.
        /// </summary>
        public new SyncConnectionType ConnectionType
        {
            get { return (SyncConnectionType)base.TypeValue; }
            protected set { base.TypeValue = value; }
        }

        /// <summary>
        /// The id is the runtime class name, so every instance of one subclass shares the same id.
        /// </summary>
        public string ID
        {
            get { return this.GetType().Name; }
        }

        public override ImagePaletteType ImagePaletteType
        {
            get { return ImagePaletteType.Sync; }
        }

        public override string[] Keywords
        {
            get { return new[] { "Sync" }; }
        }

        public override string NameID
        {
            get { return NameIDService.GetNameID(this.ConnectionType, this.SubType); }
        }

        public override string TypeID
        {
            get { return SyncTypeService.GetTypeID(this.ConnectionType, this.SubType); }
        }

        /// <summary>
        /// A null value maps to None; any other value is cast directly.
        /// </summary>
        public static SyncConnectionType ToSyncConnectionType(object connectionTypeValue)
        {
            if (connectionTypeValue == null)
                return SyncConnectionType.None;
            return (SyncConnectionType)connectionTypeValue;
        }

        /// <summary>
        /// A null or empty source returns an empty array. Otherwise it compares against every
        /// connection, including sub-connections, of the current UI engine, with both sides
        /// lower-cased invariantly, so "Import" matches "import".
        /// </summary>
        public virtual  Connection[] GetConnectionsFromCreationSource(string creationSource)
        {
            if(creationSource.IsNullOrEmpty())
                return new Connection[0];

            return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(connection => connection.CreationSource.ToLowerInvariant() == creationSource.ToLowerInvariant()).ToArray();
        }

        /// <summary>
        /// A match needs the same sync type and a subtype that is equal ignoring case under the
        /// current culture, with null and empty treated alike. A null subtype therefore matches "".
        /// </summary>
        public override bool IsOfType(object connectionType, string connectionSubType)
        {
            if (this.ConnectionType == SyncTypeDescriptor.ToSyncConnectionType(connectionType))
                return string.Equals(this.SubType.NullToEmpty(), connectionSubType.NullToEmpty(), StringComparison.CurrentCultureIgnoreCase);
            return false;
        }

        public bool IsOfType(SyncConnectionType connectionType, string connectionSubType)
        {
            if (this.ConnectionType == connectionType)
                return string.Equals(this.SubType.NullToEmpty(), connectionSubType.NullToEmpty(), StringComparison.CurrentCultureIgnoreCase);
            return false;
        }

        /// <summary>
        /// The base implementation does nothing and reports false; subclasses override it.
        /// </summary>
        public virtual bool Sync(SyncConnectionResult result, Connection connection)
        {
            return false;
        }

        /// <summary>
        /// The template ids come from the connection's Sync settings, so connection.Sync must be
        /// set before either helper is called.
        /// </summary>
        protected Connection CreateGroupTemplate(Connection connection)
        {
            return TemplateService.CreateGroupTemplateFromID(connection.Sync.GroupTemplateID);
        }

        protected Connection CreateTemplate(Connection connection)
        {
            return TemplateService.CreateFromTemplate(connection.Sync.TemplateID);
        }
    }
}
