/*
 * Builds an HTML side-by-side diff of two texts. DiffPlex produces the old and new line models,
 * and GenerateHtml renders each side as rows with a line-number gutter. The results are then
 * placed in the caller's template as {0} title1, {1} left HTML, {2} title2 and {3} right HTML.
 */
using DiffPlex;
using DiffPlex.DiffBuilder;
using DiffPlex.DiffBuilder.Model;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Daldevel.RemoteDesktopManager
{
    public static class DiffPlexHelper
    {
        public static string GenerateDiffHtml(string title1, string string1, string title2, string string2, string templateHtml)
        {
            ISideBySideDiffBuilder diffModel = new SideBySideDiffBuilder(new Differ());
            // Null inputs are treated as empty text, so a missing side shows as all insertions or
            // deletions.
            var diff = diffModel.BuildDiffModel(string1 ?? string.Empty, string2 ?? string.Empty);

            string htmlLeftDiff = GenerateHtml(diff.OldText.Lines);
            string htmlRightDiff = GenerateHtml(diff.NewText.Lines);

            // The template goes through string.Format, so any literal braces in it (such as CSS)
            // must be doubled.
            return string.Format(templateHtml, title1, htmlLeftDiff, title2, htmlRightDiff);
        }

        private static void AppendDiffPieceText(StringBuilder sb, DiffPiece line)
        {
            // Empty lines add no text, but their row wrapper is still written by the caller.
            if (sb == null || string.IsNullOrEmpty(line.Text))
            {
                return;
            }

            if (line.Type == ChangeType.Deleted || line.Type == ChangeType.Inserted || line.Type == ChangeType.Unchanged)
            {
                // Encoding happens before the replacements, so the inserted entities are not
                // encoded again. Tabs become em spaces and spaces become non-breaking spaces so
                // indentation survives.
                sb.AppendLine(HttpUtility.HtmlEncode(line.Text).Replace("\t", "&emsp;").Replace(" ", "&nbsp;"));
                return;
            }

            // Other line types, such as imaginary padding lines, get an empty row.
            if (line.Type != ChangeType.Modified)
            {
                return;
            }

            // A modified line is written piece by piece, each piece wrapped in a span classed by
            // its type, for example diff-Inserted. Imaginary pieces are skipped.
            foreach (var diffPiece in line.SubPieces)
            {
                if (diffPiece.Type == ChangeType.Imaginary)
                {
                    continue;
                }

                sb.AppendFormat("<span class=\"diff-{0}\">", diffPiece.Type);
                sb.AppendLine();
                sb.Append(HttpUtility.HtmlEncode(diffPiece.Text).Replace("\t", "&emsp;").Replace(" ", "&nbsp;"));
                sb.AppendLine();
                sb.Append("</span>");
                sb.AppendLine();
            }
        }

        private static string GenerateHtml(List<DiffPiece> diffBlocks)
        {
            var sb = new StringBuilder();
            sb.AppendLine("<div style=\"white-space:pre-wrap;\">");
            sb.AppendLine("<div>");
            diffBlocks.ForEach(WriteDiffPieceHtml);
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");

            return sb.ToString();

            // This local function captures sb, which lets List.ForEach write every line into the
            // same builder.
            void WriteDiffPieceHtml(DiffPiece line)
            {
                sb.AppendLine("<div style=\"display: flex; align-items: flex-start;\">");
                // A line without a position gets a non-breaking space, so the gutter keeps its
                // width.
                sb.AppendFormat("<small style=\"width:30px; display:inline-block; text-align:right; margin-right:10px; color: gray;\">{0}</small>", line.Position == null ? "&nbsp;" : line.Position.ToString());
                sb.AppendLine();
                // The row class comes from the enum name, for example diff-Deleted-line.
                sb.AppendFormat("<span class=\"diff-{0}-line\">", line.Type);
                sb.AppendLine();
                sb.AppendLine("<div style=\"display: flex; flex: 1 0 0; max-width: 100%;\">");
                AppendDiffPieceText(sb, line);
                sb.AppendLine("</div>");
                sb.AppendLine("</span>");
                sb.AppendLine("</div>");
            }
        }
    }
}
