/*
 * Renders an HTML SQL permission report for one database user. GetData fetches the permissions for
 * UserName. Generate expects that result as an SQLPermissionEntity, builds a Handlebars context
 * from its roles and grants, and renders the compiled report template into the report result. The
 * stylesheet and icon are registered as global Handlebars partials before rendering. UserName
 * drives the query, and both names feed the title.
 */
using System;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text;
using System.Xml.Serialization;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Properties;
using HandlebarsDotNet;
using Newtonsoft.Json;

namespace Daldevel.RemoteDesktopManager.Business;

public class SQLPermissionReportDescriptor : LogReportDescriptor
{
    private string _fullname;

    private string _username;

    public string FullName
    {
        get
        {
            return _fullname;
        }
        set
        {
            _fullname = value;
        }
    }

    public override bool IsVisible => true;

    /// <summary>
    /// Null names concatenate as empty text. FullName A with UserName b gives the report label
    /// followed by " : A (b)", and unset names give " : ()".
    /// </summary>
    public override string Title => UIResources.gbSQLPermissionReport + " : " + FullName + " (" + UserName + ")";

    public string UserName
    {
        get
        {
            return _username;
        }
        set
        {
            _username = value;
        }
    }

    public SQLPermissionReportDescriptor()
    {
        // This is a fixed identifier, and it is also passed to GetCssText when the stylesheet is
        // built.
        ReportID = new Guid("6B8E424E-F6C7-44de-960A-36A47ECF39CF");
        Name = BusinessResources.ReportType_SQLPermission;
        ReportType = ReportType.Permission;
        IsSecuritySupported = true;
        CssName = "SQPermissionReport";
        Category = ReportCategory.Security;
        SvgName = SvgNames.SQLPermission;
    }

    protected override ReportResult Generate(object data, ReportParameterInfo parameter)
    {
        string html = null;
        // Missing data, or data of another type, yields a result with null HTML instead of an
        // exception.
        if (data == null)
        {
            return new ReportResult(this, null, parameter);
        }
        if (!(data is SQLPermissionEntity permissionEntity))
        {
            return new ReportResult(this, null, parameter);
        }
        SortableBindingList<SQLPermissionGrantEntity> grants = new SortableBindingList<SQLPermissionGrantEntity>(permissionEntity.Grants);
        SortableBindingList<SQLPermissionRoleEntity> roles = new SortableBindingList<SQLPermissionRoleEntity>(permissionEntity.Roles);
        StringBuilder stringBuilder = new StringBuilder();
        string cssText = GetCssText(GetHtmlStyle(), ReportID, true);
        string svgIcon = GetSvgIcon();
        // These register on the shared Handlebars environment, so each generation re-registers the
        // css and resbase64icon partials with this report's content.
        Handlebars.RegisterTemplate("css", cssText);
        Handlebars.RegisterTemplate("resbase64icon", svgIcon);
        HandlebarsTemplate<object, object> handlebarsTemplate = Handlebars.Compile(Kernel.ReportService.GetResourceContent(Kernel.ReportService.SQLPermissionReportTemplate));
        // Role rows are ordered by role name, and grant rows by object, then permission, then
        // state. Each row array follows its header array position by position, so Statement
        // appears under the grant/deny header and ReverseStatement under revoke.
        var context = new
        {
            ReportTitle = Title,
            ReportTitleDoc = UIResources.mnuReport,
            ApplicationTag = Kernel.ApplicationService.Descriptor.ApplicationTag,
            IsEmptyUser = Daldevel.Utils.ArrayUtils.IsNullOrEmpty(permissionEntity.Roles),
            UserIcon = ImageResources.GetSvgRaw(SvgNames.SQLPermission, ImagePaletteType.Theme),
            UserTable = new string[2]
            {
                UIResources.lblRole,
                UIResources.lblUserName
            },
            UserValues = System.Linq.Enumerable.ToArray(Enumerable.Select(Enumerable.OrderBy(roles, (SQLPermissionRoleEntity role) => role.Role), (SQLPermissionRoleEntity role) => new string[2]
            {
                role.Role,
                role.Username
            })),
            DatabaseIcon = ImageResources.GetSvgRaw(SvgNames.SQLPermission, ImagePaletteType.Theme),
            TableHeaders = new string[6]
            {
                UIResources.lblUserName,
                UIResources.lblObject,
                UIResources.lblPermission,
                UIResources.lblState,
                UIResources.lblGrantDeny,
                UIResources.lblRevoke
            },
            TableValues = System.Linq.Enumerable.ToArray(Enumerable.Select(Enumerable.ThenBy(Enumerable.ThenBy(Enumerable.OrderBy(grants, (SQLPermissionGrantEntity grant) => grant.DatabaseObject), (SQLPermissionGrantEntity grant) => grant.Permission), (SQLPermissionGrantEntity grant) => grant.State), (SQLPermissionGrantEntity grant) => new string[6]
            {
                grant.Username,
                grant.DatabaseObject,
                grant.Permission,
                grant.State,
                grant.Statement,
                grant.ReverseStatement
            })),
            Translate_NoData = UIResources.lblNoDataToDisplay
        };
        // The template text comes from a report service resource, and the StringBuilder only wraps
        // this single rendered string.
        html = handlebarsTemplate(context);
        stringBuilder.Append(html);
        return new ReportResult(this, stringBuilder.ToString(), parameter);
    }

    protected override object GetData(ReportParameterInfo parameter)
    {
        // The query uses UserName alone; the parameter argument is not used.
        return Kernel.ConnectionService.DataSource.Security.GetSQLPermissionsForUser(UserName);
    }
}
