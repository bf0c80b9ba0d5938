// Stand-in for the Java.IO namespace of the Android runtime for C# (Mono.Android): files and streams,
// backed by the files of this machine.
using System;

namespace Java.IO
{
    /// <summary>
    /// This derives from System.IO.IOException, so catching that type catches it. In Mono.Android
    /// it derives from Java.Lang.Exception instead.
    /// </summary>
    public class IOException : System.IO.IOException
    {
        public IOException()
        {
        }

        public IOException(string message) : base(message)
        {
        }
    }

    /// <summary>A path on this machine's file system.</summary>
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            Path = path;
        }

        /// <summary>
        /// The child is joined to the parent's absolute path, so Path comes out absolute. Java
        /// keeps the parent's path as it was given.
        /// </summary>
        public File(File parent, string child) : this(System.IO.Path.Combine(parent.AbsolutePath, child))
        {
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (Exists())
                return false;
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public override string ToString() => Path;
    }

    /// <summary>A writable stream over an open file descriptor.</summary>
    public class FileOutputStream : System.IO.Stream
    {
        private readonly System.IO.Stream inner;

        public FileOutputStream(FileDescriptor fd)
        {
            inner = fd.Stream;
        }

        public FileOutputStream(string path)
        {
            inner = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
        }

        public override bool CanRead => false;
        public override bool CanSeek => inner.CanSeek;
        public override bool CanWrite => true;
        public override long Length => inner.Length;
        public override long Position { get => inner.Position; set => inner.Position = value; }
        public override void Flush() => inner.Flush();
        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
        public override long Seek(long offset, System.IO.SeekOrigin origin) => inner.Seek(offset, origin);
        public override void SetLength(long value) => inner.SetLength(value);
        public override void Write(byte[] buffer, int offset, int count) => inner.Write(buffer, offset, count);

        public void Write(byte[] buffer) => inner.Write(buffer, 0, buffer.Length);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Flush();
            base.Dispose(disposing);
        }
    }

    /// <summary>An open file, as a content resolver hands it out.</summary>
    public class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(System.IO.Stream stream)
        {
            Stream = stream;
        }

        internal System.IO.Stream Stream { get; }
    }
}
