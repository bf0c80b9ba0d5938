/*
 * Converts an RTF string into HTML or plain text. Both public methods first parse the input
 * through GetRoot into a group tree, then hand the root group to a private converter that walks
 * only its direct contents, turning tags into markup or spacing and appending text runs. Elements
 * of any other kind, such as nested groups, fall through the switch and add nothing. On a parse
 * failure ToHtml logs and returns an empty string, while ToText returns the raw input.
 */
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    using Itenso.Rtf;
    using Itenso.Rtf.Parser;
    using Itenso.Rtf.Support;
    using System;
    using System.Text;

    public static class RtfHelper
    {
        public static string ToHtml(string rtf)
        {
            // Null or empty input returns an empty string without parsing.
            if (string.IsNullOrEmpty(rtf))
                return string.Empty;

            IRtfGroup doc = GetRoot(rtf);

            if (doc == null)
            {
                // The message embeds the whole input, so a large document makes a large log entry.
                LogManager.LogSilentError($"Unable to parse RTF file : {rtf}", true);

                return string.Empty;
            }

            // If the converter throws it returns null, and that null is passed straight on to the
            // caller.
            return ToHtml(doc);
        }

        public static string ToText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf))
                return string.Empty;

            IRtfGroup doc = GetRoot(rtf);

            if (doc == null)
                return rtf;

            return ToText(doc);
        }

		private static string ToHtml(IRtfGroup doc)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                foreach (IRtfElement element in doc.Contents)
                {
                    switch (element.Kind)
                    {
                        case RtfElementKind.Tag:
                            IRtfTag tag = (IRtfTag)element;

                            // Tags are first matched on their string form; a tag matching none of
                            // these is checked by ValueAsText, where "item" gives a line break,
                            // "tc" adds nothing and anything else adds three spaces.
                            if (tag.ToString() == "paragraph")
                            {
                                builder.Append("<br>");
                            }
                            else if (tag.ToString() == "b")
                            {
                                builder.Append("<b>");
                            }
                            else if (tag.ToString() == "b0")
                            {
                                builder.Append("</b>");
                            }
                            else if (tag.ToString() == "i")
                            {
                                builder.Append("<i>");
                            }
                            else if (tag.ToString() == "i0")
                            {
                                builder.Append("</i>");
                            }
                            else if (tag.ToString() == "ul")
                            {
                                builder.Append("<u>");
                            }
                            else if (tag.ToString() == "ulnone")
                            {
                                builder.Append("</u>");
                            }
                            else if (tag.ValueAsText == "item")
                            {
                                builder.Append("<br>");
                            }
                            else if (tag.ValueAsText != "tc")
                            {
                                builder.Append("   ");
                            }
                            break;
                        case RtfElementKind.Text:
                            IRtfText rtfText = (IRtfText)element;
                            // Text is HTML-encoded so markup characters stay literal, for example
                            // "a<b" is written as "a&lt;b".
                            builder.Append(System.Net.WebUtility.HtmlEncode(rtfText.Text));

                            break;
                    }
                }

                return builder.ToString();
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);

                return null;
            }
        }

	    private static string ToText(IRtfGroup doc)
	    {
			try
			{
				StringBuilder builder = new StringBuilder();
				foreach (IRtfElement element in doc.Contents)
				{
					switch (element.Kind)
					{
						case RtfElementKind.Tag:
							IRtfTag tag = (IRtfTag)element;

							// Same rules as the HTML converter minus the bold, italic and
							// underline cases, so those tags reach the three-space branch unless
							// their ValueAsText is "item" or "tc".
							if (tag.ToString() == "paragraph")
							{
								builder.Append("<br>");
							}
							else if (tag.ValueAsText == "item")
							{
								builder.Append("<br>");
							}
							else if (tag.ValueAsText != "tc")
							{
								builder.Append("   ");
							}
							break;

						case RtfElementKind.Text:
							IRtfText rtfText = (IRtfText)element;

							// Text is appended without encoding.
							builder.Append(rtfText.Text);
							break;
					}
				}

				return builder.ToString();
			}
			catch (Exception e)
			{
				LogManager.LogDebug(e, false, true);

				return null;
			}
		}

		private static IRtfGroup GetRoot(string source)
        {
            try
            {
                RtfParserListenerStructureBuilder structureBuilder = new RtfParserListenerStructureBuilder();
                IRtfParserListener[] listenerArray1 = new IRtfParserListener[] { structureBuilder };
                RtfParser rtfRarser = new RtfParser(listenerArray1);
                // Stops the parser once the outermost group closes, so anything after it is not
                // read.
                rtfRarser.IgnoreContentAfterRootGroup = true;
                rtfRarser.Parse(new RtfSource(source));
                // A parse error lands in the catch below, and the null it returns is what the
                // public methods treat as a failed parse.
                return structureBuilder.StructureRoot;
            }
            catch (Exception e)
            {
                LogManager.LogDebug(e, false, true);

                return null;
            }
        }
    }
}
