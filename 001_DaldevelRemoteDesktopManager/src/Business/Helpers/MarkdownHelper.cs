/*
 * Builds a complete HTML page around markdown text, choosing stylesheet and script resource names
 * that match the current UI theme. Init caches the theme those names were picked for and only
 * re-picks them when UIService.Theme has changed, so each GenerateMarkdown call uses the current
 * theme's assets. The static constructor also loads the supported-language list through
 * GetResourceContent.
 */
namespace Daldevel.RemoteDesktopManager.Business.Helpers
{
    using Daldevel.RemoteDesktopManager.Managers;
    using System;
    using System.Text;

    public class MarkdownHelper
    {
        private static readonly string ChooiceCss = "String_Css101";
        private static readonly string BaseScript = "BrarovanHtmlAssets.scripts.brarovan_markdown.jsz";
        private static string HighlightCss;
        private static string CodeCss;
        private static string ThemeCss;
        /// <summary>
        /// Null until the first Init; afterwards it holds the theme that ThemeCss, CodeCss and
        /// HighlightCss were chosen for.
        /// </summary>
        private static Theme? MarkdownTheme;
        private static string[] markdownSupportedLanguages;

        static MarkdownHelper()
        {
            Init();
            // Removing "\r" before splitting on '\n' makes CRLF and LF files give the same
            // entries; with StringSplitOptions.None, a trailing newline leaves a final empty
            // entry, and a failed load gives a one-element array holding "".
            MarkdownSupportedLanguages = GetResourceContent("Daldevel.RemoteDesktopManager.Business.Resources.markdown.supported_languages.txt").Replace("\r", string.Empty).Split(new char[] { '\n' }, StringSplitOptions.None);
        }

        public static string[] MarkdownSupportedLanguages
        {
            get
            {
                return markdownSupportedLanguages;
            }
            set
            {
                markdownSupportedLanguages = value;
            }
        }

        public static string GenerateMarkdown(string markdown, string style = "")
        {
            // Runs again on every call so that a theme switch made since the previous page is
            // picked up before any asset tag is written.
            Init();
            StringBuilder manualstring = new StringBuilder();
            manualstring.AppendLine("<!DOCTYPE html>");
            manualstring.AppendLine("<html>");
            manualstring.AppendLine("<head>");
            manualstring.AppendLine("<meta charset=\"utf-8\">");
            manualstring.AppendLine("<meta name=\"viewport\" content=\"width=device-width, initial-scale=1\">");
            manualstring.AppendLine("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">");
            manualstring.AppendLine(Daldevel.RemoteDesktopManager.Managers.HtmlAssetManager.GetAssetHtmlScript(BaseScript));
            manualstring.AppendLine(Daldevel.RemoteDesktopManager.Managers.HtmlAssetManager.GetAssetHtmlCss(ThemeCss));
            // HighlightCss holds a .jsz script resource name, so it goes through
            // GetAssetHtmlScript rather than GetAssetHtmlCss.
            manualstring.AppendLine(Daldevel.RemoteDesktopManager.Managers.HtmlAssetManager.GetAssetHtmlScript(HighlightCss));
            manualstring.AppendLine(Daldevel.RemoteDesktopManager.Managers.HtmlAssetManager.GetAssetHtmlCss(CodeCss));
            // A null or empty style falls back to the ChooiceCss asset; any other value is inlined
            // as-is inside a style element.
            if (string.IsNullOrEmpty(style))
            {
                manualstring.AppendLine(Daldevel.RemoteDesktopManager.Managers.HtmlAssetManager.GetAssetHtmlCss(ChooiceCss));
            }
            else
            {
                manualstring.Append("<style>" + style + "</style>");
            }
            manualstring.AppendLine("</head>");
            manualstring.AppendLine("<body><div class=\"markdown-box\">");
            // The markdown goes through HtmlEncode before being written into the markdown-box div.
            manualstring.AppendLine(Daldevel.Utils.HtmlUtils.HtmlEncode(markdown));
            manualstring.AppendLine("</div></body></html>");
            return manualstring.ToString();
        }

        /// <summary>
        /// Any exception from ManifestManager.GetText becomes an empty string, so callers cannot
        /// tell a missing resource from an empty one.
        /// </summary>
        public static string GetResourceContent(string resourceName)
        {
            try
            {
                return ManifestManager.GetText(resourceName);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static void Init()
        {
            if (MarkdownTheme.HasValue && MarkdownTheme == Daldevel.RemoteDesktopManager.Kernel.UIService.Theme)
            {
                return;
            }

            MarkdownTheme = new Theme?(Daldevel.RemoteDesktopManager.Kernel.UIService.Theme);
            // Every theme other than Theme.Dark gets the light resource set.
            if (MarkdownTheme == Theme.Dark)
            {
                ThemeCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.rdm_markdown_dark.css";
                CodeCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.highlight-js.dark.css";
                HighlightCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.github.dark.jsz";
            }
            else
            {
                ThemeCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.rdm_markdown.css";
                CodeCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.highlight-js.css";
                HighlightCss = "Daldevel.RemoteDesktopManager.Business.Resources.markdown.github.jsz";
            }
        }
    }
}
