// Stand-in for the OpenMcdf 2.x API (CompoundFile, CFStorage, CFStream) that the offline cache
// calls. Only OpenMcdf 3.x is served, whose API differs; this layer hands the work on to it
// (OpenMcdf.RootStorage). As in 2.x, a file opened ReadOnly may be changed in memory but not
// committed, and a file opened for Update keeps its changes only when Commit is called.
using System;
using System.IO;
using V3 = OpenMcdf;

namespace OpenMcdf
{
    /// <summary>
    /// Maps the 2.x compound-file calls onto an OpenMcdf 3.x RootStorage. CFStorage and CFStream
    /// hold only a parent storage and an entry name, so GetData and SetData reopen the named stream
    /// on each call. A new file, or one opened ReadOnly, lives in a MemoryStream. Update opens the
    /// file transacted, so only Commit writes to disk.
    /// </summary>
    [Flags]
    public enum CFSConfiguration
    {
        Default = 1,
        LeaveOpen = 16,
        SectorRecycle = 2,
        EraseFreeSectors = 4,
        NoValidationException = 8,
    }

    public enum CFSVersion
    {
        Ver_3 = 3,
        Ver_4 = 4,
    }

    public enum CFSUpdateMode
    {
        ReadOnly,
        Update,
    }

    public abstract class CFItem
    {
        internal readonly V3.Storage Parent;

        internal CFItem(V3.Storage parent, string name)
        {
            Parent = parent;
            Name = name;
        }

        public string Name { get; }
        public abstract bool IsStream { get; }
        public bool IsStorage => !IsStream;
    }

    public class CFStream : CFItem
    {
        internal CFStream(V3.Storage parent, string name) : base(parent, name)
        {
        }

        public override bool IsStream => true;

        public byte[] GetData()
        {
            using (var stream = Parent.OpenStream(Name))
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        public void SetData(byte[] data)
        {
            using (var stream = Parent.OpenStream(Name))
            {
                stream.SetLength(0);
                // No data (an unknown cache version) leaves the stream empty.
                if (data != null)
                    stream.Write(data, 0, data.Length);
            }
        }
    }

    public class CFStorage : CFItem
    {
        internal readonly V3.Storage Storage;

        internal CFStorage(V3.Storage storage, V3.Storage parent, string name) : base(parent, name)
        {
            Storage = storage;
        }

        public override bool IsStream => false;

        public CFStorage AddStorage(string name)
        {
            return new CFStorage(Storage.CreateStorage(name), Storage, name);
        }

        public CFStream AddStream(string name)
        {
            Storage.CreateStream(name).Dispose();
            return new CFStream(Storage, name);
        }

        public CFStorage GetStorage(string name)
        {
            return new CFStorage(Storage.OpenStorage(name), Storage, name);
        }

        public CFStream GetStream(string name)
        {
            if (!Storage.TryGetEntryInfo(name, out var info) || info.Type != V3.EntryType.Stream)
                throw new FileNotFoundException("Stream not found", name);
            return new CFStream(Storage, name);
        }

        public bool TryGetStorage(string name, out CFStorage storage)
        {
            storage = Storage.TryOpenStorage(name, out var child) ? new CFStorage(child, Storage, name) : null;
            return storage != null;
        }

        public bool TryGetStream(string name, out CFStream stream)
        {
            stream = Storage.TryGetEntryInfo(name, out var info) && info.Type == V3.EntryType.Stream ? new CFStream(Storage, name) : null;
            return stream != null;
        }

        public void Delete(string name)
        {
            Storage.Delete(name);
        }

        public void VisitEntries(Action<CFItem> action, bool recursive)
        {
            foreach (var entry in Storage.EnumerateEntries())
            {
                if (entry.Type == V3.EntryType.Stream)
                {
                    action(new CFStream(Storage, entry.Name));
                    continue;
                }

                var child = new CFStorage(Storage.OpenStorage(entry.Name), Storage, entry.Name);
                action(child);
                if (recursive)
                    child.VisitEntries(action, true);
            }
        }
    }

    public class CompoundFile
    {
        private readonly V3.RootStorage _root;
        private readonly MemoryStream _memory;
        private readonly CFSUpdateMode _mode;

        /// <summary>A new, empty compound file in memory; Save writes it out.</summary>
        public CompoundFile(CFSVersion version, CFSConfiguration configuration)
        {
            _memory = new MemoryStream();
            _root = V3.RootStorage.Create(_memory, version == CFSVersion.Ver_3 ? V3.Version.V3 : V3.Version.V4, V3.StorageModeFlags.LeaveOpen);
            _mode = CFSUpdateMode.Update;
            RootStorage = new CFStorage(_root, null, "Root Entry");
        }

        /// <summary>
        /// The configuration argument is ignored here and in the other constructor, while OpenMcdf
        /// 2.x applies flags such as SectorRecycle and EraseFreeSectors.
        /// </summary>
        public CompoundFile(string fileName, CFSUpdateMode updateMode, CFSConfiguration configuration)
        {
            _mode = updateMode;
            if (updateMode == CFSUpdateMode.ReadOnly)
            {
                _memory = new MemoryStream();
                using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    file.CopyTo(_memory);
                _memory.Position = 0;
                _root = V3.RootStorage.Open(_memory, V3.StorageModeFlags.LeaveOpen);
            }
            else
            {
                _root = V3.RootStorage.Open(fileName, FileMode.Open, FileAccess.ReadWrite, V3.StorageModeFlags.Transacted);
            }

            RootStorage = new CFStorage(_root, null, "Root Entry");
        }

        public CFStorage RootStorage { get; }

        public void Commit()
        {
            if (_mode == CFSUpdateMode.ReadOnly)
                throw new InvalidOperationException("Cannot commit data in Read-Only update mode");
            if (_memory == null)
                _root.Commit();
            else
                _root.Flush(true);
        }

        /// <summary>
        /// Save writes the in-memory copy, so here a file opened for Update, which has none, cannot
        /// be saved, unlike in OpenMcdf 2.x.
        /// </summary>
        public void Save(string fileName)
        {
            _root.Flush(true);
            File.WriteAllBytes(fileName, _memory.ToArray());
        }

        public void Close()
        {
            _root.Dispose();
            _memory?.Dispose();
        }
    }
}
