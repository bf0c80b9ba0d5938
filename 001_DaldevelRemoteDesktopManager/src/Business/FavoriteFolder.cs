/*
 * Keeps a named favorites folder as a list of lower-cased connection IDs plus one cached payload
 * per connection, and serializes both to XML. Add, Remove and UpdatePayload keep the two lists in
 * step by connection ID. CreateFromPayload rebuilds a Connection from its payload, but only for
 * repositories other than the current one. The IDList string and the IDs array are two views over
 * the same list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using Daldevel.Utils;
using Newtonsoft.Json.Linq;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class FavoriteFolder : ICustomConnectionFolder
    {
        private string name;
        private readonly List<string> idList = new List<string>();
        private readonly List<FavoriteItemPayload> payloads = new List<FavoriteItemPayload>();

        public FavoriteFolder()
        { }

        public FavoriteFolder(string folderName)
        {
            this.Name = folderName;
        }

        public FavoriteFolder(string parent, string name)
        {
            // A null or empty parent leaves name unchanged. Otherwise the parent, passed through
            // EnsureTraillingSlash, is put in front of it.
            if (!string.IsNullOrEmpty(parent))
            {
                name = parent.EnsureTraillingSlash() + name;
            }

            this.Name = name;
        }

        /// <summary>
        /// Semicolon-separated form of IDs, used for XML. The setter lower-cases the text and
        /// splits it on ';', and a null or empty value clears the list.
        /// </summary>
        public string IDList
        {
            get { return this.idList.ToArray().Concat(";"); }
            set
            {
                string[] ids = null;

                if (!string.IsNullOrEmpty(value))
                {
                    ids = value.ToLower().Split(';');
                }

                this.IDs = ids;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML, since IDList already carries the same IDs.
        /// </summary>
        [XmlIgnore]
        public string[] IDs
        {
            get { return this.idList.ToArray(); }
            set
            {
                // Replaces the whole list, and a null or empty array leaves it empty.
                this.idList.Clear();

                if (value.IsNullOrEmpty())
                { return; }

                this.idList.AddRange(value);
            }
        }

        [XmlAttribute]
        public string Name
        {
            // Never returns null, because an unset name reads as an empty string.
            get {
                if (this.name == null)
                    return string.Empty;
                return name; }
            set { this.name = value; }
        }

        public FavoriteItemPayload[] Payloads
        {
            // ToArray returns a copy, so edits to the returned array do not reach the folder; use
            // the setter to replace the payloads.
            get { return this.payloads.ToArray(); }
            set
            {
                this.payloads.Clear();

                if (value.IsNullOrEmpty())
                { return; }

                this.payloads.AddRange(value);
            }
        }

        public void Add(Connection connection)
        {
            if (connection == null)
            { return; }

            // Removing first keeps one ID and one payload per connection, so adding the same
            // connection twice does not duplicate it.
            this.Remove(connection);

            // The ID is stored lower-case to match the lower-casing in the IDList setter and in
            // Remove.
            var ID = connection.ID.ToString().ToLowerInvariant();
            this.idList.Add(ID);
            this.UpdatePayload(connection);
        }

        /// <summary>
        /// Returns true when a new payload was created or when payload.Update reports a change.
        /// </summary>
        public bool UpdatePayload(Connection connection)
        {
            if (connection == null)
            { return false; }

            var payload = this.FindPayload(connection.ID.ToString());
            var hasChanges = false;

            if (payload == null)
            {
                hasChanges = true;
                payload = new FavoriteItemPayload();
                this.payloads.Add(payload);
            }

            // The |= operator keeps the true from the creation step even if Update reports no
            // change.
            hasChanges |= payload.Update(connection);

            return hasChanges;
        }

        public void Remove(Connection connection)
        {
            if (connection == null)
            { return; }

            var result = this.idList.Remove(connection.ID.ToString().ToLowerInvariant());

            // FindPayload matches payloads case-insensitively, so the case of the ID does not
            // matter here.
            result = this.payloads.Remove(this.FindPayload(connection.ID.ToString()));
        }

        public FavoriteItemPayload FindPayload(string connectionId)
        {
            if (string.IsNullOrEmpty(connectionId))
            { return null; }

            foreach (var payload in this.payloads)
            {
                // Matches the payload ID case-insensitively, and the first match wins.
                if (payload.ID.AreCaseInsensitiveEquals(connectionId))
                {
                    return payload;
                }
            }

            return null;
        }

        /// <summary>
        /// XmlSerializer calls ShouldSerializeIDList and ShouldSerializePayloads and leaves empty
        /// lists out of the output.
        /// </summary>
        public bool ShouldSerializeIDList()
        {
            return this.idList.Count > 0;
        }

        public bool ShouldSerializePayloads()
        {
            return this.payloads.Count > 0;
        }

        public Connection CreateFromPayload(string id)
        {
            var payload = this.FindPayload(id);

            if (payload == null)
            { return null; }

            // A payload from the current data source repository is dropped from the folder and
            // yields null instead of a connection.
            if (BusinessManager.DataSourceService.RepositoryID == payload.Repository)
            {
                this.payloads.Remove(payload);
                return null;
            }

            return payload.CreateConnection();
        }
    }
}
