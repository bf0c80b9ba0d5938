/*
 * Holds text-document settings and converts them to and from UTF-8 XML through one lazily built
 * XmlSerializer shared by all instances. An empty input gives a new instance with the constructor
 * defaults.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class TextConfiguration
    {
        private static XmlSerializer serializer;

        /// <summary>
        /// These defaults match the DefaultValue attributes, so values left at true are omitted on
        /// write and come back true on read.
        /// </summary>
        public TextConfiguration()
        {
            EditOnOpen = true;
            PreviewText = true;
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool EditOnOpen { get; set; } 

        [System.ComponentModel.DefaultValue(true)]
        public bool PreviewText { get; set; }

        public string Rtf { get; set; }

        public string Title { get; set; }
        public static TextConfiguration FromXml(string parameters)
        {
            if (string.IsNullOrEmpty(parameters))
                return new TextConfiguration();

            using (MemoryStream _stream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
                return Serializer.Deserialize(_stream) as TextConfiguration;
        }


        public string ToXml()
        {
            var _stream = new MemoryStream();
            try
            {
                Serializer.Serialize(_stream, this);
                return Encoding.UTF8.GetString(_stream.ToArray());
            }
            finally
            {
                if (_stream != null)
                    _stream.Dispose();
            }
        }

        private static XmlSerializer Serializer
        {
            // Built on first use and reused after that.
            get { return serializer = serializer ?? new XmlSerializer(typeof (TextConfiguration)); }
        }
    }
}
