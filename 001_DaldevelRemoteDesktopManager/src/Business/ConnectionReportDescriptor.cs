/*
 * Builds an HTML report listing every connection that is not a group, sorted by main folder and
 * then by expanded name. GetData collects the connections from the current UI engine. Generate
 * turns each connection into a row with its image, an open link, its folder, its type and its
 * description, then renders a Handlebars template with those rows. The page text and layout come
 * from resources and from the base ReportDescriptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
   public class ConnectionReportDescriptor : ReportDescriptor
   {
      public ConnectionReportDescriptor()
      {
         ReportID = new Guid("A813D8FB-D9CE-467A-8852-F0F69CBB4D88");
         Name = Properties.BusinessResources.ReportType_Connection;
         Category = ReportCategory.Entry;
         SvgName = SvgNames.Root;
         ReportType = ReportType.Connection;
      }

      /// <summary>
      /// If data is not a List of Connection, the ReportResult carries null content.
      /// </summary>
      protected override ReportResult Generate(object data, ReportParameterInfo parameter)
      {
         var result = data as List<Connection>;

         if (result == null)
         {
            return new ReportResult(this, null, parameter);
         }

         var strBuilder = new StringBuilder();

         var html = GetCssText(GetHtmlStyle(), ReportID);
         var svgIcon = GetSvgIcon();

         // The shared style and icon templates are registered before Compile, so the report
         // template can reference them.
         Handlebars.RegisterTemplate("handlebarsStyle", html);
         Handlebars.RegisterTemplate("handlebarsSvgIcon", svgIcon);
         HandlebarsEq();

         var template = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.ConnectionReportTemplate));

         var rows = (from expire in result
            let image = GetImageFromConnection(expire)
            let Data = new[] { Kernel.NavigationInternalService.GenerateOpenConnectionUri(expire), expire.NameExpanded ?? Kernel.NavigationInternalService.GenerateOpenConnectionUri(expire) }
            let Folder = "enterprise://" + expire.GroupMain
            let Type = expire.GetTypeWithoutPrefix()
            let Description = expire.Description
            select new { Image = image, Data = Data, Folder = Folder, Type = Type, Description = Description }).ToArray();

         var model = new
         {
            AppTag = ApplicationManager.ApplicationTag,
            TextMenuReport = Properties.UIResources.mnuReport,
            Title = Title,
            Header = new[] { string.Empty, Properties.UIResources.lblName, Properties.UIResources.lblFolder, Properties.UIResources.lblConnectionType, Properties.UIResources.lblDescription },
            Rows = rows,
            NoDataMessage = Properties.UIResources.lblNoDataToDisplay
         };

         var resultat = template.Invoke(model);
         strBuilder.Append(resultat);

         return new ReportResult(this, strBuilder.ToString(), parameter);
      }

      protected override object GetData(ReportParameterInfo parameter)
      {
         // Group entries are filtered out, and ToList returns a List so that Generate's cast
         // succeeds.
         var connections = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(p => ConnectionDefinitionManager.IsGroupType(p, false) == false).OrderBy(p => p.GroupMain).ThenBy(p => p.NameExpanded);
         return connections.ToList();
      }
   }
}
