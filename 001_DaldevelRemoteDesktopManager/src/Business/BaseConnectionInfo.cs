/*
 * Compact, XML-attribute-serialized summary of a connection: identifier, name, group, type,
 * subtypes, image, repository and expiration. It is filled from a full Connection or a
 * ConnectionInfoEntity through the matching Update overload, and can be turned back into either
 * with CreateConnection or CreateConnectionInfoEntity. Each Update copies the fields across and
 * reports whether any compared value changed, with strings compared case-insensitively, so a
 * caller can tell whether a stored summary needs rewriting. Update stores the ID as a lowercase
 * string, and the Create methods turn it back into a GUID with ToGuid.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Daldevel.MacroActions;

using Path = Daldevel.Utils.IO.Path;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    [AngularModelGenerator(Includes = new[] { 0 })]
    public class BaseConnectionInfo
    {
        #region Constructors

        // Strings and the type are set to the values named in their DefaultValue attributes, so
        // XmlSerializer leaves those attributes out for an untouched instance.
        public BaseConnectionInfo()
        {
            ID = String.Empty;
			var guid = Guid.Empty;
			this.Repository = guid.ToString();
            Name = String.Empty;
            Group = String.Empty;
            ImageName = String.Empty;
            this.ConnectionType = ConnectionType.RDPConfigured;
            MasterSubType = String.Empty;
            SubType = String.Empty;
        }

        // The change flag from Update is discarded. Unlike the parameterless constructor, this one
        // sets no defaults first, so on a null connection every string property stays null.
        public BaseConnectionInfo(Connection connection)
        {
            bool update = this.Update(connection);
        }

        // Same as the Connection overload but fed from an entity; no defaults are applied
        // beforehand, so a null entity leaves the strings null.
        public BaseConnectionInfo(Daldevel.RemoteDesktopManager.Business.Entities.ConnectionInfoEntity connectionInfo)
        {
            this.Update(connectionInfo);
        }

        // Sets only these four values; Repository, ImageName, both subtypes and Expiration keep
        // their type defaults (null).
        public BaseConnectionInfo(string id, string name, string group, ConnectionType type)
        {
            this.ID = id;
            this.Name = name;
            this.Group = group;
            this.ConnectionType = type;
        }

        #endregion

        #region Properties

        [XmlAttribute()]
        [DefaultValue(typeof(ConnectionType), "RDPConfigured")]
        public ConnectionType ConnectionType { get; set; }

        public DateTime? Expiration { get; set; }

        [XmlAttribute()]
        [DefaultValue("")]
        public string Group { get; set; }

        [DefaultValue("")]
        [XmlAttribute()]
        public string ID { get; set; }
        
        [XmlAttribute()]
        [DefaultValue("")]
        public string ImageName { get; set; }

        [XmlAttribute()]
        [DefaultValue("")]
        public string MasterSubType { get; set; }

        [XmlAttribute()]
        [DefaultValue("")]
        public string Name { get; set; }

        [XmlAttribute()]
		[DefaultValue("00000000-0000-0000-0000-000000000000")]
        public string Repository { get; set; }

        [DefaultValue("")]
        [XmlAttribute()]
        public string SubType { get; set; }

        #endregion

        #region Methods

        // ID must be convertible through ToGuid. SubType becomes ConnectionSubType, the result is
        // flagged as coming from an external repository, and MasterSubType and ImageName are not
        // carried over. The MetaInformation block sets Expiration on the object the new Connection
        // already holds rather than creating one.
        public Connection CreateConnection()
        {
            return new Connection
            {
                Name = Name,
                ID = ID.ToGuid(),
                Group = Group,
                ConnectionType = ConnectionType,
                ConnectionSubType = SubType, 
				RepositoryID = Repository, 
				IsExternalRepository = true,
                MetaInformation =
                {
                   Expiration = this.Expiration, 
                }       
            };
        }

        // Name goes through the nested MetaData initializer, which assigns into the MetaData
        // object the new entity already holds. Repository is converted with ToGuid here, whereas
        // CreateConnection passes it on as a string. SubType and ImageName are not copied.
        public Daldevel.RemoteDesktopManager.Business.Entities.ConnectionInfoEntity CreateConnectionInfoEntity()
        {
            Daldevel.RemoteDesktopManager.Business.Entities.ConnectionInfoEntity connectionInfo =
                new Daldevel.RemoteDesktopManager.Business.Entities.ConnectionInfoEntity
                    {
                        MetaData =
                            {
                                Name = Name
                            }
                    };

            connectionInfo.ID = ID.ToGuid();
            connectionInfo.MetaData.Group = Group;
            connectionInfo.ConnectionType = ConnectionType;
            connectionInfo.MetaData.ConnectionMasterSubType = MasterSubType;
            connectionInfo.RepositoryID = Repository.ToGuid();
            connectionInfo.MetaData.Expiration = Expiration;
            return connectionInfo;
        }

        // Returns false at once for null. Otherwise it overwrites every field whose value differs
        // and returns true if at least one did. For example, a summary named "Server" updated from
        // a connection named "server" with all else equal keeps "Server" and returns false.
        public bool Update(Connection connection)
        {
            if (connection == null)
                return false;

            bool update = false;

            // Rewritten on every call but not counted as a change, so a difference in ID alone
            // still returns false.
            this.ID = connection.ID.ToString().ToLowerInvariant();
            // Nullable comparison: two nulls are equal, while null against a date, or two
            // different dates, counts as a change.
            if (this.Expiration != connection.MetaInformation.Expiration)
            {
                this.Expiration = connection.MetaInformation.Expiration;
                update = true;
            }

            if (!Name.AreCaseInsensitiveEquals(connection.Name))
            {
                Name = connection.Name;
                update = true;
            }


            if (this.ConnectionType != connection.ConnectionType)
            {
                this.ConnectionType = connection.ConnectionType;
                update = true;
            }

            if (!MasterSubType.AreCaseInsensitiveEquals(connection.ConnectionMasterSubType))
            {
                MasterSubType = connection.ConnectionMasterSubType;
                update = true;
            }

            if (!SubType.AreCaseInsensitiveEquals(connection.ConnectionSubType))
            {
                SubType = connection.ConnectionSubType;
                update = true;
            }

            if (!Repository.AreCaseInsensitiveEquals(connection.RepositoryID))
            {
                Repository = connection.RepositoryID;
                update = true;
            }

            if (!ImageName.AreCaseInsensitiveEquals(connection.ImageName))
            {
                ImageName = connection.ImageName;
                update = true;
            }

            if (!Group.AreCaseInsensitiveEquals(connection.Group))
            {
                Group = connection.Group;
                update = true;
            }

            return update;
        }

        // Mirror of the Connection overload, reading most values from the entity's MetaData; it
        // has the same null handling, the same uncounted ID rewrite and the same case-insensitive
        // string checks.
        public bool Update(Daldevel.RemoteDesktopManager.Business.Entities.ConnectionInfoEntity connection)
        {
            if (connection == null)
                return false;

            bool update = false;

            this.ID = connection.ID.ToString().ToLowerInvariant();
            if (this.Expiration != connection.MetaData.Expiration)
            {
                this.Expiration = connection.MetaData.Expiration;
                update = true;
            }

            if (!Name.AreCaseInsensitiveEquals(connection.Name))
            {
                Name = connection.Name;
                update = true;
            }


            if (connection.ConnectionType != this.ConnectionType)
            {
                this.ConnectionType = connection.ConnectionType;
                update = true;
            }

            if (!MasterSubType.AreCaseInsensitiveEquals(connection.MetaData.ConnectionMasterSubType))
            {
                MasterSubType = connection.MetaData.ConnectionMasterSubType;
                update = true;
            }

            if (!SubType.AreCaseInsensitiveEquals(connection.MetaData.ConnectionSubType))
            {
                SubType = connection.MetaData.ConnectionSubType;
                update = true;
            }

            // RepositoryID is turned into text before comparing, so a stored value differing from
            // it only in letter case is kept as is.
            if (!Repository.AreCaseInsensitiveEquals(connection.RepositoryID.ToString()))
            {
                Repository = connection.RepositoryID.ToString();
                update = true;
            }

            if (!ImageName.AreCaseInsensitiveEquals(connection.MetaData.ImageName))
            {
                ImageName = connection.MetaData.ImageName;
                update = true;
            }

            if (!Group.AreCaseInsensitiveEquals(connection.Group))
            {
                Group = connection.Group;
                update = true;
            }

            return update;
        }

        #endregion
    }
}
