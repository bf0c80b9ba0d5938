/*
 * Converts objects to and from XML text, bytes, streams and files using XmlSerializer. Every load
 * path funnels into a cached serializer from GetSerializer, runs the object's AfterDeserialization
 * hook, and checks for "empty" XML first; every save path runs BeforeSerialization and writes
 * without namespace declarations. When the static UseConnectionLoaderManager flag is on, string
 * loads of Connection or Connection[] go to ConnectionLoaderManager instead of the serializer. The
 * batch string overload joins many XML fragments under one ArrayOfConnection root, and above a
 * million entries it splits them into parallel batches. Text repairs, illegal-character stripping
 * and a retried file write handle damaged input and locked files.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using Daldevel.RemoteDesktopManager.Business;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Security.Cryptography;
using Daldevel.Utils;
using Daldevel.ZohoVaultManagement;
using System.Threading.Tasks;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Class that gather static methods to serialize and deserialize objects from/to Xml.
    /// </summary>
    public static class SerializationManager
    {
        private const string DefaultEncoding = "<?xml version=\"1.0\"?>";
        /// <summary>
        /// Shared by all threads and keyed by Type; only serializers built without a namespace are
        /// stored here.
        /// </summary>
        private static Hashtable s_serializerCache = new Hashtable();
        /// <summary>
        /// Process-wide switch read by both LoadObjectFromString overloads, so setting it changes
        /// loading for every caller at once.
        /// </summary>
        private static bool s_useConnectionLoaderManager = false;

        public static bool UseConnectionLoaderManager
        {
            get
            {
                return s_useConnectionLoaderManager;
            }
            set
            {
                s_useConnectionLoaderManager = value;
            }
        }

        /// <summary>
        /// Re-encodes raw bytes from the named encoding into a UTF-8 string and rewrites the
        /// declaration to say utf-8. The replace only matches the exact text built from
        /// srcEncodingName, e.g. "iso-8859-1" matches only if the file's declaration uses that same
        /// spelling and quoting; otherwise the old declaration is left in place.
        /// </summary>
        public static string ConvertXmlEncodingToUTF8(string srcEncodingName, byte[] data)
        {
            var utf8Bytes = Encoding.Convert(Encoding.GetEncoding(srcEncodingName), Encoding.UTF8, data);
            var xmlStr = Encoding.UTF8.GetString(utf8Bytes);

            //cleanup the xml file
            var sourceDeclaration = String.Format("<?xml version=\"1.0\" encoding=\"{0}\"?>", srcEncodingName);
            var utf8Declaration = String.Format("<?xml version=\"1.0\" encoding=\"{0}\"?>", "utf-8");
            xmlStr = xmlStr.Replace(sourceDeclaration, utf8Declaration);

            return xmlStr;
        }

        /// <summary>
        /// A non-empty nameSpace always builds a fresh serializer that is never cached. Otherwise
        /// the cache is read once without the lock, then checked again under the lock, so two
        /// threads missing together still add only one entry and Hashtable.Add never sees a
        /// duplicate key.
        /// </summary>
        public static XmlSerializer GetSerializer(Type type, string nameSpace = null)
        {
            if (!string.IsNullOrEmpty(nameSpace))
            {
                return new XmlSerializer(type, nameSpace);
            }

            var serializer = s_serializerCache[type] as XmlSerializer;

            if (serializer != null)
            {
                return serializer;
            }

            lock (s_serializerCache)
            {
                serializer = s_serializerCache[type] as XmlSerializer;
                if (serializer != null)
                {
                    return serializer;
                }

                try
                {
                    serializer = new XmlSerializer(type);
                }
                catch (InvalidOperationException)
                {
                    Kernel.LogService.LogSilentError("Serialization detected and error in. Type: " + type.Name);
                    throw;
                }

                s_serializerCache.Add(type, serializer);
            }

            return serializer;
        }

        /// <summary>
        /// A file that FileUtils.FileIsValid rejects counts as empty, the same as one holding only
        /// the bare declaration.
        /// </summary>
        public static bool IsEmptyXmlFile(string filename)
        {
            if (!FileUtils.FileIsValid(filename))
            {
                return true;
            }

            return IsEmptyXml(FileUtils.ReadAllText(filename));
        }

        public static bool IsXml(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                return false;
            }

            // The serializer writes the declaration with its encoding ("<?xml version="1.0"
            // encoding="utf-8"?>"), so only the part before the closing "?>" is compared.
            return content.StartsWith(DefaultEncoding.TrimEnd('?', '>'));
        }

        public static object LoadObjectFromBytes(byte[] data, Type type)
        {
            return LoadObjectFromBytes(data, type, false);
        }

        /// <summary>
        /// Null or empty data gives a new instance of type (which needs a public parameterless
        /// constructor) or null, depending on createAnInstanceIfNotExists.
        /// </summary>
        public static object LoadObjectFromBytes(byte[] data, Type type, bool createAnInstanceIfNotExists)
        {
            if (data.IsNullOrEmpty())
            {
                if (createAnInstanceIfNotExists)
                {
                    return Activator.CreateInstance(type);
                }
                return null;
            }

            var serializer = GetSerializer(type);

            // Only payloads up to 42 bytes (twice the 21-character declaration) are decoded and
            // tested for emptiness; a match returns null whatever createAnInstanceIfNotExists
            // says.
            if (data.Length <= DefaultEncoding.Length * 2)
            {
                if (IsEmptyXml(Encoding.UTF8.GetString(data)))
                {
                    return null;
                }
            }

            using (MemoryStream stream = new MemoryStream(data))
            {
                var result = serializer.Deserialize(stream);
                // The hook runs only when the result implements ISerializationEvents.
                AfterDeserialization(result as ISerializationEvents);
                return result;
            }

        }

        public static object LoadObjectFromFile(string fileName, Type type)
        {
            return LoadObjectFromFile(fileName, type, false);
        }

        /// <summary>
        /// Unlike the byte overload, this passes createAnInstanceIfNotExists on, so a file that
        /// holds only the declaration can still yield a new instance.
        /// </summary>
        public static object LoadObjectFromFile(string fileName, Type type, bool createAnInstanceIfNotExists)
        {
            if (!FileUtils.FileIsValid(fileName))
            {
                if (createAnInstanceIfNotExists)
                {
                    return Activator.CreateInstance(type);
                }
                return null;
            }

            return LoadObjectFromString(FileUtils.ReadAllText(fileName), type, createAnInstanceIfNotExists);
        }

        public static T LoadObjectFromFile<T>(string fileName, bool createAnInstanceIfNotExists) where T : new()
        {
            if (!FileUtils.FileIsValid(fileName))
            {
                if (createAnInstanceIfNotExists)
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }

                return default(T);
            }

            return LoadObjectFromString<T>(FileUtils.ReadAllText(fileName), createAnInstanceIfNotExists);
        }

        /// <summary>
        /// For files saved in another encoding: the raw bytes are converted to UTF-8 text before
        /// parsing, so the declaration no longer contradicts the string being parsed.
        /// </summary>
        public static T LoadObjectFromFile<T>(string fileName, bool createAnInstanceIfNotExists, string encodingName) where T : new()
        {
            if (!FileUtils.FileIsValid(fileName))
            {
                if (createAnInstanceIfNotExists)
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }

                return default(T);
            }

            var data = FileUtils.ReadAllBytes(fileName);
            return LoadObjectFromString<T>(ConvertXmlEncodingToUTF8(encodingName, data), createAnInstanceIfNotExists);
        }

        /// <summary>
        /// The emptiness check runs before the connection loader here, so empty text never reaches
        /// ConnectionLoaderManager. Any deserialization failure is rethrown as
        /// XmlDeserializationException carrying the text that was parsed, and there is no retry.
        /// </summary>
        public static object LoadObjectFromString(string str, Type type, bool createAnInstanceIfNotExists = false, string nameSpace = null)
        {
            if (IsEmptyXml(str))
            {
                if (createAnInstanceIfNotExists)
                {
                    return Activator.CreateInstance(type);
                }

                return null;
            }

            XmlSerializer serializer;

            if (s_useConnectionLoaderManager)
            {
                object conn;
                if (LoadFromConnectionLoaderManager(str, type, out conn))
                {
                    return conn;
                }
            }

            serializer = GetSerializer(type, nameSpace);

            // The string is turned back into UTF-8 bytes for the serializer, so a leading BOM is
            // removed first.
            str = RemoveBOM(str);
            using (MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                try
                {
                    var result = serializer.Deserialize(memStream);
                    AfterDeserialization(result as ISerializationEvents);
                    return result;
                }
                catch (Exception e)
                {
                    throw new XmlDeserializationException(e.Message, e, str);
                }
            }
        }

        /// <summary>
        /// Unlike the non-generic overload, the connection loader is consulted before the emptiness
        /// check, so for Connection types it also receives empty or null text.
        /// </summary>
        public static T LoadObjectFromString<T>(string str, bool createAnInstanceIfNotExists = false) where T : new()
        {
            XmlSerializer serializer;

            if (s_useConnectionLoaderManager)
            {
                var type = typeof(T);
                T conn;
                if (LoadFromConnectionLoaderManager(str, type, out conn))
                {
                    return conn;
                }
            }

            if (IsEmptyXml(str))
            {
                if (createAnInstanceIfNotExists)
                {
                    return (T)Activator.CreateInstance(typeof(T));
                }

                return default(T);
            }

            serializer = GetSerializer(typeof(T));

            str = RemoveBOM(str);

            //Remove incorrect empty tag <z:/>
            if (str.StartsWith("<z:/>"))
            {
                str = str.Replace("<z:/>", "<?xml version=\"1.0\"?>");
            }

            if (str.StartsWith("<xml version=\"1.0\"?>"))
            {
                str = str.Replace("<xml version=\"1.0\"?>", "<?xml version=\"1.0\"?>");
            }

            if (str.StartsWith("\n-----BEGIN SIGNATURE-----\n"))
            {
                str = str.Replace("\n-----BEGIN SIGNATURE-----\n", string.Empty);
            }

            // Allows exactly two attempts: a first failure strips illegal XML characters and loops
            // once more, and a second failure rethrows the original exception.
            bool retry = true;

            while (true)
            {
                try
                {
                    using (MemoryStream memStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
                    {
                        var result = (T)serializer.Deserialize(memStream);
                        AfterDeserialization(result as ISerializationEvents);
                        return result;
                    }
                }
                catch
                {
                    //Remove potential illegal XML char and try to serialize again

                    if (retry)
                    {
                        retry = false;
                        str = SerializationManager.RemoveIllegalXmlCharacters(str);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Returns null with sucess still true when dataList is null; sucess is false only when a
        /// batch or the merged parse fails.
        /// </summary>
        public static T[] LoadObjectFromString<T>(IEnumerable<string> dataList, out bool sucess, bool createAnInstanceIfNotExists = true) where T : new()
        {
            sucess = true;

            if (dataList == null)
            {
                return null;
            }

            // Materialized once so the count and the later enumeration do not run the source query
            // twice.
            dataList = dataList.ToList();

            //If the dataList is larger than 1M we will use a parallel serialization.
            if (dataList.Count() > 1000000)
            {
                using (var globalStopWatch = DebugStopwatchManager.Create("LoadObjectFromStringAsync", true, ProfilerLevel.Debug))
                {
                    using (var listBreakStopWatch = DebugStopwatchManager.Create("List Break", globalStopWatch, false, false, ProfilerLevel.Debug))
                    {
                        using (var serializationStopWatch = DebugStopwatchManager.Create("Serialization", globalStopWatch, false, false, ProfilerLevel.Debug))
                        {
                            using (var concatStopWatch = DebugStopwatchManager.Create("Concat", globalStopWatch, false, false, ProfilerLevel.Debug))
                            {
                                int size = 1000000;

                                listBreakStopWatch.Run(false);

                                // The batch index is kept so parallel results land in their
                                // original slot and the final concatenation keeps input order.
                                var batchList = dataList.Batch(size).Select((b, i) => new { item = b, index = i }).ToList();

                                listBreakStopWatch.Pause();

                                var results = new T[batchList.Count()][];

                                serializationStopWatch.Run(false);

                                serializationStopWatch.Count = results.Length;

                                Parallel.ForEach(batchList, (batch) =>
                                {
                                    bool loaded;
                                    T[] result = LoadObjectFromString<T>(batch.item, out loaded, true);

                                    if (loaded)
                                    {
                                        lock (results)
                                        {
                                            results[batch.index] = result;
                                        }
                                    }
                                });

                                serializationStopWatch.Pause();

                                concatStopWatch.Run(false);

                                try
                                {
                                    // One failed batch discards every other batch: the whole call
                                    // returns null and reports failure.
                                    if (results.Any(x => x == null))
                                    {
                                        sucess = false;
                                        return null;
                                    }
                                    return results.SelectMany(x => x).ToArray();
                                }
                                finally
                                {
                                    concatStopWatch.Pause();
                                }
                            }
                        }
                    }
                }
            }

            //Merge the data into an XML with a root accolade
            try
            {
                StringBuilder strBuilder = new StringBuilder();

                // The root element name always comes from Connection, not from T, so the merged
                // document is named ArrayOfConnection whatever T[] is being loaded.
                var serializationName = typeof(Connection).Name;

                strBuilder.Append(DefaultEncoding);

                strBuilder.Append("<ArrayOf");
                strBuilder.Append(serializationName);
                strBuilder.Append(">");

                // Null or empty entries are skipped. Each fragment loses its leading bare
                // declaration and any ArrayOfConnection wrapper of its own, so both single items
                // and whole arrays can be merged under the one root.
                foreach (var data in dataList)
                {
                    if (!string.IsNullOrEmpty(data))
                    {
                        var cleanedStr = RemoveEncoding(data);

                        cleanedStr = RemoveArrayAccolade(cleanedStr, serializationName);

                        strBuilder.Append(cleanedStr);
                    }
                }

                strBuilder.Append("</ArrayOf");
                strBuilder.Append(serializationName);
                strBuilder.Append(">");

                var wrappedDataList = strBuilder.ToString();

                // Parse errors here are caught below and become a null result with sucess false,
                // logged only at debug level.
                return (T[])LoadObjectFromString(wrappedDataList, typeof(T[]), createAnInstanceIfNotExists);
            }
            catch (Exception e)
            {
                Kernel.LogService.LogDebug(e);
                sucess = false;
                return null;
            }


        }

        public static string RemoveBOM(string str)
        {
            return StringUtils.RemoveBOM(str);
        }

        /// <summary>
        /// Remove illegal XML characters from a string.
        /// </summary>
        public static string RemoveIllegalXmlCharacters(string str)
        {
            // Null or empty input comes back unchanged.
            if (string.IsNullOrEmpty(str)) return str;

            //With every iteration try to find an xml char.
            int len = str.Length;
            System.Text.StringBuilder buffer = new System.Text.StringBuilder(len);

            for (int i = 0; i < len; i++)
            {
                //Try to find a valid Xml char
                if (System.Xml.XmlConvert.IsXmlChar(str[i]))
                {
                    buffer.Append(str[i]);
                }
                else if (i + 1 < len)
                {
                    //if the i char is not a valid Xml char, check if a pair of i + 1 char is a valid surogate Xml char.
                    if (System.Xml.XmlConvert.IsXmlSurrogatePair(str[i + 1], str[i]))
                    {
                        buffer.Append(str[i]);
                        buffer.Append(str[i + 1]);
                        i++;
                    }
                }
            }

            // A final pass strips these control characters from the rebuilt text.
            new string[] {"\x0","\x1", "\x2","\x3","\x4","\x5","\x6","\x7","\x8","\xB",
                        "\xC", "\xE","\xF","\x10","\x11","\x12","\x13","\x14",
                        "\x15", "\x16", "\x17","\x18","\x19","\x1A","\x1B",
                        "\x1C","\x1D","\x1E","\x1F"}.ForEach(c => buffer.Replace(c, string.Empty));

            return buffer.ToString();
        }

        /// <summary>
        /// Null gives an empty array, not null, which the byte loader then reads back as null (or a
        /// new instance).
        /// </summary>
        public static byte[] SaveObjectToBytes(object value)
        {
            if (value == null)
            {
                return new byte[] { };
            }

            var serializer = GetSerializer(value.GetType());
            var xmlSerializerNamespace = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace keeps the serializer from adding its
            // default xmlns:xsi and xmlns:xsd attributes to the root.
            xmlSerializerNamespace.Add(string.Empty, string.Empty);

            using (MemoryStream memStream = new MemoryStream())
            {
                BeforeSerialization(value as ISerializationEvents);

                serializer.Serialize(memStream, value, xmlSerializerNamespace);
                return memStream.ToArray();
            }
        }

       /// <summary>
       /// Null values, empty file names and objects that serialize to empty text are all ignored
       /// without writing anything.
       /// </summary>
       public static void SaveObjectToFile(string fileName, object value)
        {
            if (value == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            var result = SaveObjectToString(value);

            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            // Up to three attempts. An IOException waits one second and retries, and is rethrown
            // only on the last attempt. A write that succeeds but leaves a file FileIsValid
            // rejects simply tries again, and after the third such attempt the method returns
            // without error.
            for (int i = 2; i >= 0; i--)
            {
                try
                {
                    System.IO.File.WriteAllText(fileName, result, System.Text.Encoding.UTF8);

                    if (FileUtils.FileIsValid(fileName))
                    {
                        break;
                    }
                }
                catch (IOException)
                {
                    System.Threading.Thread.Sleep(1000 /* 1 second */);

                    if (i == 0)
                    {
                        throw;
                    }
                }
            }

        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it. Position is reset to 0 so
        /// reading starts at the beginning of the written XML.
        /// </summary>
        public static Stream SaveObjectToStream(object value)
        {
            if (value == null)
            {
                return null;
            }

            var serializer = GetSerializer(value.GetType());
            var xmlSerializerNamespace = new XmlSerializerNamespaces();
            xmlSerializerNamespace.Add(string.Empty, string.Empty);

            MemoryStream memStream = new MemoryStream();
            BeforeSerialization(value as ISerializationEvents);
            serializer.Serialize(memStream, value, xmlSerializerNamespace);
            memStream.Position = 0;
            return memStream;
        }

        public static string SaveObjectToString(object value)
        {
            if (value == null)
            {
                return null;
            }

            var serializer = GetSerializer(value.GetType());
            var xmlSerializerNamespace = new XmlSerializerNamespaces();
            xmlSerializerNamespace.Add(string.Empty, string.Empty);

            using (MemoryStream memStream = new MemoryStream())
            {
                BeforeSerialization(value as ISerializationEvents);
                serializer.Serialize(memStream, value, xmlSerializerNamespace);

                // The serializer's UTF-8 output can begin with a byte order mark, which GetString
                // keeps as a character, so it is stripped from the returned text.
                return RemoveBOM(Encoding.UTF8.GetString(memStream.ToArray()));

            }
        }

        private static void AfterDeserialization(ISerializationEvents maybeISerializationEvents)
        {
            if (maybeISerializationEvents == null)
            {
                return;
            }

            maybeISerializationEvents.AfterDeserialization();
        }

        private static void BeforeSerialization(ISerializationEvents maybeISerializationEvents)
        {
            if (maybeISerializationEvents == null)
            {
                return;
            }

            maybeISerializationEvents.BeforeSerialization();
        }

        /// <summary>
        /// Texts over 500 characters are treated as content without inspection. Shorter ones are
        /// empty when nothing but whitespace remains after removing every bare declaration, e.g.
        /// "&lt;?xml version=\"1.0\"?&gt;\r\n" is empty. A declaration with an encoding attribute
        /// is not matched by that removal, so it counts as content.
        /// </summary>
        private static bool IsEmptyXml(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return true;
            }

            if (str.Length > 500)
            {
                return false;
            }

            if (string.IsNullOrEmpty(str.Replace(DefaultEncoding, string.Empty).Trim()))
            {
                return true;
            }

            return string.Compare(str, DefaultEncoding, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Returns true for Connection and Connection[] even when the loader gives null, so the
        /// caller returns default(T) and never falls back to the serializer for those types. Any
        /// other type returns false and goes on to normal deserialization.
        /// </summary>
        private static bool LoadFromConnectionLoaderManager<T>(string str, Type type, out T conn)
        {
            if (type == typeof(Connection))
            {
                var result = ConnectionLoaderManager.LoadConnection(str);

                if (result == null)
                {
                    conn = default(T);
                    return true;
                }

                conn = (T)(object)result;
                return true;
            }
            else if (type == typeof(Connection[]))
            {
                var result = ConnectionLoaderManager.LoadConnections(str);

                if (result == null)
                {
                    conn = default(T);
                    return true;
                }

                conn = (T)(object)result;
                return true;
            }

            conn = default(T);
            return false;
        }

        /// <summary>
        /// Strips the outer &lt;ArrayOf{type}&gt; wrapper from one fragment. If the start tag is
        /// present but the end tag is not, only the start tag is removed.
        /// </summary>
        private static string RemoveArrayAccolade(string str, string type)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            str = str.Trim();
            string start = string.Format("<ArrayOf{0}>", type);

            if (!str.StartsWith(start))
            {
                return str;
            }

            str = str.Substring(start.Length, str.Length - start.Length);

            string end = string.Format("</ArrayOf{0}>", type);

            if (!str.EndsWith(end))
            {
                return str;
            }

            // The closing tag is one character longer than the opening tag because of the slash,
            // so start.Length + 1 removes exactly "</ArrayOf{type}>". With "Connection" that is 19
            // + 1 = 20 characters.
            str = str.Substring(0, str.Length - start.Length - 1);

            return str.Trim();
        }

        /// <summary>
        /// Only a fragment starting with the bare declaration, no encoding attribute, is changed.
        /// Everything up to and including the first "?&gt;" is cut off and the remainder trimmed.
        /// </summary>
        private static string RemoveEncoding(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            str = str.TrimStart();

            if (!str.StartsWith(DefaultEncoding))
            {
                return str;
            }

            return str.Substring(str.IndexOf("?>", StringComparison.Ordinal) + 2).Trim();
        }
    }
}
