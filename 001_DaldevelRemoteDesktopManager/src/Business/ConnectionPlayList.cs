/*
 * Keeps an ordered list of connection entries, keyed by ConnectionID, together with a name, a
 * description, an optional image and settings for running the entries in turn, all persisted with
 * XmlSerializer. Every insertion goes through Add(ConnectionPlayListItem), which skips null items
 * and items whose ConnectionID is already present, so the list never holds two entries for one
 * connection. Image bytes and their MD5 are written to the XML only while no ImageName is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable()]    
    [XmlSerializerAssemblyAttribute("Core.XmlSerializers")]
    public class ConnectionPlayList: ICloneable
    {
        public const string PlayListSuffix = "PlayList";

        /// <summary>
        /// Cache behind ImageMD5: filled from Image when a read finds it empty, and otherwise kept
        /// until ImageMD5 is assigned.
        /// </summary>
        private string imageMd5;
        /// <summary>
        /// Outside code only receives array copies through List and ConnectionIDs; changes go
        /// through Add, Remove and Clear.
        /// </summary>
        private readonly List<ConnectionPlayListItem> list = new List<ConnectionPlayListItem>();

        /// <summary>
        /// A WaitTime of 1000 equals its DefaultValue, so an unchanged wait time is left out of the
        /// XML; ImageName stays null with this constructor.
        /// </summary>
        public ConnectionPlayList()
        {
            WaitTime = 1000;
            Name = string.Empty;
            Description = string.Empty;         
        }

        public ConnectionPlayList(string name) : this()
        {
            WaitTime = 1000;
            Description = string.Empty;
            Name = name;
            ImageName = string.Empty;
            ImageMD5 = string.Empty;
        }

        /// <summary>
        /// A call with only a name binds to ConnectionPlayList(string), because C# prefers the
        /// candidate that needs no omitted optional argument. The items pass through Add, so null
        /// and duplicate entries are skipped.
        /// </summary>
        public ConnectionPlayList(string name, ConnectionPlayListItem[] playListItems = null) : this()
        {
            WaitTime = 1000;
            Description = string.Empty;
            Name = name;
            Add(playListItems);            
        }

        /// <summary>
        /// Builds one item per connection from its DataSourceID, ID and GroupMain, and leaves the
        /// list empty for a null or empty array. For example, two connections with the same ID give
        /// a single item, since Add keeps only the first.
        /// </summary>
        public ConnectionPlayList(string name, Connection[] connections = null) : this()
        {
            WaitTime = 1000;
            Description = string.Empty;
            Name = name;

            if (connections == null || connections.Length == 0)
                return;

            var items = new List<ConnectionPlayListItem>();
            foreach (var c in connections)
            {
                items.Add(new ConnectionPlayListItem(c.DataSourceID, c.ID, c.GroupMain));
            }            

            Add(items.ToArray());
        }

        #region Properties     
        
        [XmlIgnore()]
        public bool ImageSpecified
        {
            get {
                return ShouldSerializeImage();
            }
            set
            {
            }
        }

        [XmlIgnore()]
        public bool ImageMD5Specified
        {
            get {
                return ShouldSerializeImageMD5();
            }
            set
            {
            }
        }

        /// <summary>
        /// Builds a new array in list order on every read; it is get-only, so XmlSerializer does
        /// not write it.
        /// </summary>
        public Guid[] ConnectionIDs
        {
            get {

                var connectionIds = new List<Guid>();                

                foreach (var item in this.list)
                {
                    connectionIds.Add(item.ConnectionID);
                }

                return connectionIds.ToArray();
            }            
        }

        [DefaultValue("")]
        public string Description { get; set; }

        public bool HasImage => Image != null && Image.Length != 0;

        public byte[] Image { get; set; }

        /// <summary>
        /// Reads as empty whenever Image is null or empty, whatever the cache holds; otherwise it
        /// returns the encryption service's MD5 of the bytes, computed once and reused.
        /// </summary>
        [DefaultValue("")]
        public string ImageMD5 { 
            get {
                if (ArrayUtils.IsNullOrEmpty(Image))
                    return string.Empty;

                if (string.IsNullOrEmpty(imageMd5))
                    imageMd5 = BusinessManager.EncryptionService.CalculateMD5(Image);
                
                return imageMd5; 
            } set {
                imageMd5 = value;    
            }
        }

        [DefaultValue("")]
        public string ImageName { get; set; }

        /// <summary>
        /// The getter returns a copy, so changing that array does not reach the playlist. The
        /// setter clears the list and re-adds through Add, so nulls and duplicates are dropped and
        /// a null value leaves the list empty; XmlSerializer restores the items through this
        /// setter.
        /// </summary>
        public ConnectionPlayListItem[] List
        {
            get {

                return this.list.ToArray();
            } set {
                this.list.Clear();
                Add(value);
            }
        }

        [DefaultValue(MacroExecutionMode.Default)]
        public MacroExecutionMode MacroExecutionMode { get; set; }

        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue(1000)]
        public int WaitTime { get; set; }


        #endregion

        #region Methods

        /// <summary>
        /// Returns true only when the item was appended; it returns false for null or for a
        /// ConnectionID already in the list, found by the linear scan in Exists.
        /// </summary>
        public bool Add(ConnectionPlayListItem playListItem)
        {
            if (playListItem != null)
            {
                if (Exists(playListItem.ConnectionID) == false)
                {
                    this.list.Add(playListItem);

                    return true;
                }                    
            }

            return false;
        }

        /// <summary>
        /// Returns how many items were actually added: for example, three items where one
        /// ConnectionID repeats give 2, and null or empty input gives 0.
        /// </summary>
        public int Add(ConnectionPlayListItem[] playListItems)
        {
            int count = 0;

            if (playListItems != null && playListItems.Length > 0)
            {
                foreach (var item in playListItems)
                {                    
                    if (Add(item) == true)
                        count++;
                }
            }

            return count;
        }

        public void Clear()
        {
            this.list.Clear();
        }

        /// <summary>
        /// Copies through the properties. List = List builds a new internal list holding the same
        /// item objects, Image shares the same byte array, and reading ImageMD5 may first compute
        /// and cache the hash on the original.
        /// </summary>
        public object Clone()
        {
            ConnectionPlayList clone = new ConnectionPlayList()
            {
                Description = Description,
                ImageName = ImageName,
                Image = Image,
                ImageMD5 = ImageMD5,
                List = List,
                MacroExecutionMode = MacroExecutionMode,
                Name = Name,
                WaitTime = WaitTime,                                
            };
                        
            return clone;
        }

        /// <summary>
        /// Drops the image bytes, hash and name but keeps the items. Setting ImageMD5 to null
        /// clears the cache, so a later read computes it again if an image is set once more.
        /// </summary>
        public void Dispose()
        {
            Image = null;
            ImageMD5 = null;
            ImageName = null;
        }

        public bool Exists(Guid connectionID)
        {            
            foreach (var item in this.list)
            {
                if (item.ConnectionID == connectionID)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Removes only the first item with this ID, and ignores an unknown ID. Returning right
        /// after List.Remove matters, because continuing a foreach over a List&lt;T&gt; that was
        /// modified throws InvalidOperationException.
        /// </summary>
        public void Remove (Guid connectionID)
        {
            foreach (var item in this.list)
            {
                if (item.ConnectionID == connectionID)
                {
                    bool removed = this.list.Remove(item);

                    return;
                }
            }            
        }

        public void Remove(ConnectionPlayListItem playListItem)
        {
            if (playListItem != null)
                Remove(playListItem.ConnectionID);
        }

        /// <summary>
        /// A non-empty ImageName stops the bytes from being written; without a name they are
        /// written whenever present.
        /// </summary>
        public bool ShouldSerializeImage()
        {
            if (string.IsNullOrEmpty(ImageName) == false)         
                return false;

            return !ArrayUtils.IsNullOrEmpty(Image);
        }

        /// <summary>
        /// Uses the same ImageName rule as ShouldSerializeImage; since ImageMD5 reads empty without
        /// image bytes, the hash is only written along with them.
        /// </summary>
        public bool ShouldSerializeImageMD5()
        {
            if (string.IsNullOrEmpty(ImageName) == false)
                return false;

            return string.IsNullOrEmpty(ImageMD5) == false; 
        }
        
        #endregion
    }
}
