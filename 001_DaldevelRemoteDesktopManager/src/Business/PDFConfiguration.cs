/*
 * Stores which PDF viewer to use, the PDF file name and a default-credentials flag, and converts
 * them to and from UTF-8 XML. The conversion goes through one shared XmlSerializer created on
 * first use. FromXml returns a new default object for null or empty text.
 */
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business
{
	public class PDFConfiguration
	{
		/// <summary>
		/// Default is the first member and so the zero value, which is what a new object holds,
		/// since the constructor sets nothing.
		/// </summary>
		public enum PDFViewerKind
		{
			Default,
			AcrobatReader,
			PDFXViewer,
			PDFXViewerPro,
			EmbeddedFireFox,
			Native
		}

		private static XmlSerializer serializer;

		/// <summary>
		/// This has no DefaultValue attribute, so XmlSerializer always writes it, even when it
		/// holds Default.
		/// </summary>
		public PDFConfiguration.PDFViewerKind PDFViewer
		{
			get;
			set;
		}

		/// <summary>
		/// Starts null, and XmlSerializer leaves a null string out of the XML.
		/// </summary>
		public string PdfFilename
		{
			get;
			set;
		}

		[DefaultValue(false)]
		public bool UseDefaultCredentials
		{
			get;
			set;
		}

		private static XmlSerializer Serializer
		{
			get
			{
				if (PDFConfiguration.serializer == null)
				{
					PDFConfiguration.serializer = new XmlSerializer(typeof(PDFConfiguration));
				}
				return PDFConfiguration.serializer;
			}
		}

		public PDFConfiguration()
		{
		}

		public static PDFConfiguration FromXml(string parameters)
		{
			PDFConfiguration result;
			if (string.IsNullOrEmpty(parameters))
			{
				result = new PDFConfiguration();
			}
			else
			{
				using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
				{
					result = (PDFConfiguration)PDFConfiguration.Serializer.Deserialize(memoryStream);
				}
			}
			return result;
		}

		public string ToXml()
		{
			string result;
			using (MemoryStream memoryStream = new MemoryStream())
			{
				PDFConfiguration.Serializer.Serialize(memoryStream, this);
				result = Encoding.UTF8.GetString(memoryStream.ToArray());
			}
			return result;
		}
	}
}
