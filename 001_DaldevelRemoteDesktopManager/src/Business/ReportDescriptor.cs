/*
 * Serves as the abstract base for HTML reports. Execute drives the shared pipeline: Configure
 * builds parameters, GetData loads data, Generate turns the data into a ReportResult, and a result
 * with content is logged and opened in the report viewer. The protected static helpers append HTML
 * fragments to a caller-owned StringBuilder, so callers must open and close tags in matching
 * order. CSS is resolved per report through GetCssText. Connection icons are turned into inline
 * SVG or base64 PNG markup. The static Handlebars methods register global template helpers.
 */
using System;
using System.Text;
using Daldevel.Drawing;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.Utils;
using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Derived reports set identity and display data through the protected setters and override
    /// Configure, GetData and Generate.
    /// </summary>
    public abstract class ReportDescriptor
    {
        /// <summary>
        /// Both image fields are filled lazily by their getters and never cleared, so changing
        /// SvgName after the first read does not change the returned image.
        /// </summary>
        private Image _largeImage;
        private Image _smallImage;
        private string _title;
        private ReportCategory _category;
        private string _cssClass;
        private string _description;
        private bool _exportInvisibleColumns = false;
        private bool _isCustomizable = true;
        private bool _isSecuritySupported = false;
        private string _name;
        private Guid _reportID;
        private ReportType _reportType;
        private string _svgName;
        /// <summary>
        /// The palette is applied only when SvgName is set; the generic fallback icon always uses
        /// ColoredByThumbprint.
        /// </summary>
        private ImagePaletteType _imagePaletteType = ImagePaletteType.ColoredByThumbprint;

        #region Constructors

        protected ReportDescriptor()
        {
            // Every report starts with the shared style resource, and a derived constructor can
            // replace it through the protected setter.
            this.CssName = Properties.Resources.Main.win_formaccesmanreport_htmlstyle;
        }

        #endregion Constructors

        #region Properties

        public ReportCategory Category
        {
            get => this._category;
            protected set => this._category = value;
        }

        public string CssName
        {
            get => this._cssClass;
            protected set => this._cssClass = value;
        }

        public string Description
        {
            get => this._description;
            protected set => this._description = value;
        }
        
        public bool ExportInvisibleColumns
        {
            get => this._exportInvisibleColumns;
            protected set => this._exportInvisibleColumns = value;
        }

        public Image ImageLarge
        {
            get
            {
                // With SvgName empty, the generic report icon is loaded with the thumbprint
                // palette whatever ImagePaletteType holds.
                if (this._largeImage == null)
                {
                    if (!string.IsNullOrEmpty(this.SvgName))
                        this._largeImage =  ImageResources.GetSvgLargeImage(this.SvgName, this.ImagePaletteType);
                    else
                        this._largeImage = ImageResources.GetSvgLargeImage(SvgNames.Report, ImagePaletteType.ColoredByThumbprint);
                }
                return this._largeImage;
            }
        }

        public Image ImageSmall
        {
            get
            {
                if (this._smallImage == null)
                {
                    // The condition is the reverse of the one in ImageLarge, but both getters
                    // choose the same source for the same SvgName.
                    if (string.IsNullOrEmpty(this.SvgName))
                        this._smallImage = ImageResources.GetSvgSmallImage(SvgNames.Report, ImagePaletteType.ColoredByThumbprint);
                    else
                        this._smallImage = ImageResources.GetSvgSmallImage(this.SvgName, this.ImagePaletteType);
                }
                return this._smallImage;
            }
        }

        public bool IsCustomizable
        {
            get => this._isCustomizable;
            protected set => this._isCustomizable = value;
        }
        

        public bool IsSecuritySupported
        {
            get => _isSecuritySupported;
            protected set => _isSecuritySupported = value;
        }
        
        /// <summary>
        /// Derived reports override this to hide themselves; the base always reports visible.
        /// </summary>
        public virtual bool IsVisible => true;

        public string Name
        {
            get => this._name;
            protected set => this._name = value;
        }

        public Guid ReportID
        {
            get => this._reportID;
            protected set => this._reportID = value;
        }

        public ReportType ReportType
        {
            get => this._reportType;
            protected set => this._reportType = value;
        }

        public string SvgName
        {
            get => this._svgName;
            protected set => this._svgName = value;
        }

        public ImagePaletteType ImagePaletteType
        {
            get => this._imagePaletteType;
            private set => this._imagePaletteType = value;
        }
        
        public virtual string Title
        {
            // Falls back to Name when no title was set or it is empty. For example, _title "" and
            // Name "Audit" gives "Audit".
            get => string.IsNullOrEmpty(this._title) ? this.Name : this._title;
            protected set => this._title = value;
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Tries three sources in order and stops at the first non-empty text. First comes the
        /// report's stored CSS option, then a resource under the reports path, then defaultFileName
        /// used as given. With forceCSSTag the text goes through PrepareCssText before returning.
        /// The result is an empty string when all three are empty.
        /// </summary>
        public static string GetCssText(string defaultFileName, Guid reportID, bool forceCSSTag = true)
        {
            var css = Kernel.ReportService.GetOptionReportCSS(reportID);

            if (!string.IsNullOrEmpty(css))
                return forceCSSTag ? ManifestManager.PrepareCssText(css) : css;

            // ".css" is appended only when missing. For example, "report" looks up path_reports +
            // "report.css", and "report.css" is not doubled.
            css = ManifestManager.GetText(Properties.Resources.Main.path_reports + defaultFileName + (defaultFileName.EndsWith(".css") ? string.Empty : ".css"));

            if (!string.IsNullOrEmpty(css))
                return forceCSSTag ? ManifestManager.PrepareCssText(css) : css;

            // The raw name is tried last, so names outside the reports path still resolve.
            css = ManifestManager.GetText(defaultFileName);

            if (!string.IsNullOrEmpty(css))
                return forceCSSTag ? ManifestManager.PrepareCssText(css) : css;

            return string.Empty;
        }

        /// <summary>
        /// Picks the dark or light style resource from ThemeManager.Theme.
        /// </summary>
        public static string GetHtmlStyle()
        {
            return ThemeManager.Theme == Theme.Dark
                ? Properties.Resources.Main.report_css_1_1
                : Properties.Resources.Main.report_css_1;
        }

        
        /// <summary>
        /// The helper is registered under the lowercased type name ("connectioninformation"). Its
        /// block renders with the GetAll() result of the first argument as context.
        /// </summary>
        public static void HandlebarsConnectionInfo()
        {
            Handlebars.RegisterHelper(
                nameof(Reports.ConnectionInformation).ToLower(),
                (output, options, ctx, arg) =>
                {
                    var arguments = arg.At<Reports.ConnectionInformation>(0);
                    options.Template(output, arguments.GetAll());
                });
        }

        public static void HandlebarsEq()
        {
            // Block helper: the main block renders with the current context when the first two
            // arguments are equal strings, and the else block renders otherwise.
            Handlebars.RegisterHelper("eq",  (output, options, ctx, arg) =>
            {
                string left    = arg.At<string>(0);
                // The second argument is read with `as`, so a non-string value becomes null and
                // matches only a null left value.
                string right  = arg[1] as string;

                if (left == right)
                {
                    options.Template(output, ctx);
                }
                else
                {
                    options.Inverse(output, ctx);
                }
            });
        }

        public static void HandlebarsLookup()
        {
            // Registers "to-safe-string", which writes its first argument without HTML encoding,
            // so any markup in it is emitted as-is.
            Handlebars.RegisterHelper("to-safe-string", (output, _, __, arg) =>
            {
                output.WriteSafeString(arg.At<string>(0));
            });
        }

        /// <summary>
        /// Returning null from an override makes Execute stop and return false, with nothing shown.
        /// </summary>
        public virtual ReportParameterInfo Configure()
        {
            var reportParameterInfo = new ReportParameterInfo();
            return reportParameterInfo;
        }

        /// <summary>
        /// Returns true only when parameters, data and non-empty content are all produced. Logging
        /// and opening the viewer happen only in that case.
        /// </summary>
        public virtual bool Execute(bool undocked = false)
        {
            var reportParameterInfo = Configure();
            if (reportParameterInfo != null)
            {
                var data = GetData(reportParameterInfo);
                if (data != null)
                {
                    ReportResult result = Generate(data, reportParameterInfo);
                    if (result == null || string.IsNullOrEmpty(result.Content))
                        return false;
                    LogManager.LogReportOpened(this);
                    EmbeddedViewService.OpenReportViewer(this, result, this.ImageSmall);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Unlike Execute, Refresh skips Configure and the null checks and passes even null data
        /// straight to Generate.
        /// </summary>
        public virtual ReportResult Refresh(ReportParameterInfo reportParameterInfo)
        {
            var data = GetData(reportParameterInfo);
            return Generate(data, reportParameterInfo);
        }

        /// <summary>
        /// Returns markup for a connection's icon, trying sources in a fixed order. An embedded PNG
        /// comes first, then an SVG tinted by the image-name color, then an SVG in the connection
        /// type's palette. After those come a custom SVG and finally a custom PNG. A null
        /// connection yields null.
        /// </summary>
        protected static string GetImageFromConnection(Connection connection)
        {
            if (connection == null) return null;

            // The image is embedded as a PNG data URI; if encoding fails HtmlImage returns empty,
            // leaving an empty base64 payload.
            if (connection.HasImage && !connection.ImageMD5.IsNullOrEmpty())
                return @"<img src=""data:image/png;base64," + HtmlImage(GetConnectionImage(connection)) + @""" />";

            var descriptor = ConnectionTypeService.GetDescriptor(connection);

            string man = null;
            // A color from the image name is used only for images that are not the default colored
            // one; a null color falls through to the palette lookup.
            if (!ImageService.IsDefaultColoredImage(connection))
            {
                var color = ImageService.GetColorFromImageName(connection.ImageName);
                if (color != null)
                    man = ImageResources.GetSvgRaw(ImageManager.GetSvgName(connection), color);
            }

            // Without a descriptor the thumbprint palette is used.
            if (man == null)
                man = ImageResources.GetSvgRaw(ImageManager.GetSvgName(connection), descriptor?.ImagePaletteType ?? ImagePaletteType.ColoredByThumbprint);
            if (!man.IsNullOrEmpty())
                return man;

            // The custom SVG lookup gets the hex color for the connection's image name.
            var manifestImage = ImageResources.GetCustomSvgRaw(ImageManager.GetSvgName(connection), CustomImageService.GetCustomImageColorHex(connection.ImageName));
            if (!string.IsNullOrEmpty(manifestImage))
                return manifestImage;

            var image = CustomImageService.LoadCustomLargeImage(connection.ImageName);
            // When nothing is found, the returned value is the empty or null custom SVG result
            // rather than an img tag.
            return image == null ? manifestImage : @"<img src=""data:image/png;base64," + HtmlImage(image) + @""" />";
        }

        /// <summary>
        /// Builds the attribute text for a tag. For example, ("t1", "c") gives `id="t1" class="c"`,
        /// ("t1") gives `id="t1"` once the trailing space is trimmed, and no values give an empty
        /// string. Values are inserted without encoding.
        /// </summary>
        protected static string HtmlAttributes(string id, string classId = null)
        {
            var attributes = string.Empty;
            if (!string.IsNullOrEmpty(id))
                attributes += $@"id=""{id}"" ";
            if (!string.IsNullOrEmpty(classId))
                attributes += $@"class=""{classId}""";
            return attributes.Trim();
        }

        /// <summary>
        /// Closes a div and body that the calling report must have opened after HtmlHeader.
        /// </summary>
        protected static void HtmlFooter(StringBuilder content)
        {
            content.AppendLine("</div>")
                    .AppendLine("</body>");
        }

        /// <summary>
        /// An empty attribute string gives a bare tag instead of one with a trailing space. The
        /// heading text is inserted without encoding.
        /// </summary>
        protected static void HtmlH1(StringBuilder content, string value, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);

            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<h1>{0}</h1>", value);
            else
                content.AppendFormat("<h1 {0}>{1}</h1>", attributes, value);
        }

        /// <summary>
        /// Same pattern as HtmlH1 at level two.
        /// </summary>
        protected static void HtmlH2(StringBuilder content, string value, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<h2>{0}</h2>", value);
            else
                content.AppendFormat("<h2 {0}>{1}</h2>", attributes, value);
        }

        /// <summary>
        /// Same pattern as HtmlH1 at level three.
        /// </summary>
        protected static void HtmlH3(StringBuilder content, string value, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);

            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<h3>{0}</h3>", value);
            else
                content.AppendFormat("<h3 {0}>{1}</h3>", attributes, value);
        }

        /// <summary>
        /// Chooses the default CSS name from UIService.Theme, lets GetCssText substitute
        /// report-specific CSS, and writes the document head. Only the title is HTML-encoded. The
        /// head is closed here, but body is not opened.
        /// </summary>
        protected static void HtmlHeader(StringBuilder content, string title, Guid reportID)
        {
            var defaultCss = UIService.Theme == Theme.Dark ? Properties.Resources.Main.report_css_1_1 : Properties.Resources.Main.report_css_1;
            var css = ReportDescriptor.GetCssText(defaultCss, reportID);

            content.AppendLine("<!DOCTYPE html>")
                    .AppendLine(@"<html lang=""en"">")
                    .AppendLine("<head>")
                    .AppendLine(@"<meta charset=""UTF-8"">")
                    .AppendFormat("<title>{0}</title>", HtmlUtils.HtmlEncode(title))
                    .AppendLine(@"<style media=""print"">")
                    .Append(css)
                    .AppendLine("</style>")
                    .AppendLine("</head>");
        }

        protected static void HtmlLiEnd(StringBuilder content)
        {
            content.Append("</li>");
        }

        protected static void HtmlLiStart(StringBuilder content)
        {
            content.Append("<li>");
        }

        /// <summary>
        /// Writes a complete cell; use HtmlTableColumnStart and HtmlTableColumnEnd instead when the
        /// cell content is built in several steps.
        /// </summary>
        protected static void HtmlTableColumn(StringBuilder content, string value, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<td>{0}</td>", value);
            else
                content.AppendFormat(@"<td {0}>{1}</td>", attributes, value);
        }

        /// <summary>
        /// Closes a cell opened by HtmlTableColumnStart.
        /// </summary>
        protected static void HtmlTableColumnEnd(StringBuilder content)
        {
            content.Append("</td>");
        }

        /// <summary>
        /// Wraps value in a link. Both link and value are inserted without encoding.
        /// </summary>
        protected static void HtmlTableColumnLink(StringBuilder content, string value, string link, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            value = $@"<a href=""{link}"">{value}</a>";

            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<td>{0}</td>", value);
            else
                content.AppendFormat(@"<td {0}>{1}</td>", attributes, value);
        }

        /// <summary>
        /// Leaves the cell open; the caller appends the content and then calls HtmlTableColumnEnd.
        /// </summary>
        protected static void HtmlTableColumnStart(StringBuilder content, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            if (string.IsNullOrEmpty(attributes))
                content.Append(@"<td>");
            else
                content.AppendFormat(@"<td {0}>", attributes);
        }

        /// <summary>
        /// The link target is the protocol-handler URI that opens the given connection.
        /// </summary>
        protected static void HtmlTableColumnURL(StringBuilder content, string value, Connection connection,string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            value = $@"<a href=""{ProtocolHandlerManager.GenerateUri(connection, ProtocolHandlerAction.Open)}"">{value}</a>";

            if (string.IsNullOrEmpty(attributes))
                content.AppendFormat("<td>{0}</td>", value);
            else
                content.AppendFormat(@"<td {0}>{1}</td>", attributes, value);
        }

        protected static void HtmlTableEnd(StringBuilder content)
        {
            content.Append("</table>");
        }

        /// <summary>
        /// Header cells are ordinary td cells, and null or empty entries are skipped. For example,
        /// ["Name", "", "Host"] produces two cells.
        /// </summary>
        protected static void HtmlTableHeader(StringBuilder content, string[] strings, string classId = null)
        {
            HtmlTableRowStart(content, classId);
            for (var i = 0; i < strings.Length; i++)
            {
                string value = strings[i];
                if (string.IsNullOrEmpty(value)) continue;
                HtmlTableColumn(content, value);
            }
            HtmlTableRowEnd(content);
        }

        protected static void HtmlTableRowEnd(StringBuilder content)
        {
            content.Append("</tr>");
        }

        protected static void HtmlTableRowStart(StringBuilder content, string classId = null)
        {
            // Rows take only a class; the id is always passed as null.
            var attributes = HtmlAttributes(null, classId);
            if (string.IsNullOrEmpty(attributes))
                content.Append(@"<tr>");
            else
                content.AppendFormat(@"<tr {0}>", attributes.Trim());
        }

        /// <summary>
        /// Opens a table that HtmlTableEnd must close.
        /// </summary>
        protected static void HtmlTableStart(StringBuilder content, string id = null, string classId = null)
        {
            var attributes = HtmlAttributes(id, classId);
            if (string.IsNullOrEmpty(attributes))
                content.Append(@"<table>");
            else
                content.AppendFormat(@"<table {0}>", attributes.Trim());
        }

        /// <summary>
        /// Appends the resolved CSS, which is wrapped by PrepareCssText because GetCssText defaults
        /// forceCSSTag to true; nothing is appended when no CSS is found.
        /// </summary>
        protected static void HtmlTemplate(StringBuilder content, string defaultFileName, Guid reportID)
        {
            var css = ReportDescriptor.GetCssText(defaultFileName, reportID);
            if (!string.IsNullOrEmpty(css))
                content.Append(css);
        }

        protected static void HtmlUlEnd(StringBuilder content)
        {
            content.Append("</ul>");
        }

        protected static void HtmlUlStart(StringBuilder content)
        {
            content.Append("<ul>");
        }

        /// <summary>
        /// The base result carries null content, so Execute returns false unless Generate is
        /// overridden.
        /// </summary>
        protected virtual ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            return new ReportResult(this, null, parameter);
        }

        /// <summary>
        /// The base returns null, which makes Execute stop before Generate.
        /// </summary>
        protected virtual object GetData(ReportParameterInfo parameter)
        {
            return null;
        }

        /// <summary>
        /// Uses the thumbprint palette rather than ImagePaletteType and tries the built-in SVG
        /// before the custom one. It returns an empty string instead of null.
        /// </summary>
        protected string GetSvgIcon()
        {
            string svgRaw = ImageResources.GetSvgRaw(SvgName, ImagePaletteType.ColoredByThumbprint);
            if (string.IsNullOrEmpty(svgRaw))
                svgRaw = ImageResources.GetCustomSvgRaw(SvgName, ImagePaletteType.ColoredByThumbprint);

            return svgRaw ?? string.Empty;
        }

        /// <summary>
        /// Any conversion exception is logged at debug level and turned into an empty string, so
        /// report generation continues.
        /// </summary>
        private static string HtmlImage(Image img)
        {
            try
            {
                return ImageUtilsService.ImageToBase64(img, System.Drawing.Imaging.ImageFormat.Png);
            }
            catch (Exception ex)
            {
                LogManager.LogDebug(ex);
            }

            return string.Empty;
        }

        private static Image GetConnectionImage(Connection connection)
        {
            return ImageService.GetLargeImage(connection);
        }

        #endregion Methods
    }
}
