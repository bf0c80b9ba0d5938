using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using HandlebarsDotNet;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Report over connections whose warranty has expired or, with the default flags, is about to
    /// expire.
    /// </summary>
    public class ConnectionExpiredWarrantyReportDescriptor : ReportDescriptor
   {
      private bool excludeGroup;
      private bool includeExpiringWarranty;

      public ConnectionExpiredWarrantyReportDescriptor()
      {
         // Both flags start true and nothing here changes them, so GetData always takes its first
         // branch.
         excludeGroup = true;
         includeExpiringWarranty = true;
         ReportID = new Guid("DD82AFC7-93EA-440D-9A97-5BE2275D56C4");
         Name = Properties.BusinessResources.ReportType_ConnectionExpiredWarranty;
         Category = ReportCategory.Expired;
         SvgName = SvgNames.Warranty;
         ReportType = ReportType.ConnectionExpiredWarranty;
      }

      protected override ReportResult Generate(object data, ReportParameterInfo parameter)
      {
         var expired = data as List<Connection>;

         // Anything other than a connection list, including null from GetData, yields a result
         // with no HTML.
         if (expired == null)
         {
            return new ReportResult(this, null, parameter);
         }

         var strBuilder = new StringBuilder();

         var html = GetCssText(GetHtmlStyle(), ReportID);

         var svgIcon = GetSvgIcon();

         // Handlebars.RegisterTemplate registers partials globally, so each report overwrites the
         // style and icon partials of the previous one before compiling.
         Handlebars.RegisterTemplate("handlebarsStyle", html);
         Handlebars.RegisterTemplate("handlebarsSvgIcon", svgIcon);
         HandlebarsEq();

         var template = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.ConnectionWarrantyExpiredTemplate));

         // Data pairs the open URI with a display name, and the URI stands in when NameExpanded is
         // null. A missing warranty date shows as empty, and its remaining time is measured from
         // today. With excludeGroup true, expired entries show the expired notice instead of a
         // remaining time.
         var array = (from expire in expired select new { Image = GetImageFromConnection(expire), Data = new[] { Kernel.NavigationInternalService.GenerateOpenConnectionUri(expire), expire.NameExpanded ?? Kernel.NavigationInternalService.GenerateOpenConnectionUri(expire) }, Folder = "enterprise://" + expire.GroupMain, Type = expire.GetTypeWithoutPrefix(), WarrantyDate = expire.MetaInformation.Warranty == null ? string.Empty : expire.MetaInformation.Warranty.Value.ToString(FormatManager.GetDateFormat()), Expiration = !excludeGroup || !expire.IsExpiredWarranty ? FormatManager.GetRemaining(expire.MetaInformation.Warranty ?? DateTime.Today) : Properties.MsgResources.NotiticationExpiredWarranty }).ToArray();
         // Header holds six captions while each row carries five fields besides Image; the
         // template decides how they line up.
         var temp2 = new
         {
            AppTag = ApplicationManager.ApplicationTag,
            TextMenuReport = Properties.UIResources.mnuReport,
            Title = Title,
            Header = new[] { string.Empty, Properties.UIResources.lblName, Properties.UIResources.lblFolder, Properties.UIResources.lblConnectionType, Properties.UIResources.lblExpiration, Properties.UIResources.lblStatus },
            Rows = array,
            NoDataMessage = Properties.UIResources.lblNoDataToDisplay,
         };

         var resultat = template(temp2);
         strBuilder.Append(resultat);

         return new ReportResult(this, strBuilder.ToString(), parameter);
      }

      protected override object GetData(ReportParameterInfo parameter)
      {
         IEnumerable<Connection> result;

         // The flags pick the filter: both gives expired or expiring, one alone gives only expired
         // or only expiring.
         if (excludeGroup && includeExpiringWarranty)
         {
            result = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredOrExpiringWarranty);
         }
         else if (excludeGroup)
         {
            result = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiredWarranty);
         }
         else if (includeExpiringWarranty)
         {
            result = EngineCurrencyManager.CurrentUIEngine.ConnectionWithSubConnections.Where(ConnectionStatusManager.IsExpiringWarranty);
         }
         else
         {
            // Null here makes Generate return an empty report.
            return null;
         }

         // The sort is materialized to a List because Generate only accepts List<Connection>.
         return result.OrderBy(p => p.NameFull).ThenBy(p => p.NameExpanded).ToList();
      }
   }

}
