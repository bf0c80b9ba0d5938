/*
 * Holds fixed lists of file extensions, one static readonly array per kind of file, each entry
 * written in lowercase with its leading dot. The arrays are built once when the class is first
 * used, and nothing here reads or changes them. The lists overlap, so one extension can belong to
 * several kinds.
 */
namespace Daldevel.RemoteDesktopManager
{
	public static class FilterConsts
	{
		/// <summary>
		/// Holds zero extensions, unlike every other list here, each of which holds at least one.
		/// </summary>
		public static readonly string[] ALL_FILES_FILTER = new string[0];
		public static readonly string[] APPLESCRIPT_FILTER = new string[] { (".scpt") };
		public static readonly string[] CERTIFICATE_FILTER = new string[]
		{
			".cer",
			".p7b",
			".pfx",
			".p12"
		};
		public static readonly string[] CFG_FILTER = new string[] { ".cfg" };
		public static readonly string[] CSV_FILTER = new string[] { ".csv" };
		public static readonly string[] EMAIL_FILTER = new string[] { ".email" };
		public static readonly string[] EXCEL_FILTER = new string[]
		{
			".xls",
			".xlsx"
		};
		/// <summary>
		/// Besides web pages, this list also takes .txt, .xml and .bat, so it shares entries with
		/// the text, log, XML and connection lists.
		/// </summary>
		public static readonly string[] HTML_FILTER = new string[]
		{
			".htm",
			".html",
			".txt",
			".xml",
			".bat"
		};
		public static readonly string[] IMAGE_FILTER = new string[]
		{
			".ascii",
			".bmp",
			".jpg",
			".png"
		};
		public static readonly string[] INVENTORY_FILTER = new string[] { ".asset" };
		public static readonly string[] JUMPDESKTOP_FILTER = new string[] { ".jdclient" };
		public static readonly string[] LOG_FILTER = new string[]
		{
			".log",
			".txt"
		};
		public static readonly string[] ONENOTE_FILTER = new string[] { ".one" };
		public static readonly string[] OPEN_DOCUMENT_FILTER = new string[] { ".odt" };
		public static readonly string[] PASSWORD_FILTER = new string[]
		{
			".key",
			".txt"
		};
		public static readonly string[] PBK_FILTER = new string[] { ".pbk" };
		public static readonly string[] PDF_FILTER = new string[] { ".pdf" };
		public static readonly string[] POWERPOINT_FILTER = new string[]
		{
			".ppt",
			".pptx"
		};
		public static readonly string[] RDCM_FILTER = new string[] { ".rdcm" };
		public static readonly string[] RDD_FILTER = new string[] { ".rdd" };
		public static readonly string[] RDP_FILTER = new string[] { ".rdp" };
		/// <summary>
		/// Mixes .rtf with .txt and .html, which also appear in the HTML list.
		/// </summary>
		public static readonly string[] RTF_FILTER = new string[]
		{
			".rtf",
			".txt",
			".html"
		};
		public static readonly string[] RTS_FILTER = new string[]
		{
			".rts",
			".raw",
			".data"
		};
		/// <summary>
		/// Its .cfg entry is also the only entry of CFG_FILTER.
		/// </summary>
		public static readonly string[] TEXT_FILE_FILTER = new string[]
		{
			".txt",
			".bat",
			".cfg",
			".config"
		};
		public static readonly string[] VIDEO_FILTER = new string[]
		{
			".avi",
			".mp4",
			".webm"
		};
		public static readonly string[] VISIO_FILTER = new string[] { ".vsd" };
		/// <summary>
		/// Holds five extensions, among them .bak and .csv, and .csv is also the whole of
		/// CSV_FILTER.
		/// </summary>
		public static readonly string[] VRE_VRD_RDE_CSV_FILTER = new string[]
		{
			".vre",
			".vrd",
			".rde",
			".bak",
			".csv"
		};
		public static readonly string[] WORD_FILTER = new string[]
		{
			".doc",
			".docx"
		};
		public static readonly string[] XML_CONNECTION_FILTER = new string[]
		{
			".xml",
			".rdm",
			".rdx"
		};
		public static readonly string[] XML_FILTER = new string[] { ".xml" };
		public static readonly string[] ZIP_FILTER = new string[] { ".zip" };
	}
}
