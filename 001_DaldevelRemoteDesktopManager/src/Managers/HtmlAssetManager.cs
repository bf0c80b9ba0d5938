/*
 * Turns embedded resource assets (stylesheets, scripts, fonts) into files in the application's
 * temp directory and returns file URIs or ready-made HTML and CSS snippets that point to them, for
 * Handlebars-based HTML views. The public getters each call one of two private extractors, which
 * write the text or bytes read through ManifestManager and return the full temp path.
 * ExtractedAssetFiles is shared by both extractors and records which names have been written
 * during this process.
 */
using HandlebarsDotNet;
using System;
using System.Collections;
using System.IO;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    public static class HtmlAssetManager
    {
        /// <summary>
        /// Keyed by asset name. An entry means the asset was written during this process, so the
        /// temp file is reused while it still exists on disk.
        /// </summary>
        private static readonly Hashtable ExtractedAssetFiles = new Hashtable();

        public static string ConvertToFileUri(string fileName)
        {
            Uri location = new Uri(fileName);
            return location.AbsoluteUri;
        }

		public static string GetAssetCssFont(string fileName, string fontName, bool useGoogleFontUrl)
		{
			// When the font comes from a Google Fonts URL, no local @font-face rule is produced
			// and nothing is extracted.
			if (useGoogleFontUrl)
				return "";

			// A null or empty name is returned as given, so callers get null or "" back and no
			// file is written.
			if (String.IsNullOrEmpty(fileName))
				return fileName;

			// Fonts are binary, so they go through the byte extractor rather than the text one.
			fileName = ExtractBytesAssetFile(fileName);

			return $"@font-face {{font-family: '{fontName}'; font-display: swap; src: url({ConvertToFileUri(fileName)});}}";
		}

		/// <summary>
		/// When content is given, it is written in place of the embedded resource's text, but only
		/// if the file is being written on this call.
		/// </summary>
		public static string GetAssetCssFileName(string fileName, string content = null)
		{
			if (String.IsNullOrEmpty(fileName))
				return fileName;

			fileName = ExtractTextAssetFile(fileName, content);

			return ConvertToFileUri(fileName);
		}

		public static string GetAssetHtmlCss(string fileName)
		{
			if (String.IsNullOrEmpty(fileName))
				return fileName;

			fileName = ExtractTextAssetFile(fileName);

			return $"<link rel=\"stylesheet\" href=\"{ConvertToFileUri(fileName)}\"/>";
		}
		
		public static string GetAssetHtmlScript(string fileName)
		{
			if (String.IsNullOrEmpty(fileName))
				return fileName;

			fileName = ExtractTextAssetFile(fileName);

			return $"<script src=\"{ConvertToFileUri(fileName)}\"></script>";
		}

		public static void RegisterExternalCss(IHandlebars context, string templateName, string asset)
		{
			if (context == null)
				return;

			// WriteSafeString writes the asset without HTML escaping, so a link or script tag
			// reaches the page as markup.
			context.RegisterHelper(templateName, (writer, o, args) => { writer.WriteSafeString(asset); });
		}

		public static void RegisterExternalFont(IHandlebars context, string templateName, string fontText)
		{
			if (context == null)
				return;

			// A null fontText writes an empty string, so the template still renders.
			context.RegisterHelper(templateName, (writer, o, args) => { writer.WriteSafeString(fontText ?? ""); });
		}
		
		private static string ExtractTextAssetFile(string fileName, string content = null)
		{
			string finalFilePath = FileUtils.Combine(FileManager.TempDirectory, fileName);

			// The file is written when it is missing from disk or has not yet been written in this
			// process. Once both hold, later calls return the existing path, and any content
			// passed on those calls is ignored.
			if (!File.Exists(finalFilePath) || !ExtractedAssetFiles.ContainsKey(fileName))
			{
				if (!ExtractedAssetFiles.ContainsKey(fileName))
				{
					ExtractedAssetFiles.Add(fileName, fileName);
				}

				// Falls back to the embedded resource text when the caller supplied no content.
				if (content == null)
					content = ManifestManager.GetText(fileName);

				FileUtils.EnsureDirectoryExists(FileManager.TempDirectory);
				File.WriteAllText(finalFilePath, content);
			}
			return finalFilePath;
		}

        private static string ExtractBytesAssetFile(string fileName)
        {
            string finalFilePath = FileUtils.Combine(FileManager.TempDirectory, fileName);

            if (!File.Exists(finalFilePath) || !ExtractedAssetFiles.ContainsKey(fileName))
            {
	            if (!ExtractedAssetFiles.ContainsKey(fileName))
	            {
		            ExtractedAssetFiles.Add(fileName, fileName);
	            }
	            
                var content = ManifestManager.GetBytes(fileName);
                FileUtils.EnsureDirectoryExists(FileManager.TempDirectory);
                File.WriteAllBytes(finalFilePath, content);
            }

            return finalFilePath;
        }
    }
}
