/*
 * Builds a standalone HTML inventory report from an InventorySystemInformation object.
 * GetSystemInformationHtml fills three StringBuilders. One holds icon CSS, made by
 * GetDefaultHtmlStyle with each image embedded as base64. One holds the body, made by a fixed
 * series of section writers. The last wraps both into the final document. Most sections list an
 * object's public properties by reflection, label each one through GetDisplayName and format its
 * value through GetValueDisplay. GetValueDisplay reads the property's InventoryAttribute for
 * hiding, suffix, enum and size formatting. The only shared state is the body StringBuilder passed
 * down. The operating-system section also rewrites several memory fields on the input object
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Reflection;
using System.Text;
using System.Linq;
using System.Net;
using Daldevel.RemoteDesktopManager.Business;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Properties;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// Stateless static helper. Every private writer appends to a caller-supplied StringBuilder, so
    /// the order of calls decides the order of sections in the page.
    /// </summary>
    public static class InventoryManager
    {
        /// <summary>
        /// Returns two CSS rules for one icon class: an img rule and a ".{name}.list-icon-image"
        /// rule whose background is the image as an inline PNG data URI. For htmlStyleName
        /// "sectionDriveImg" it yields "img.sectionDriveImg" and
        /// ".sectionDriveImg.list-icon-image". A section div whose classes are "sectionDriveImg
        /// list-icon-image" picks up the second rule.
        /// </summary>
        public static string GetDefaultHtmlStyle(Daldevel.Drawing.Image largeImage, string htmlStyleName)
        {
            // Doubled braces survive string.Format as literal CSS braces. {0} takes the class name
            // and {1} takes the base64 PNG text.
            const string defaultHtmlStyle = @"
                /* Image Classes */              

                img.{0} {{
                    float:left;
                    height:60px;
                    width:60px;
                }}      

                .{0}.list-icon-image {{ 
                    background: url(""data:image/png;base64,{1}"") center no-repeat;
                    height: 60px;
                    width: 60px;
                    background-size: 100%;
                }}
            ";

            // The image is scaled to 60x60 to match the fixed CSS height and width below.
            var image = ImageUtilsService.ResizeImage(largeImage, 60, 60);

            // When resizing yields no image, an empty string is returned and that icon class
            // simply has no style.
            if (image != null)
            {
                return string.Format(defaultHtmlStyle, htmlStyleName, ImageUtilsService.ImageToBase64(image, ImageFormat.Png));
            }

            return string.Empty;
        }

        /// <summary>
        /// Entry point that returns the whole HTML page as one string, or an empty string for a
        /// null input. The CSS and body are built in separate builders because the head must
        /// precede the body, yet both are only complete at the end.
        /// </summary>
        public static string GetSystemInformationHtml(InventorySystemInformation remoteSystemInformation, string title)
        {
            if (remoteSystemInformation == null)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            StringBuilder sbContent = new StringBuilder();
            StringBuilder sbCss = new StringBuilder();

            // Starts the icon CSS on a fresh line, so the first generated rule does not join the
            // last line of the embedded stylesheet appended before it.
            sbCss.AppendLine(string.Empty);

            // Each class name registered here must match the imageName passed to a section writer,
            // or that section's icon div gets no background.
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionHardwareLarge, "sectionHardwareImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionNetworkLarge, "sectionNetworkImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionDriveLarge, "sectionDriveImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionUserLarge, "sectionUserImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionSerialLarge, "sectionSerialImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionSerialLarge, "sectionSerial2Img"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.RibbonPrinterLarge, "printersImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionProcessorLarge, "sectionProcessorImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.RibbonKeyboardRedirectLarge, "sectionKeyboardImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionVideoLarge, "sectionVideoLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionSoundLarge, "sectionSoundLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionMemoryLarge, "sectionMemoryLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionSerialLarge, "sectionMotherboardLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionDesktopSizeLarge, "sectionBiosLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.RibbonShareLarge, "sectionShareLargeImg"));
            sbCss.AppendLine(InventoryManager.GetDefaultHtmlStyle(ImageResources.SectionStartUpLarge, "sectionStartUpLargeImg"));

            sbContent.AppendLine("<div class=\"list\">");
            sbContent.AppendLine("<table class=\"list-root\">");
            sbContent.AppendLine("<table class=\"list-content\">");

            // The timestamp uses the "g" format, the current culture's short date plus short time.
            sbContent.AppendLine($"{title}<br /><span class=\"information\">{DateTime.Now.ToString("g")}</span>");

            sbContent.AppendLine("</div>");

            // The hardware block is written only when at least one of these seven members is
            // non-null. System, Bios and Motherboards are not in this test, so if only they are
            // present the hardware section is skipped.
            if (remoteSystemInformation.OperatingSystem != null || remoteSystemInformation.Processors != null || remoteSystemInformation.Memory != null || 
                remoteSystemInformation.CDRoms != null || remoteSystemInformation.SoundDevice != null || remoteSystemInformation.Videos != null || remoteSystemInformation.Monitors != null)
            {
                // Writes the combined system, BIOS, OS and motherboard section first, ahead of the
                // per-array sections.
                ProcessComputerSystemHardware(remoteSystemInformation, sbContent);

                // Array covariance lets a typed array of reference-type items be held as object[].
                // DisplayArrayInformationAsList reads its items only through reflection.
                object[] remoteInformations = remoteSystemInformation.Processors;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbProcessor, "Name", "sectionProcessorImg", "list-icon-image");

                remoteInformations = remoteSystemInformation.Memory;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbMemory, "Name", "sectionMemoryLargeImg", "list-icon-image");

                remoteInformations = remoteSystemInformation.CDRoms;
                // Grouped mode gives every CD-ROM its own table with a separator line. List mode,
                // used for processors and memory, puts all items in one table.
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbCDRom, "Name", "sectionDriveImg", "list-icon-image", DisplayMode.Grouped);

                remoteInformations = remoteSystemInformation.SoundDevice;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbSound, "Name", "sectionSoundLargeImg", "list-icon-image");

                remoteInformations = remoteSystemInformation.Videos;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbVideo, "Name", "sectionVideoLargeImg", "list-icon-image");

                remoteInformations = remoteSystemInformation.Monitors;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbMonitors, "Name", "sectionVideoSmallImg", "list-icon-image");

                // Keyboards, pointing devices and other devices follow the hardware arrays inside
                // the same conditional block.
                ProcessComputerSystemDevices(remoteSystemInformation, sbContent);
            }

            if (remoteSystemInformation.LogicalDrives != null)
            {
                object[] remoteInformations = remoteSystemInformation.LogicalDrives;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbLogicalDrives, "Name", "sectionDriveImg", "list-icon-image", DisplayMode.Grouped);
            }

            if (remoteSystemInformation.NetworkAdapters != null)
            {
                object[] remoteInformations = remoteSystemInformation.NetworkAdapters;
                // Network adapters are headed by their Description value rather than Name. That
                // property is also left out of the adapter's detail rows.
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbNetworkAdapters, "Description", "sectionNetworkImg", "list-icon-image", DisplayMode.Grouped);
            }

            if (remoteSystemInformation.Shares != null)
            {
                object[] remoteInformations = remoteSystemInformation.Shares;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.lblShares, "Name", "sectionShareLargeImg", "list-icon-image", DisplayMode.Grouped);
            }

            if (remoteSystemInformation.Printers != null)
            {
                // Printers get their own writer, which always uses one separator per printer and
                // an encoded Name header.
                ProcessPrintersInformation(remoteSystemInformation, sbContent);
            }

            if (remoteSystemInformation.LocalAccounts != null)
            {
                object[] remoteInformations = remoteSystemInformation.LocalAccounts;
                DisplayArrayInformationAsList(remoteInformations, sbContent, UIResources.gbLocalAccounts, "Name", "sectionUserImg", "list-icon-image", DisplayMode.Grouped);
            }

            if (remoteSystemInformation.Products != null)
            {
                // Products and hotfixes use column layouts with an expandable details cell, not
                // the name/value rows of the other sections.
                ProcessSoftwareInformation(remoteSystemInformation, sbContent);
            }

            if (remoteSystemInformation.QuickFixEngineerings != null)
            {
                ProcessQuickFixEngineeringInformation(remoteSystemInformation, sbContent);
            }

            sbContent.AppendLine("</div>");

            sb.AppendLine("<!doctype html>");
            sb.AppendLine("<html lang=\"en\">");
            sb.AppendLine("<head>");
            sb.AppendLine("<meta charset=\"utf-8\"><meta content=\"width=device-width, initial-scale=1.0\" name=\"viewport\" />");
            sb.AppendFormat("<title>{0}</title>", title);
            sb.AppendLine();
            sb.AppendLine("<style type=\"text/css\">");
            // The base stylesheet is read from the embedded "inventory.css" text first. The icon
            // rules are appended after it, so at equal specificity they win in the cascade.
            sb.Append(ManifestManager.GetText("inventory.css"));
            sb.Append(sbCss);
            sb.AppendLine("</style>");
            sb.AppendLine();
            sb.AppendLine("</head><body>");
            sb.Append(sbContent);
            sb.AppendLine("</body></html>");
            return sb.ToString();
        }

        #region Private Methods

        /// <summary>
        /// Adds one "&lt;p&gt;&lt;b&gt;title&lt;/b&gt; : value&lt;/p&gt;" paragraph to a running
        /// HTML fragment, or returns the fragment unchanged when the value is null or empty. The
        /// value is HTML-encoded and the title is not. For example ("", "Status", "OK") gives
        /// "&lt;p&gt;&lt;b&gt;Status&lt;/b&gt; : OK&lt;/p&gt;", and a later call with a null value
        /// leaves that unchanged.
        /// </summary>
        private static string AppendNewLineIfNecessary(string existingString, string newTitle, string newValue)
        {
            if (string.IsNullOrEmpty(newValue))
                return existingString;

            // Normalises a null fragment to empty before concatenation, so the first paragraph is
            // appended to an empty string.
            if (string.IsNullOrEmpty(existingString))
            {
                existingString = string.Empty;
            }

            existingString += string.Format("<p><b>{0}</b> : {1}</p>", newTitle, WebUtility.HtmlEncode(newValue));
            return existingString;
        }

        /// <summary>
        /// Writes a BIOS subheader row and then one name/value row per public property of the Bios
        /// object. A property is dropped when its label or formatted value is blank. That includes
        /// properties marked Hide, for which GetValueDisplay returns null.
        /// </summary>
        private static void ProcessBiosInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.Bios == null)
                return;

            sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbBios));

            var properties = remoteSystemInformation.Bios.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo propertyInfo = properties[i];

                var displayName = GetDisplayName(propertyInfo);
                var displayValue = GetValueDisplay(propertyInfo, remoteSystemInformation.Bios);

                if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                    continue;

                sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
            }
        }

        /// <summary>
        /// Writes one Motherboard subheader and then the rows of every board one after another,
        /// with no separator between boards. An empty or null array writes nothing at all.
        /// </summary>
        private static void ProcessMotherboardInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.Motherboards == null || remoteSystemInformation.Motherboards.Any() == false)
                return;

            sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbMotherboard));

            var motherboards = remoteSystemInformation.Motherboards;
            for (int j = 0; j < motherboards.Length; j++)
            {
                var motherboard = motherboards[j];
                var properties = motherboard.GetType().GetProperties();
                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyInfo propertyInfo = properties[i];

                    var displayName = GetDisplayName(propertyInfo);
                    var displayValue = GetValueDisplay(propertyInfo, motherboard);

                    // Name is left out of the rows, unlike in the BIOS and computer-system
                    // sections, which list every labelled property.
                    if (propertyInfo.Name == "Name")
                        continue;

                    if (string.IsNullOrWhiteSpace(displayValue))
                        continue;

                    sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
                }
            }
        }

        private static void ProcessOperatingSystemInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.OperatingSystem == null)
                return;

            // These five memory fields are multiplied by 1024 in place on the caller's object, so
            // 2048 becomes 2097152 before formatting. Because the input is modified, running the
            // report twice on the same object multiplies them again.
            remoteSystemInformation.OperatingSystem.FreePhysicalMemory = remoteSystemInformation.OperatingSystem.FreePhysicalMemory * 1024;
            remoteSystemInformation.OperatingSystem.FreeVirtualMemory = remoteSystemInformation.OperatingSystem.FreeVirtualMemory * 1024;
            remoteSystemInformation.OperatingSystem.SizeStoredInPagingFiles = remoteSystemInformation.OperatingSystem.SizeStoredInPagingFiles * 1024;
            remoteSystemInformation.OperatingSystem.TotalVirtualMemorySize = remoteSystemInformation.OperatingSystem.TotalVirtualMemorySize * 1024;
            remoteSystemInformation.OperatingSystem.TotalVisibleMemorySize = remoteSystemInformation.OperatingSystem.TotalVisibleMemorySize * 1024;

            sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbOS));

            var properties = remoteSystemInformation.OperatingSystem.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo propertyInfo = properties[i];

                var remoteOperatingSystem = remoteSystemInformation.OperatingSystem;

                var displayName = GetDisplayName(propertyInfo);
                var displayValue = GetValueDisplay(propertyInfo, remoteOperatingSystem);

                if (propertyInfo.Name == "Name")
                    continue;

                if (string.IsNullOrWhiteSpace(displayValue))
                    continue;

                sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
            }
        }

        /// <summary>
        /// Writes the computer-system properties straight into the hardware table with no subheader
        /// of its own. The section title serves as the header. A time-zone row is then added from
        /// TimeZone.Description when it is present and not blank.
        /// </summary>
        private static void ProcessComputerSystemInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.System == null)
                return;

            var properties = remoteSystemInformation.System.GetType().GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                PropertyInfo propertyInfo = properties[i];

                var displayName = GetDisplayName(propertyInfo);
                var displayValue = GetValueDisplay(propertyInfo, remoteSystemInformation.System);

                if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                    continue;

                sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
            }

            if (remoteSystemInformation.TimeZone != null && !string.IsNullOrWhiteSpace(remoteSystemInformation.TimeZone.Description))
            {
                var timeZoneName = UIResources.lblTimeZone;
                var timeZoneValue = remoteSystemInformation.TimeZone.Description;

                if (!string.IsNullOrWhiteSpace(timeZoneName) && !string.IsNullOrWhiteSpace(timeZoneValue))
                {
                    // The localized time-zone label is used both as the row's hidden id and as its
                    // visible name.
                    sbContent.Append(GenerateHtmlTooltip(UIResources.lblTimeZone, timeZoneName, timeZoneValue));
                }
            }
        }

        /// <summary>
        /// Generic renderer for an array of records. It opens a section div with the icon classes
        /// and a title label, then writes one header row per item from the value of propertyName,
        /// followed by name/value rows for that item's other non-blank properties. In List mode one
        /// table holds every item. In Grouped mode each item gets its own table starting with a
        /// horizontal-rule row. Null or empty arrays write nothing.
        /// </summary>
        private static void DisplayArrayInformationAsList(object[] remoteInformations, StringBuilder sbContent, string title, string propertyName,
            string imageName, string classImage, DisplayMode displayMode = DisplayMode.List)
        {
            if (remoteInformations == null || !remoteInformations.Any())
                return;

            sbContent.AppendFormat(string.Format("<div class=\"section\"><div class=\"{0} {1}\"></div>", imageName, classImage));
            sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", title));

            if (displayMode != DisplayMode.Grouped)
            {
                sbContent.AppendLine("<table class=\"list-content\">");
            }

            foreach (var remoteInformation in remoteInformations)
            {
                // The header property must exist on every item and hold a non-null value.
                // Otherwise GetProperty or ToString on null throws and the whole report fails.
                var header = remoteInformation.GetType().GetProperty(propertyName).GetValue(remoteInformation).ToString();

                if (displayMode == DisplayMode.Grouped)
                {
                    sbContent.AppendLine("<table class=\"list-content\"><tr><td colspan=\"2\"><hr></td></tr>");
                }

                sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", WebUtility.HtmlEncode(header)));

                var properties = remoteInformation.GetType().GetProperties();

                for (int i = 0; i < properties.Length; i++)
                {
                    PropertyInfo propertyInfo = properties[i];

                    // The header property is shown only in the header row, never again as a detail
                    // row.
                    if (propertyInfo.Name == propertyName)
                        continue;

                    // The raw value is tested before formatting. A blank raw value is skipped even
                    // when an attribute suffix would make the formatted text non-blank.
                    if (string.IsNullOrWhiteSpace(GetValue(propertyInfo, remoteInformation)))
                        continue;

                    var displayName = GetDisplayName(propertyInfo);
                    var displayValue = GetValueDisplay(propertyInfo, remoteInformation);

                    // A hidden property returns null from GetValueDisplay and is dropped here. So
                    // is an enum value with no matching member.
                    if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                        continue;

                    sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
                }

                if (displayMode == DisplayMode.Grouped)
                {
                    sbContent.AppendLine("</table>");
                }
            }

            if (displayMode != DisplayMode.Grouped)
            {
                sbContent.AppendLine("</table>");
            }

            sbContent.AppendLine("</div>");
            sbContent.AppendLine("</div>");
        }

        /// <summary>
        /// Returns a single td cell, not a full row, so callers place several side by side under
        /// the column headers. The format arguments map as follows: {0} is the hidden id, {1} the
        /// visible value, {2} the optional tooltip span, {3} and {4} the extra classes, {5} the
        /// optional document span and {6} an optional "list-details" div.
        /// </summary>
        private static string GenerateHtmlRow(string informationName, string informationValue, string informationToDisplay = null, bool isTooltip = false, bool isDocument = false)
        {
            informationName = WebUtility.HtmlEncode(informationName);
            informationValue = WebUtility.HtmlEncode(informationValue);

            // informationToDisplay goes in without encoding because callers pass HTML already
            // built by AppendNewLineIfNecessary, whose values were encoded there.
            return string.Format("<td class=\"list-value {3} {4}\"><div class=\"information\">{1}</div>{2}{5}{6}<input type=\"hidden\" value=\"{0}\" /></td>",
                 informationName, informationValue,
                 isTooltip ? string.Format("<span class=\"tooltip-text\">{0}</span>", informationValue) : string.Empty,
                 isTooltip ? "tooltip" : string.Empty,
                 isDocument ? "documentImg" : string.Empty,
                 isDocument ? "<span class=\"information\"></span>" : string.Empty,
                 string.IsNullOrEmpty(informationToDisplay) ? string.Empty : string.Format("<div class=\"list-details\">{0}</div>", informationToDisplay));
        }

        /// <summary>
        /// Returns a full two-cell table row: the label in a "list-name" cell and the value in a
        /// "list-value" cell with a hidden input carrying the id. All three strings are
        /// HTML-encoded. Every caller in this class passes only the three strings, so the tooltip
        /// and document extras stay empty.
        /// </summary>
        private static string GenerateHtmlTooltip(string id, string informationName, string informationToDisplay, bool isTooltip = false, bool isDocument = false)
        {
            id = WebUtility.HtmlEncode(id);
            informationName = WebUtility.HtmlEncode(informationName);
            informationToDisplay = WebUtility.HtmlEncode(informationToDisplay);

            return string.Format("<tr><td class=\"list-name\">{1}</td><td class=\"list-value {4} {5}\"><div class=\"information\">{2}</div>{3}{6}<input type=\"hidden\" value=\"{0}\" /></td></tr>",
                 id, informationName, informationToDisplay,
                 isTooltip ? string.Format("<span class=\"tooltip-text\">{0}</span>", informationToDisplay) : string.Empty,
                 isTooltip ? "tooltip" : string.Empty,
                 isDocument ? "documentImg" : string.Empty,
                 isDocument ? "<span class=\"information\"></span>" : string.Empty);
        }

        /// <summary>
        /// Returns a cell whose visible text is informationValue, inserted without encoding, with
        /// informationToDisplay in a tooltip span. The hotfix section uses it to show a fixed
        /// localized label whose tooltip holds the Caption.
        /// </summary>
        private static string GenerateHtmlToolTipRow(string informationName, string informationValue, string informationToDisplay)
        {
            return string.Format("<td class=\"list-value list-tooltip\"><div class=\"information\">{1}</div><span class=\"tooltip-text\">{2}</span><input type=\"hidden\" value=\"{0}\" /></td>", WebUtility.HtmlEncode(informationName), informationValue, WebUtility.HtmlEncode(informationToDisplay));
        }

        /// <summary>
        /// Looks up the label in UIResources under "child_" plus the property name, or
        /// "TRC_WMIHELPER_" plus the name when isDocument is true. If no resource is found, the raw
        /// property name is used. For example, property Manufacturer reads key "child_Manufacturer"
        /// and falls back to "Manufacturer".
        /// </summary>
        private static string GetDisplayName(PropertyInfo propertyInfo, bool isDocument = false)
        {
            var name = UIResources.ResourceManager.GetString(isDocument ? "TRC_WMIHELPER_" + propertyInfo.Name : "child_" + propertyInfo.Name);

            if (string.IsNullOrWhiteSpace(name))
                return propertyInfo.Name;

            return name;
        }

        /// <summary>
        /// Dictionary lookup that yields an empty string for a missing key. For a present key it
        /// yields the stored value, which may itself be null.
        /// </summary>
        private static object GetValue(string name, Dictionary<string, object> dictionary)
        {
            object result = string.Empty;
            if (dictionary.ContainsKey(name))
            {
                dictionary.TryGetValue(name, out result);
            }

            return result;
        }
        
        /// <summary>
        /// Writes a single Devices section with one table. Inside are Keyboard, Pointing device and
        /// Other subheaders, each shown only when its array is non-null. Items in one group follow
        /// each other with no separator.
        /// </summary>
        private static void ProcessComputerSystemDevices(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.Devices == null)
                return;

            sbContent.AppendFormat("<div class=\"section\"><div class=\"sectionKeyboardImg list-icon-image\"></div>");

            sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", UIResources.lblDevice));

            sbContent.AppendLine("<table class=\"list-content\">");

            if (remoteSystemInformation.Devices.Keyboards != null)
            {
                sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbKeyboard));

                var keyboards = remoteSystemInformation.Devices.Keyboards;
                for (int j = 0; j < keyboards.Length; j++)
                {
                    var keyboard = keyboards[j];
                    var properties = keyboard.GetType().GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo propertyInfo = properties[i];

                        var displayName = GetDisplayName(propertyInfo);
                        var displayValue = GetValueDisplay(propertyInfo, keyboard);

                        // Name is skipped for keyboards and pointing devices, and rows with a
                        // blank label or value are dropped.
                        if (propertyInfo.Name == "Name")
                            continue;

                        if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                            continue;

                        sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
                    }
                }
            }

            if (remoteSystemInformation.Devices.PointingDevices != null)
            {
                sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbPointingDevice));

                var pointingDevices = remoteSystemInformation.Devices.PointingDevices;
                for (int j = 0; j < pointingDevices.Length; j++)
                {
                    var pointingDevice = pointingDevices[j];
                    var properties = pointingDevice.GetType().GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo propertyInfo = properties[i];

                        var displayName = GetDisplayName(propertyInfo);
                        var displayValue = GetValueDisplay(propertyInfo, pointingDevice);

                        if (propertyInfo.Name == "Name")
                            continue;

                        if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                            continue;

                        sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
                    }
                }
            }

            if (remoteSystemInformation.Devices.SimpleDevice != null)
            {
                sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", UIResources.gbOther));

                var simpleDevices = remoteSystemInformation.Devices.SimpleDevice;
                for (int j = 0; j < simpleDevices.Length; j++)
                {
                    var simpleDevice = simpleDevices[j];
                    var properties = simpleDevice.GetType().GetProperties();
                    // Unlike the two groups above, this loop does not filter. Every property
                    // produces a row, including Name and hidden or empty properties, which show an
                    // empty value cell.
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo propertyInfo = properties[i];
                        var propertyName = GetDisplayName(propertyInfo);
                        var propertyValue = GetValueDisplay(propertyInfo, simpleDevice);
                        sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, propertyName, propertyValue));
                    }
                }
            }

            sbContent.AppendLine("</table>");
            sbContent.AppendLine("</div>");
            sbContent.AppendLine("</div>");
        }

        /// <summary>
        /// Always emits the hardware section shell and its table, even when all four writers return
        /// without output. The order below fixes the row order: system properties, BIOS, OS, then
        /// motherboards.
        /// </summary>
        private static void ProcessComputerSystemHardware(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            sbContent.AppendFormat("<div class=\"section\"><div class=\"sectionHardwareImg list-icon-image\"></div>");

            sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", UIResources.lblShowSystemInformation));

            sbContent.AppendLine("<table class=\"list-content\">");

            ProcessComputerSystemInformation(remoteSystemInformation, sbContent);
            ProcessBiosInformation(remoteSystemInformation, sbContent);
            ProcessOperatingSystemInformation(remoteSystemInformation, sbContent);
            ProcessMotherboardInformation(remoteSystemInformation, sbContent);

            sbContent.AppendLine("</table>");
            sbContent.AppendLine("</div>");
            sbContent.AppendLine("</div>");
        }

        /// <summary>
        /// Writes a Printers section only for a non-empty array. Each printer starts a table with a
        /// rule row and an encoded Name header, followed by its non-blank properties filtered as in
        /// DisplayArrayInformationAsList.
        /// </summary>
        private static void ProcessPrintersInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.Printers != null && remoteSystemInformation.Printers.Any())
            {
                sbContent.AppendFormat("<div class=\"section\"><div class=\"printersImg list-icon-image\"></div>");

                sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", UIResources.gbPrinters));

                var remotePrinters = remoteSystemInformation.Printers;
                for (int k = 0; k < remotePrinters.Length; k++)
                {
                    var remotePrinter = remotePrinters[k];
                    sbContent.AppendLine("<table class=\"list-content\"><tr><td colspan=\"2\"><hr></td></tr>");
                    sbContent.AppendLine(string.Format("<tr><td colspan=\"2\" class=\"list-information\">{0}</td></tr>", WebUtility.HtmlEncode(remotePrinter.Name)));

                    var properties = remotePrinter.GetType().GetProperties();
                    for (int i = 0; i < properties.Length; i++)
                    {
                        PropertyInfo propertyInfo = properties[i];
                        if (propertyInfo.Name == "Name")
                            continue;

                        if (string.IsNullOrWhiteSpace(GetValue(propertyInfo, remotePrinter)))
                            continue;

                        var displayName = GetDisplayName(propertyInfo);
                        var displayValue = GetValueDisplay(propertyInfo, remotePrinter);

                        if (string.IsNullOrWhiteSpace(displayName) || string.IsNullOrWhiteSpace(displayValue))
                            continue;

                        sbContent.Append(GenerateHtmlTooltip(propertyInfo.Name, displayName, displayValue));
                    }
                }
                sbContent.AppendLine("</table>");
                sbContent.AppendLine("</div>");
                sbContent.AppendLine("</div>");
            }
        }

        /// <summary>
        /// Writes a four-column hotfix table: ID, description, install date and a details tooltip.
        /// Each hotfix is preceded by a rule row and followed by a footer row.
        /// </summary>
        private static void ProcessQuickFixEngineeringInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.QuickFixEngineerings == null)
                return;

            sbContent.AppendFormat("<div class=\"section\"><div class=\"sectionUserImg list-icon-image\"></div>");

            // Replace removes every ampersand from the label text, so a label such as "Show
            // &Hotfixes" displays as "Show Hotfixes".
            sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", UIResources.lblShowWindowsHotFixes.Replace("&", "")));

            sbContent.AppendLine("<table class=\"list-content\">");
            sbContent.AppendLine("<tr><td colspan=\"4\"><hr></td></tr>");
            sbContent.AppendLine(string.Format("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th></tr>",
                UIResources.lblWindowsHotfixs, UIResources.lblDescription, UIResources.lblInstallDate, UIResources.lblDetails));
            sbContent.AppendLine("<tr><td colspan=\"4\"><hr></td></tr>");

            var remoteQuickFixEngineerings = remoteSystemInformation.QuickFixEngineerings;
            for (int j = 0; j < remoteQuickFixEngineerings.Length; j++)
            {
                var remoteQuickFixEngineering = remoteQuickFixEngineerings[j];

                string installDate = string.Empty;
                // The install date prefers the typed InstallDate. DateTime.MinValue marks it as
                // absent, and then the raw InstalledOn text is shown as-is. If both are missing
                // the cell is empty.
                if (remoteQuickFixEngineering.InstallDate != DateTime.MinValue)
                {
                    installDate = FormatManager.FormatDate(remoteQuickFixEngineering.InstallDate, false);
                }
                else if (!string.IsNullOrEmpty(remoteQuickFixEngineering.InstalledOn))
                {
                    installDate = remoteQuickFixEngineering.InstalledOn;
                }

                string description = string.Empty;

                // Comments, status, name and service pack are gathered as paragraphs. Empty ones
                // are skipped, and the result appears in the details div under the HotFixID cell.
                description = AppendNewLineIfNecessary(description, UIResources.lblFixComments, remoteQuickFixEngineering.FixComments);
                description = AppendNewLineIfNecessary(description, UIResources.lblFixStatus, remoteQuickFixEngineering.FixStatus);
                description = AppendNewLineIfNecessary(description, UIResources.lblName, remoteQuickFixEngineering.Name);
                description = AppendNewLineIfNecessary(description, UIResources.lblServicePackInEffect, remoteQuickFixEngineering.ServicePackInEffect);

                sbContent.AppendLine("<tr><td colspan=\"4\"><hr></td></tr>");
                sbContent.Append(GenerateHtmlRow("HotFixID", remoteQuickFixEngineering.HotFixID, description));
                sbContent.Append(GenerateHtmlRow("Description", remoteQuickFixEngineering.Description));
                sbContent.Append(GenerateHtmlRow("InstallDate", installDate));
                // The Details column shows a fixed localized label, and the hotfix's Caption
                // appears in its tooltip.
                sbContent.Append(GenerateHtmlToolTipRow("Caption", UIResources.lblWMIHelperGetRemoteSystemInformationHtmlDetails, remoteQuickFixEngineering.Caption));

                sbContent.AppendLine("<tr class=\"list-footer\">&nbsp;</tr>");
            }
        }

        /// <summary>
        /// Writes a four-column product table for a non-empty array. Each product's help, install,
        /// registration, SKU and info fields are gathered into one details fragment.
        /// </summary>
        private static void ProcessSoftwareInformation(InventorySystemInformation remoteSystemInformation, StringBuilder sbContent)
        {
            if (remoteSystemInformation.Products != null && remoteSystemInformation.Products.Any())
            {
                sbContent.AppendFormat("<div class=\"section\"><div class=\"sectionUserImg list-icon-image\"></div>");

                sbContent.AppendLine("<table class=\"list-content\">");

                sbContent.AppendLine(string.Format("<div class=\"section-content\"><label class=\"section-title\">{0}</label>", UIResources.lblShowProducts.Replace("&", "")));

                sbContent.AppendLine("<tr><td colspan=\"4\"><hr></td></tr>");
                sbContent.AppendLine(string.Format("<tr><th>{0}</th><th>{1}</th><th>{2}</th><th>{3}</th></tr>",
                    UIResources.lblVendor, UIResources.lblName, UIResources.lblVersion, UIResources.lblInstallDate));
                sbContent.AppendLine("<tr><td colspan=\"4\"><hr></td></tr>");

                var remoteProducts = remoteSystemInformation.Products;
                for (int j = 0; j < remoteProducts.Length; j++)
                {
                    var remoteProduct = remoteProducts[j];

                    string details = string.Empty;

                    details = AppendNewLineIfNecessary(details, UIResources.lblHelpLink, remoteProduct.HelpLink);
                    details = AppendNewLineIfNecessary(details, UIResources.lblHelpTelephone, remoteProduct.HelpTelephone);
                    details = AppendNewLineIfNecessary(details, UIResources.lblInstallLocation, remoteProduct.InstallLocation);
                    details = AppendNewLineIfNecessary(details, UIResources.lblLocalPackage, remoteProduct.LocalPackage);
                    details = AppendNewLineIfNecessary(details, UIResources.lblRegistrationCompany, remoteProduct.RegCompany);
                    details = AppendNewLineIfNecessary(details, UIResources.lblRegistrationOwner, remoteProduct.RegOwner);
                    details = AppendNewLineIfNecessary(details, UIResources.lblSKUNumber, remoteProduct.SKUNumber);
                    details = AppendNewLineIfNecessary(details, UIResources.lblInformationAbout, remoteProduct.URLInfoAbout);
                    details = AppendNewLineIfNecessary(details, UIResources.lblUpdateInformation, remoteProduct.URLUpdateInfo);

                    // The same details fragment is attached to both the Vendor and Name cells, so
                    // either cell reveals it.
                    sbContent.Append(GenerateHtmlRow("Vendor", remoteProduct.Vendor, details));
                    sbContent.Append(GenerateHtmlRow("Name", remoteProduct.Name, details));
                    sbContent.Append(GenerateHtmlRow("Version", remoteProduct.Version));

                    // A product with no install date, marked by DateTime.MinValue, gets no date
                    // cell, so that row has three cells instead of four.
                    if (remoteProduct.InstallDate != DateTime.MinValue)
                        sbContent.Append(GenerateHtmlRow("InstallDate", FormatManager.FormatDate(remoteProduct.InstallDate, false)));

                    sbContent.AppendLine("<tr class=\"list-footer\">&nbsp;</tr>");
                }
                sbContent.AppendLine("</table>");
                sbContent.AppendLine("</div>");
                sbContent.AppendLine("</div>");
            }
        }

        /// <summary>
        /// Formats a property value for display. The steps run in order. A null property gives an
        /// empty string. A property without InventoryAttribute gives the raw ToString. Hide gives
        /// null, which callers treat as "skip". A suffix is appended to the raw text. A null value
        /// gives an empty string. EnumType maps the number to a member name. Otherwise Format picks
        /// size or plain text.
        /// </summary>
        private static string GetValueDisplay(PropertyInfo propertyInfo, object remoteInformation)
        {
            if (propertyInfo == null)
                return string.Empty;

            var attributes = propertyInfo.GetCustomAttribute<InventoryAttribute>();

            if (attributes == null)
                return GetValue(propertyInfo, remoteInformation);

            if (attributes.Hide == true)
                return null;

            // The suffix check runs before the null check, so a null value with suffix " MHz"
            // still returns " MHz", a non-blank string that callers display. A value of 2400 gives
            // "2400 MHz".
            if (string.IsNullOrWhiteSpace(attributes.Sufix) == false)
            {
                var getValue = propertyInfo.GetValue(remoteInformation);
                return (getValue == null ? null : getValue.ToString()) + (attributes.Sufix);
            }

            if (propertyInfo.GetValue(remoteInformation) == null)
                return string.Empty;

            if (attributes.EnumType != null)
            {
                // Only a boxed int converts through "as int?". Other numeric types such as ushort
                // give null and are then parsed from their text, so a boxed ushort 3 becomes 3.
                int? value = propertyInfo.GetValue(remoteInformation) as int?;
                if (value == null)
                {
                    // A value whose text is not an integer is shown unchanged instead of being
                    // mapped to an enum name.
                    if (int.TryParse(propertyInfo.GetValue(remoteInformation).ToString(), out int integerValue) == false)
                        return propertyInfo.GetValue(remoteInformation).ToString();

                    value = integerValue;
                }

                // Enum.GetName returns null when no member has this value, and the caller then
                // drops the row.
                return Enum.GetName(attributes.EnumType, value.Value);
            }

            switch (attributes.Format)
            {
                case InventoryAttributeFormat.Size:
                    // The value must be convertible to long, or Convert.ChangeType throws. The
                    // display text has any leading '~' removed.
                    return Daldevel.Utils.FileUtils.GetDisplayFileSize((long)Convert.ChangeType(propertyInfo.GetValue(remoteInformation), typeof(long))).TrimStart('~');
                case InventoryAttributeFormat.Default:
                default:
                    return propertyInfo.GetValue(remoteInformation).ToString();
            }
        }

        /// <summary>
        /// Raw value as text: ToString of the property value, or an empty string when it is null.
        /// </summary>
        private static string GetValue(PropertyInfo propertyInfo, object remoteInformation)
        {
            var getValue = propertyInfo.GetValue(remoteInformation);

            if (getValue == null)
                return string.Empty;

            return getValue.ToString();
        }

        /// <summary>
        /// Chooses the table layout of DisplayArrayInformationAsList. List shares one table across
        /// all items. Grouped gives each item its own table with a rule row at the top.
        /// </summary>
        private enum DisplayMode
        {
            List,
            Grouped
        }
        #endregion
    }
}
