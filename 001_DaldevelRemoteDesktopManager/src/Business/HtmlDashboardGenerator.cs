/*
 * Turns a dashboard definition object into a complete HTML page string, written through an
 * HtmlWriter into a memory stream and decoded as UTF-8. Generate writes the head (meta tags, then
 * a theme stylesheet from embedded resources, then fixed base CSS) and the body: warning banners,
 * an optional header, then each row of panels. Each panel is dispatched by its runtime type to a
 * simple, list or pie-chart renderer. Interactive elements are anchors whose URLs come from
 * ProtocolHandlerManager actions (save, refresh, sort change, hide or close warning).
 * ThemeManager.Theme picks dark or light colours in both the stylesheet and the pie charts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.Utils;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Builds the HTML code for the dashboard page
    /// </summary>
    public class HtmlDashboardGenerator
    {
        /// <summary>
        /// Main method of the class that receive definition (as a C# object) and create HTML markup for it
        /// </summary>
        public string Generate(Business.HtmlDashboardDefinition definition, bool showHeader)
        {
            // The title is HTML-encoded once here and written back into the definition, which is
            // why GenerateBodyHeader later writes Title without encoding it again. A null
            // definition skips this and still yields a page with only a head.
            if (definition != null)
            {
                if (definition.Title != null)
                {
                    definition.Title = EncodeHtml(definition.Title);
                }
            }

            // The bytes are read only after the writer's using block has ended.
            // MemoryStream.ToArray still returns the contents even if the stream was closed by
            // then.
            using (MemoryStream ms = new MemoryStream())
            {
                using (var writer = new Business.HtmlWriter(ms, ' ', 2))
                {
                    // The head must come before the body inside the html tag; a null definition
                    // makes GenerateBody return at once, leaving html with a head only.
                    using (writer.PushTag("html"))
                    {
                        GenerateHead(writer);
                        GenerateBody(writer, definition, showHeader);
                    }
                }
                // Decoding as UTF-8 matches the charset meta tag written in GenerateHeadMeta.
                return System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        /// <summary>
        /// Wraps WebUtility.HtmlEncode so that text values, for example "a&lt;b &amp; c", come out
        /// as "a&amp;lt;b &amp;amp; c" and cannot open tags in the page.
        /// </summary>
        private static string EncodeHtml(string value)
        {
            return WebUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Loads an embedded text resource by its full manifest name. Any exception is swallowed
        /// and an empty string is returned, so a missing stylesheet produces an empty style block
        /// rather than a failed page.
        /// </summary>
        private static string GetManifestHtmlRaw(string resourceName)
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

        /// <summary>
        /// Formats with the invariant culture so CSS numbers always use a dot; 12.5f becomes "12.5"
        /// even on a locale that would write "12,5", which CSS would reject.
        /// </summary>
        private static string ClrFloatToXmlString(float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the body only for a non-null definition: warning banners first, then the content
        /// table holding the optional header and one section per row.
        /// </summary>
        private void GenerateBody(HtmlWriter writer, HtmlDashboardDefinition definition, bool showHeader)
        {
            if (definition == null)
            {
                return;
            }

            using (writer.PushTag("body"))
            {
                // A null Warnings collection is treated as empty; null entries and warnings whose
                // Id the user has hidden are skipped.
                foreach (var warning in definition.Warnings ?? Array.Empty<DashboardWarning>())
                {
                    if (warning != null && !DashboardWarningManager.WarningIsHidden(warning.Id))
                    {
                        GenerateBodyWarning(writer, warning);
                    }
                }
                using (writer.PushTag("div", null, "rdm-content"))
                using (writer.PushTag("div", null, "table"))
                {

                    if (showHeader)
                    {
                        GenerateBodyHeader(writer, definition);
                    }

                    foreach (var row in definition.Rows)
                    {
                        GenerateBodyRow(writer, row);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the dark stylesheet only when the theme is Dark; every other theme value gets the
        /// light one.
        /// </summary>
        private void GenerateHeadThemeStyle(HtmlWriter writer)
        {
            using (writer.PushTag("style", "dashboardStyle"))
            {
                if (ThemeManager.Theme == Theme.Dark)
                {
                    writer.WriteLine(GetManifestHtmlRaw("Daldevel.RemoteDesktopManager.Business.Html.dashboard-dark.css"));
                }
                else
                {
                    writer.WriteLine(GetManifestHtmlRaw("Daldevel.RemoteDesktopManager.Business.Html.dashboard-light.css"));
                }
            }
        }

        /// <summary>
        /// Writes a link around the given content
        /// </summary>
        private void GenerateBodyImage(HtmlWriter writer, string url, string iconSvg)
        {
            // The URL is HTML-encoded for the attribute, but iconSvg is inserted as markup so SVG
            // icons and label text render as given.
            writer.WriteLine($"<a href=\"{EncodeHtml(url)}\">{iconSvg}</a>");
        }

        /// <summary>
        /// Fixed rules written after the theme stylesheet; for selectors of equal specificity the
        /// later rules here take precedence. They hide the drop-right button and column buttons and
        /// lay out warning banners and the sort menu.
        /// </summary>
        private void GenerateHeadBaseStyle(HtmlWriter writer)
        {
            using (writer.PushTag("style", "dashboardStyle"))
            {
                using (writer.PushIndent("#dropRightbtn {", "}"))
                {
                    writer.WriteLine("display: none;");
                }
                using (writer.PushIndent(".colButton {", "}"))
                {
                    writer.WriteLine("display: none;");
                }
                using (writer.PushIndent(".bannerWarning {", "}"))
                {
                    writer.WriteLine("border-left: 4px solid red;");
                    writer.WriteLine("padding: 20px;");
                    writer.WriteLine("display: flex;");
                }
                using (writer.PushIndent(".sortingContainer {", "}"))
                {
                    writer.WriteLine("display: flex;");
                    writer.WriteLine("flex-direction: row-reverse;");
                }
                using (writer.PushIndent(".sortingSelectionBox {", "}"))
                {
                    writer.WriteLine("z-index: 1;");
                    writer.WriteLine("position: absolute;");
                    writer.WriteLine("display: none;");
                    writer.WriteLine("min-width: 160px;");
                    writer.WriteLine("box-shadow: 0px 8px 16px 0px rgba(0, 0, 0, 0.2);");
                    writer.WriteLine("padding: 8px;");
                }
            }
        }

        /// <summary>
        /// Renders one warning banner: the message, at most one action link, an optional hide link,
        /// and a close icon.
        /// </summary>
        private void GenerateBodyWarning(HtmlWriter writer, DashboardWarning value)
        {
            using (writer.PushTag("div", null, "bannerWarning"))
            {
                using (writer.PushTag("div", null, "row justify-content-md-center"))
                {
                    using (writer.PushTag("div", null, "col-md-8"))
                    {
                        // The message is written as markup, without HTML encoding.
                        writer.WriteLine(value.Message);
                    }
                    using (writer.PushTag("div", null, "col-md"))
                    {
                        // Only the first action button is shown; an empty ActionButtons collection
                        // leaves this column empty.
                        ActionButton s = value.ActionButtons.FirstOrDefault();
                        if (s != null)
                        {
                            this.GenerateBodyImage(writer, s.Url, s.LinkMessage);
                        }
                    }
                    using (writer.PushTag("div", null, "col-md"))
                    {
                        // Both the hide and close links pass the warning Id to the protocol
                        // handler, so a blank Id suppresses them. The hide link also needs
                        // DisableHideWarning to be false.
                        if (!string.IsNullOrWhiteSpace(value.Id))
                        {
                            if (!value.DisableHideWarning)
                                GenerateBodyImage(writer, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DashboardHideWarning, value.Id), UIResources.lblDontShowThisMessageAgain);
                        }
                    }
                }
                // This column sits outside the row div, as a direct child of the banner, so the
                // close icon is laid out beside the row.
                using (writer.PushTag("div", null, "col-md-1"))
                {
                    if (!string.IsNullOrWhiteSpace(value.Id))
                    {
                        GenerateBodyImage(writer, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DashboardCloseWarning, value.Id), ImageResources.GetSvgRaw(SvgNames.Delete, ImagePaletteType.TextForeColor));
                    }
                }
            }
        }

        /// <summary>
        /// Placeholder shown in a list panel with no values: a white information icon and the
        /// nothing-to-show label inside a single table cell.
        /// </summary>
        private void GenerateBodyBlankTable(HtmlWriter writer)
        {
            using (writer.PushTag("div", null, "tr"))
            using (writer.PushTag("div", null, "td"))
            {
                var svgPicture = ImageResources.GetSvgRaw(SvgNames.Information, "#FFFFFF");
                using (writer.PushTag("div", null, "noDbImg"))
                {
                    writer.WriteLine(svgPicture);
                }
                using (writer.PushTag("div", null, "noDbTxt"))
                using (writer.PushTag("div", null, "commonLabel"))
                {
                    writer.WriteLine(UIResources.lblNothingToShow);
                }
            }
        }

        /// <summary>
        /// Order inside head: meta tags, theme stylesheet, then base stylesheet, so the base rules
        /// follow the theme ones.
        /// </summary>
        private void GenerateHead(HtmlWriter writer)
        {
            using (writer.PushTag("head"))
            {
                GenerateHeadMeta(writer);
                GenerateHeadThemeStyle(writer);
                GenerateHeadBaseStyle(writer);
            }
        }

        /// <summary>
        /// Writes the header row: the title cell, then a group holding the save and refresh links,
        /// whose actions take no argument.
        /// </summary>
        private void GenerateBodyHeader(HtmlWriter writer, HtmlDashboardDefinition definition)
        {
            using (writer.PushTag("div", null, "thead"))
            using (writer.PushTag("div", null, "tr"))
            {
                // Title here is already HTML-encoded by Generate; a null or empty title falls back
                // to the localized dashboard label.
                if (string.IsNullOrEmpty(definition.Title))
                {
                    writer.WriteLine("<th>" + UIResources.lblDashboard + "</th>");
                }
                else
                {
                    writer.WriteLine("<th>" + definition.Title + "</th>");
                }

                using (writer.PushTag("div"))
                {
                    var svg = ImageResources.GetSvgRaw(SvgNames.SaveAs, "#FFFFFF");
                    GenerateBodyImage(writer, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DashboardSave, null), svg);

                    svg = ImageResources.GetSvgRaw(SvgNames.Refresh, "#FFFFFF");
                    GenerateBodyImage(writer, ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DashboardRefresh, null), svg);
                }
            }
        }

        /// <summary>
        /// List table data panel generation
        /// </summary>
        private void GenerateBodyListPanel(HtmlWriter writer, HtmlDashboardListPanel panel)
        {
            // Panels with no values get the blank-table placeholder instead of an empty list.
            if (panel.Values.Any())
            {
                using (writer.PushTag("div", null, "panelBody"))
                using (writer.PushTag("div", null, "tableContainer"))
                {
                    for (var i = 0; i < panel.Values.Count; i++)
                    {
                        var value = panel.Values[i];
                        using (writer.PushTag("div", null, "panelRow"))
                        {
                            // An optional wrapper opened by hand instead of with using, because it
                            // must close before the drop-down container below. It then encloses
                            // the image, text, approval links and arrow but not that container.
                            IDisposable columnContext = null;

                            // A URL takes precedence over a drop-down for the wrapper; a value
                            // with both still renders the drop-down arrow and container below.
                            if (!String.IsNullOrEmpty(value.Url))
                            {
                                columnContext = writer.PushTag("div", $"linkHref \"" + value.Url + "\"");
                            }
                            else if (!String.IsNullOrEmpty(value.DropDown))
                            {
                                // The row index i ties this drop-down to its arrow and container;
                                // for row 2 the names are dropDown2, lineDropDown2 and
                                // dropDownContainer2.
                                columnContext = writer.PushTag("div", $"linkHref \"dropDown{i}");
                            }

                            using (writer.PushTag("div", null, "panelRowImage"))
                            {
                                // The image is written as raw markup, unlike the title, details
                                // and value texts, which are encoded.
                                if (!String.IsNullOrEmpty(value.Image))
                                    using (writer.PushTag("div", null, "panelRowImageInner"))
                                        writer.WriteLine(value.Image ?? "");

                                using (writer.PushTag("div", null, "panelRowText"))
                                {
                                    using (writer.PushTag("div", null, "panelRowTextTitle"))
                                    {
                                        writer.WriteLine("<span class=\"panelRowTitle\">" + EncodeHtml(value.Title) + "</span>");
                                        writer.WriteLine("<span class=\"panelRowDetails\">" + EncodeHtml(value.Details) + "</span>");
                                    }
                                    using (writer.PushTag("div", null, "panelRowTextValue"))
                                    {
                                        writer.WriteLine("<span class=\"panelRowTitle\">" + EncodeHtml(value.Value) + "</span>");
                                        writer.WriteLine("<br/>");
                                    }
                                }

                                // Approval links are a panel-wide switch, so with
                                // ShowApprovalLinks set every row gets both approve and deny
                                // links, each from its own URL and image.
                                if (panel.ShowApprovalLinks)
                                {
                                    using (writer.PushTag("div", null))
                                    {
                                        GenerateBodyImage(writer, value.ApproveUrl, value.ApproveImage);
                                        GenerateBodyImage(writer, value.DenyUrl, value.DenyImage);
                                    }
                                }
                                if (!String.IsNullOrEmpty(value.DropDown))
                                {
                                    using (writer.PushTag("div", $"lineDropDown{i}", $"panelRowDropDown hide"))
                                    {
                                        writer.WriteLine(ImageResources.GetSvgRaw(SvgNames.ArrowDownMedium, ThemeManager.TextForeColor) ?? "");
                                    }
                                }
                            }

                            // Closing here, after the image block has closed, keeps the tags
                            // nested: the wrapper was opened before that block, so it must close
                            // after it.
                            columnContext?.Dispose();
                            // The drop-down text is written in its own container after the
                            // wrapper, with an information icon in the theme's info colour.
                            if (!String.IsNullOrEmpty(value.DropDown))
                            {
                                using (writer.PushTag("div", $"dropDownContainer{i}", $"dropDownContainer"))
                                {
                                    using (writer.PushTag("div", null, $"infoImg"))
                                    {
                                        writer.WriteLine(ImageResources.GetSvgRaw(SvgNames.Information, ThemeManager.InfoForeColor));
                                    }
                                    writer.WriteLine("<span class=\"panelRowTitle\">" + EncodeHtml(value.DropDown) + "</span>");
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                GenerateBodyBlankTable(writer);
            }
        }

        private void GenerateHeadMeta(HtmlWriter writer)
        {
            writer.WriteLine(@"<meta charset=""UTF-8"">");
            writer.WriteLine(@"<meta http-equiv=""X-UA-Compatible"" content=""IE=edge"">");
            writer.WriteLine(@"<meta name=""viewport"" content=""width=device-width, initial-scale=1"">");
        }

        /// <summary>
        /// Renders one panel: an outer div whose class depends on the panel type, a header with
        /// title, optional sort menu and optional link, then type-specific content. Invisible
        /// panels produce no output at all.
        /// </summary>
        private void GenerateBodyPanel(HtmlWriter writer, HtmlDashboardPanel panel)
        {
            if (!panel.Visible)
                return;

            string classValue;

            // Pattern cases are tried in order and the first match wins; a type matching no case
            // gets the plain listPanel class.
            switch (panel)
            {
                case HtmlDashboardSimplePanel simplePanel:
                    classValue = "simplePanel";
                    break;

                case HtmlDashboardPieChartSmallPanel smallPanel:
                    classValue = "pieChartSmallPanel";
                    break;

                case HtmlDashboardListPanel listPanel:
                    // A full-size list panel gets an extra class so the stylesheet can widen it.
                    classValue = (listPanel != null && listPanel.FullSize) ? "listPanel fullSizeListPanel" : "listPanel";
                    break;

                default:
                    classValue = "listPanel";
                    break;
            }

            using (writer.PushTag("div", null, classValue))
            using (writer.PushTag("div", null, "panelBackground"))
            {
                using (writer.PushTag("div", null, "panelHeader"))
                using (writer.PushTag("div", null, "topPanel"))
                {
                    writer.WriteLine("<span class=\"panelHeaderTitle\">" + EncodeHtml(panel.Title) + "</span>");
                    using (writer.PushTag("div", "linkHref"))
                    {
                        var name = panel as HtmlDashboardListPanel;
                        if (name != null)
                        {
                            // The sort menu appears only for list panels with a non-empty
                            // SortingOptions array.
                            if (!ArrayUtils.IsNullOrEmpty(name.SortingOptions))
                            {
                                using (writer.PushTag("div", "sortingContainer", null))
                                {
                                    writer.WriteLine("<div><img class=\"contextMenuButtonImage\" src=\"\" width 16 height = 16></div><div class=\"commonLabel\">" + UIResources.lblSortBy + "</div>");
                                    using (writer.PushTag("span", "sortingSelectionBox", "sortingSelection"))
                                    {
                                        // Each option links to a sort-change action carrying its
                                        // index as text. The option whose index equals the saved
                                        // sort order (cast to int) is marked selectedSorting; a
                                        // saved value of 1 highlights the second option.
                                        for (int i = 0; i < name.SortingOptions.Length; i++)
                                        {
                                            string linkHref = "href=\"" + ProtocolHandlerManager.GenerateUriAction(ProtocolHandlerAction.DashboardSortChange, i.ToString()) + "\"";
                                            if ((int)ApplicationSettings.Instance.SecurityDashboardSortOrder == i)
                                            {
                                                linkHref += " class=\"selectedSorting\"";
                                            }
                                            writer.WriteLine("<a " + linkHref + ">" + EncodeHtml(name.SortingOptions[i]) + "</a>");
                                        }
                                    }
                                }
                            }

                        }
                        // A panel URL adds a link icon: the panel's own SVG if it has one,
                        // otherwise a white external-link icon.
                        if (!String.IsNullOrEmpty(panel.Url))
                        {
                            using (writer.PushTag("div"))
                            {
                                this.GenerateBodyImage(writer, panel.Url, String.IsNullOrEmpty(panel.Svg) ? ImageResources.GetSvgRaw(SvgNames.LinkExternal, "#FFFFFF") : panel.Svg);
                            }
                        }
                    }
                }
                using (writer.PushTag("div", null, "panelContent"))
                using (writer.PushTag("div", null, "panelBodyContent"))
                {
                    // This switch orders the types differently from the class switch above. For an
                    // unhandled type, return leaves the content empty, and the using blocks still
                    // close every open tag.
                    switch (panel)
                    {
                        case HtmlDashboardSimplePanel simplePanel:
                            GenerateBodySimplePanel(writer, simplePanel);
                            break;

                        case HtmlDashboardPieChartPanel pieChartPanel:
                            GenerateBodyPieChartPanel(writer, pieChartPanel);
                            break;

                        case HtmlDashboardListPanel listPanel:
                            GenerateBodyListPanel(writer, listPanel);
                            break;
                        case HtmlDashboardPieChartSmallPanel pieChartSmallPanel:
                            GenerateBodyPieChartSmallPanel(writer, pieChartSmallPanel);
                            break;

                        default:
                            return;
                    }
                }
            }
        }

        /// <summary>
        /// Pie char panel generating (top panels displaying value as a color coded chart)
        /// </summary>
        private void GenerateBodyPieChartPanel(HtmlWriter writer, HtmlDashboardPieChartPanel panel)
        {
            using (writer.PushTag("div", null, "circleProgress"))
            using (writer.PushTag("div", null, "display"))
            {
                using (writer.PushTag("div", null, "leftHalfContainer"))
                {
                    string whiteBackground;

                    // Colour for the unfilled part of each slice: dark grey on the dark theme,
                    // light grey otherwise.
                    if (ThemeManager.Theme == Theme.Dark)
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(59, 59, 59));
                    }
                    else
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(215, 215, 215));
                    }

                    // currentX is never changed, so each slice's position is driven only by the
                    // running total in startingValue.
                    float currentX = 0;
                    float startingValue = 0;

                    // DRAW LEFTHALF
                    foreach (var top in panel.Values)
                    {
                        // Percent is a fraction; 0.25 becomes 25. For slices 0.25 then 0.40: the
                        // first sits at position 0, the second at 100 - 25 = 75, and a third at
                        // 100 - 65 = 35.
                        float adjustedValue = top.Percent * 100f;
                        float _startingValue = 0f;
                        if (startingValue.Equals(0))
                        {
                            _startingValue = currentX;
                        }
                        else
                        {
                            _startingValue = (100f - startingValue) + currentX;
                        }

                        // Each slice has its colour from 0deg to its percentage and the background
                        // from 100 minus that percentage to 100%; for 25 that is colour to 25% and
                        // grey from 75%. All numbers go through ClrFloatToXmlString so they keep a
                        // dot separator.
                        writer.WriteLine($"<div style=\"background: conic-gradient({Drawing.ColorTranslator.ToHtml(top.Color)} 0deg {ClrFloatToXmlString(adjustedValue)}%, {whiteBackground} {ClrFloatToXmlString(100f - adjustedValue)}% 100%) {ClrFloatToXmlString(_startingValue)}% 0 0/50% 45% no-repeat;\" class=\"leftHalf\"></div>");

                        // Advances the running total that sets where the next slice is positioned.
                        startingValue += top.Percent * 100f;
                    }
                }

                using (writer.PushTag("div", null, "pieChart"))
                using (writer.PushTag("div", null, "pieChartCanvas"))
                {
                    foreach (var top in panel.Values)
                    {
                        // One legend entry per value, with the slice colour as its background and
                        // the encoded name as its text.
                        writer.WriteLine("<div class=\"pieChartUnit\" style=\"background-color: " + Drawing.ColorTranslator.ToHtml(top.Color) + "\">" + EncodeHtml(top.Name) +"</div>");
                    }
                }
            }
        }

        /// <summary>
        /// Pie chart generating (smaller pie chart for panels)
        /// </summary>
        private void GenerateBodyPieChartSmallPanel(HtmlWriter writer, HtmlDashboardPieChartSmallPanel panel)
        {
            using (writer.PushTag("div", null, "circleProgress"))
            using (writer.PushTag("div", null, "display"))
            {
                using (writer.PushTag("div", null, "leftHalfContainer"))
                {
                    string whiteBackground;

                    if (ThemeManager.Theme == Theme.Dark)
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(32, 32, 32));
                    }
                    else
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(215, 215, 215));
                    }

                    float currentX = 0;
                    float startingValue = 0;

                    // DRAW LEFTHALF
                    foreach (var top in panel.Values)
                    {
                        float adjustedValue = top.Percent * 100f;
                        float _startingValue = 0f;
                        if (startingValue.Equals(0))
                        {
                            _startingValue = currentX;
                        }
                        else
                        {
                            _startingValue = (100f - startingValue) + currentX;
                        }

                        writer.WriteLine($"<div style=\"background: conic-gradient({Drawing.ColorTranslator.ToHtml(top.Color)} 0deg {ClrFloatToXmlString(adjustedValue)}%, {whiteBackground} {ClrFloatToXmlString(100f - adjustedValue)}% 100%) {ClrFloatToXmlString(_startingValue)}% 0 0/50% 100% no-repeat;\" class=\"leftHalf\"></div>");

                        startingValue += top.Percent * 100f;
                    }

                    // Colour for the overlay below: two near-identical light greys, chosen by
                    // theme.
                    if (ThemeManager.Theme == Theme.Dark)
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(216, 216, 216));
                    }
                    else
                    {
                        whiteBackground = Drawing.ColorTranslator.ToHtml(Drawing.Color.FromArgb(217, 217, 217));
                    }
                    // Score is inserted as a percentage; a Score of 70 gives stops at 70% and 30%.
                    writer.WriteLine($"<div style=\"background: conic-gradient({whiteBackground} 0deg {panel.Score}%, {whiteBackground} {100 - panel.Score}% 100%) 0 0/50% 50% scroll no-repeat padding-box;\" class=\"bottomRight\"></div>");
                }

                using (writer.PushTag("div", null, "pieChart"))
                using (writer.PushTag("div", null, "pieChartCanvas"))
                {
                    foreach (var top in panel.Values)
                    {
                        writer.WriteLine("<div class=\"pieChartUnit\" style=\"background-color: " + Drawing.ColorTranslator.ToHtml(top.Color) + "\">" + EncodeHtml(top.Name) + "</div>");
                    }
                }
            }
        }

        /// <summary>
        /// Each row becomes a section whose container lists its panels in order; invisible panels
        /// add nothing.
        /// </summary>
        private void GenerateBodyRow(HtmlWriter writer, HtmlDashboardRow row)
        {
            using (writer.PushTag("section", null, "dashboardRow"))
            using (writer.PushTag("div", "rowPanels", "rowPanelsContainer"))
            {
                foreach (var panel in row.Panels)
                {
                    GenerateBodyPanel(writer, panel);
                }
            }
        }

        /// <summary>
        /// Generates the HTML code for a simple panel
        /// </summary>
        private void GenerateBodySimplePanel(HtmlWriter writer, HtmlDashboardSimplePanel panel)
        {
            string svgPicture;
            // Hex colour from the RGB channels only, alpha dropped; Color.FromArgb(255, 128, 0)
            // becomes "#FF8000". It colours both the fallback icon and the value text.
            string individualColorCode = $"#{panel.Color.R:X2}{panel.Color.G:X2}{panel.Color.B:X2}";

            using (writer.PushTag("div", null, "simplePanelContainer"))
            using (writer.PushTag("div", null, "simplePanelIcon"))
            {
                // A built-in SVG is tried first, then a custom SVG by the same name with the hex
                // colour. If both return null or empty, no icon div is written.
                if (!string.IsNullOrEmpty(panel.SvgIconName))
                {
                    svgPicture = ImageResources.GetSvgRaw(panel.SvgIconName, panel.Color);
                    if (string.IsNullOrEmpty(svgPicture))
                    {
                        svgPicture = ImageResources.GetCustomSvgRaw(panel.SvgIconName, individualColorCode);
                    }

                    if (!string.IsNullOrEmpty(svgPicture))
                    {
                        // For the panel whose title matches the overdue-tasks label, one colour
                        // code inside the SVG markup is replaced with grey #7F7F7F.
                        if (string.Equals(panel.Title, UIResources.gbOverdueTasks))
                        {
                            svgPicture = svgPicture.Replace("#d2232a", "#7F7F7F");
                        }

                        using (writer.PushTag("div", null, "tabImage viewTroubleParam ImgCenter"))
                        {
                            writer.WriteLine(svgPicture);
                        }
                    }
                }

                using (writer.PushTag("div", null, "simplePanelText"))
                {
                    IDisposable columnContext = null;

                    // Only the value text is wrapped in the link container; it is closed before
                    // the details so the details are not part of the link.
                    if (!String.IsNullOrEmpty(panel.Url))
                    {
                        columnContext = writer.PushTag("div", $"linkHref \"" + panel.Url + "\"");
                    }

                    writer.WriteLine("<span class=\"simplePanelBoldText simplePanelFormat colorTextValue\" style=\"color: " + individualColorCode + "\">" + EncodeHtml(panel.Value) + "</span>");

                    columnContext?.Dispose();

                    // Details are optional and shown in smaller text only when non-empty.
                    if (!String.IsNullOrEmpty(panel.Details))
                    {
                        writer.WriteLine("<span class=\"simplePanelLittleText simplePanelFormat\">" + EncodeHtml(panel.Details) + "</span>");
                    }
                }
            }
        }
    }
}
