/*
 * Reports each credential entry together with the connections that link to it. GetData picks the
 * credential-type entries, sorted by main group and then expanded name. Generate looks up each
 * entry's linked connections through the data source engine. It then renders one row per entry
 * with a theme-dependent stylesheet.
 */
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;

using System;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class CredentialEntryUsageReportDescriptor : ReportDescriptor
    {
        public CredentialEntryUsageReportDescriptor()
        {
            ReportID = new Guid("f138ecfa-935a-4d65-8b26-c3c8ad37bb89");
            Name = BusinessResources.ReportType_CredentialEntryUsage;
            SvgName = SvgNames.Credentials;
            ReportType = ReportType.CredentialEntryUsage;
            Category = ReportCategory.Entry;
        }

        protected override ReportResult Generate(object data, ReportParameterInfo parameter)
        {
            var connections = data as System.Collections.Generic.List<Connection>;

            // Unlike a normal result, a missing or empty list yields null instead of a
            // ReportResult.
            if (connections == null || !connections.Any())
                return null;

            var theme = ThemeManager.Theme;

            string css;

            // Only the Light theme gets the light stylesheet; every other theme value uses the
            // dark one.
            switch (theme)
            {
                case Theme.Light:
                    css = GetCssText(Kernel.ReportService.CredentialEntryUsageReportStyle, ReportID, true);
                    break;
                default:
                    css = GetCssText(Kernel.ReportService.CredentialEntryUsageReportDarkStyle, ReportID, true);
                    break;
            }

            var sb = new System.Text.StringBuilder();

            HandlebarsDotNet.Handlebars.RegisterTemplate("cssMainTemplate", css);
            // Registered globally, so these take effect for every later compile, including the one
            // below.
            HandlebarsLookup();

            string svgIcon = GetSvgIcon();
            HandlebarsDotNet.Handlebars.RegisterTemplate("svgIcon", svgIcon);

            var template = HandlebarsDotNet.Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.CredentialEntryUsageReportTemplate));

            System.Collections.Generic.List<System.Collections.ArrayList> datas = new System.Collections.Generic.List<System.Collections.ArrayList>();

            foreach (var item in connections)
            {
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                // One lookup per credential entry, so the cost grows with the number of entries.
                var linkedConnectionInfos = EngineCurrencyManager.DataSourceEngine.FindLinkedConnections(item);
                var links = linkedConnectionInfos.Select(o => new[] { GetImageFromConnection(o.LinkedConnection), o.LinkedConnection.NameFull }).ToArray();

                // Each row is positional: index 0 is the entry name and index 1 is an array of
                // [image, full name] pairs, one per linked connection. The template relies on this
                // order.
                arrayList.Add(item.Name);
                arrayList.Add(links);

                datas.Add(arrayList);
            }

            var viewModel = new
            {
                title = Title,
                header = UIResources.mnuReport,
                subtitle = ApplicationManager.Current.ApplicationTag,
                dataColumns = new[] { "", UIResources.lblEntry },
                data = datas,
                noDataToDisplayLabel = UIResources.lblNoDataToDisplay
            };


            string reportContent = template(viewModel);

            sb.Append(reportContent);

            return new ReportResult(this, sb.ToString(), parameter);
        }

        protected override object GetData(ReportParameterInfo parameter)
        {
            // The true argument is passed to IsCredentialType as given; only entries it accepts
            // reach Generate.
            return EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where( c => ConnectionDefinitionManager.IsCredentialType(c, true)).OrderBy(o => o.GroupMain).ThenBy(o => o.NameExpanded).ToList();
        }
    }
}
