/*
 * Exposes one DataSourcePermission per data-source right as a named property, and converts between
 * these properties and a flat array of permissions. The constructor gives each property a
 * permission already tagged with its own right. FillFromPermissions reads an incoming array by
 * sending each element to a per-right setter built by _CreateMapper, replacing only the properties
 * whose rights appear. ToArray flattens the properties back into a fixed 29-slot array. A new
 * right has to be added in four places: the constructor, a property, the mapper and ToArray, with
 * the array size raised to match.
 */
using System;
using System.Collections.Generic;
using Daldevel.RemoteDesktopManager;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class DataSourcePermissionModel
    {
        /// <summary>
        /// Each of the 29 properties starts non-null, with Right set to its matching enum value. A
        /// property whose right is missing from the array later passed to FillFromPermissions keeps
        /// this default, so ToArray still yields a tagged entry for it.
        /// </summary>
        public DataSourcePermissionModel()
        {
            this.AddInRoot = new DataSourcePermission { Right = SecurityRoleDataSourceRight.AddInRoot };
            this.AllowCheckinOverride = new DataSourcePermission { Right = SecurityRoleDataSourceRight.AllowCheckinOverride };
            // Property and enum names do not always match. ConsoleManagementTools holds
            // ConsoleManagementTool, and likewise DataSourceSettings/DataSourceSetting and
            // RemoteTools/RemoteTool. The pairing is fixed only by these initialisers and the
            // mapper, so the two must agree.
            this.ConsoleManagementTools = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ConsoleManagementTool };
            this.DataSourceSettings = new DataSourcePermission { Right = SecurityRoleDataSourceRight.DataSourceSetting };
            this.DefaultEntryTemplate = new DataSourcePermission { Right = SecurityRoleDataSourceRight.DefaultEntryTemplate };
            this.Export = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Export };
            this.Import = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Import };
            this.MacroScriptTools = new DataSourcePermission { Right = SecurityRoleDataSourceRight.MacroScriptTools };
            this.MacroScriptToolsEntry = new DataSourcePermission { Right = SecurityRoleDataSourceRight.MacroScriptToolsEntry };
            this.PasswordTemplate = new DataSourcePermission { Right = SecurityRoleDataSourceRight.PasswordTemplate };
            this.RemoteTools = new DataSourcePermission { Right = SecurityRoleDataSourceRight.RemoteTool };
            this.Report = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Report };
            this.Repository = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Repository };
            this.RepositoryAdd = new DataSourcePermission { Right = SecurityRoleDataSourceRight.RepositoryAdd };
            this.Role = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Role };
            this.Root = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Root };
            this.SecurityGroup = new DataSourcePermission { Right = SecurityRoleDataSourceRight.SecurityGroup };
            this.Template = new DataSourcePermission { Right = SecurityRoleDataSourceRight.Template };
            this.User = new DataSourcePermission { Right = SecurityRoleDataSourceRight.User };
            this.ViewAdministrationLogs = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ViewAdministrationLogs };
            this.ViewDeleted = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ViewDeleted };
            this.ViewLogs = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ViewLogs };
            this.ViewServerLogs = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ViewServerLogs };
            this.WebManagementTools = new DataSourcePermission { Right = SecurityRoleDataSourceRight.WebManagementTools };
            this.PamAccess = new DataSourcePermission { Right = SecurityRoleDataSourceRight.PamAccess };
            this.PamAllowCheckoutWithoutRequest = new DataSourcePermission { Right = SecurityRoleDataSourceRight.PamAllowCheckoutWithoutRequest };
            this.PamManageCredentials = new DataSourcePermission { Right = SecurityRoleDataSourceRight.PamManageCredentials };
            this.PamManageRequest = new DataSourcePermission { Right = SecurityRoleDataSourceRight.PamManageRequest };
            this.ViewRecordings = new DataSourcePermission { Right = SecurityRoleDataSourceRight.ViewRecordings };

        }


        /// <summary>
        /// The property order here is alphabetical, which differs from the order used by the
        /// constructor, the mapper and ToArray. Nothing depends on property declaration order.
        /// </summary>
        [EmptyObjectDefaultValue()] public DataSourcePermission AddInRoot { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission AllowCheckinOverride { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ConsoleManagementTools { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission DataSourceSettings { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission DefaultEntryTemplate { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Export { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Import { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission MacroScriptTools { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission MacroScriptToolsEntry { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission PamAccess { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission PamAllowCheckoutWithoutRequest { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission PamManageCredentials { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission PamManageRequest { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission PasswordTemplate { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission RemoteTools { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Report { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Repository { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission RepositoryAdd { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Role { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Root { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission SecurityGroup { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission Template { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission User { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ViewAdministrationLogs { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ViewDeleted { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ViewLogs { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ViewRecordings { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission ViewServerLogs { get; set; }
        [EmptyObjectDefaultValue()] public DataSourcePermission WebManagementTools { get; set; }

        /// <summary>
        /// Replaces properties with the elements of the array, chosen by each element's Right.
        /// Rights that do not appear leave their property as it was, so a partial array only
        /// updates part of the model. If two elements share a right, the later one wins. For
        /// example, an array holding an Export entry A and then an Export entry B leaves Export set
        /// to B. A null array throws when the loop starts.
        /// </summary>
        public void FillFromPermissions(DataSourcePermission[] permissions)
        {
            // The mapper is rebuilt on every call because its setters capture this instance. It
            // cannot be shared between models.
            IReadOnlyDictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>> mapper = this._CreateMapper();

            foreach (var p in permissions)
                mapper[p.Right](p);
        }

        /// <summary>
        /// Returns the properties in a fixed slot order that is neither alphabetical nor the
        /// property declaration order. The Pam rights sit in slots 24 to 27, after
        /// WebManagementTools, and ViewRecordings is last at 28. A slot is null only if a caller
        /// assigned null to that property, since the constructor fills them all.
        /// </summary>
        public DataSourcePermission[] ToArray()
        {
            // The size is hard-coded and must equal the number of assignments below, currently 29.
            // Adding a right without raising it causes an IndexOutOfRangeException, while
            // forgetting the assignment leaves a null slot.
            DataSourcePermission[] result = new DataSourcePermission[29];

            // Round trip example: filling from ToArray's own output reassigns every property to
            // the value it already held, because each slot's Right maps back to the property it
            // came from.
            result[0] = this.AddInRoot;
            result[1] = this.AllowCheckinOverride;
            result[2] = this.ConsoleManagementTools;
            result[3] = this.DataSourceSettings;
            result[4] = this.DefaultEntryTemplate;
            result[5] = this.Export;
            result[6] = this.Import;
            result[7] = this.MacroScriptTools;
            result[8] = this.MacroScriptToolsEntry;
            result[9] = this.PasswordTemplate;
            result[10] = this.RemoteTools;
            result[11] = this.Report;
            result[12] = this.Repository;
            result[13] = this.RepositoryAdd;
            result[14] = this.Role;
            result[15] = this.Root;
            result[16] = this.SecurityGroup;
            result[17] = this.Template;
            result[18] = this.User;
            result[19] = this.ViewAdministrationLogs;
            result[20] = this.ViewDeleted;
            result[21] = this.ViewLogs;
            result[22] = this.ViewServerLogs;
            result[23] = this.WebManagementTools;
            // These four Pam entries and ViewRecordings follow the same order as in the
            // constructor and the mapper, appended after the original block.
            result[24] = this.PamAccess;
            result[25] = this.PamAllowCheckoutWithoutRequest;
            result[26] = this.PamManageCredentials;
            result[27] = this.PamManageRequest;
            result[28] = this.ViewRecordings;

            return result;
        }


        /// <summary>
        /// Builds one setter per right, each assigning its argument to the matching property of
        /// this instance. Dictionary.Add throws ArgumentException on a repeated key, so registering
        /// a right twice fails on every call to FillFromPermissions, not only when that right is
        /// present in the input.
        /// </summary>
        private IReadOnlyDictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>> _CreateMapper()
        {
            Dictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>> mapper = new Dictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>>();

            mapper.Add(SecurityRoleDataSourceRight.AddInRoot, t => { this.AddInRoot = t; });
            mapper.Add(SecurityRoleDataSourceRight.AllowCheckinOverride, t => { this.AllowCheckinOverride = t; });
            // The singular enum name ConsoleManagementTool routes to the plural property
            // ConsoleManagementTools. Renaming either side must keep this line, the constructor
            // and ToArray in step.
            mapper.Add(SecurityRoleDataSourceRight.ConsoleManagementTool, t => { this.ConsoleManagementTools = t; });
            mapper.Add(SecurityRoleDataSourceRight.DataSourceSetting, t => { this.DataSourceSettings = t; });
            mapper.Add(SecurityRoleDataSourceRight.DefaultEntryTemplate, t => { this.DefaultEntryTemplate = t; });
            mapper.Add(SecurityRoleDataSourceRight.Export, t => { this.Export = t; });
            mapper.Add(SecurityRoleDataSourceRight.Import, t => { this.Import = t; });
            mapper.Add(SecurityRoleDataSourceRight.MacroScriptTools, t => { this.MacroScriptTools = t; });
            mapper.Add(SecurityRoleDataSourceRight.MacroScriptToolsEntry, t => { this.MacroScriptToolsEntry = t; });
            mapper.Add(SecurityRoleDataSourceRight.PasswordTemplate, t => { this.PasswordTemplate = t; });
            mapper.Add(SecurityRoleDataSourceRight.RemoteTool, t => { this.RemoteTools = t; });
            mapper.Add(SecurityRoleDataSourceRight.Report, t => { this.Report = t; });
            mapper.Add(SecurityRoleDataSourceRight.Repository, t => { this.Repository = t; });
            mapper.Add(SecurityRoleDataSourceRight.RepositoryAdd, t => { this.RepositoryAdd = t; });
            mapper.Add(SecurityRoleDataSourceRight.Role, t => { this.Role = t; });
            mapper.Add(SecurityRoleDataSourceRight.Root, t => { this.Root = t; });
            mapper.Add(SecurityRoleDataSourceRight.SecurityGroup, t => { this.SecurityGroup = t; });
            mapper.Add(SecurityRoleDataSourceRight.Template, t => { this.Template = t; });
            mapper.Add(SecurityRoleDataSourceRight.User, t => { this.User = t; });
            mapper.Add(SecurityRoleDataSourceRight.ViewAdministrationLogs, t => { this.ViewAdministrationLogs = t; });
            mapper.Add(SecurityRoleDataSourceRight.ViewDeleted, t => { this.ViewDeleted = t; });
            mapper.Add(SecurityRoleDataSourceRight.ViewLogs, t => { this.ViewLogs = t; });
            mapper.Add(SecurityRoleDataSourceRight.ViewServerLogs, t => { this.ViewServerLogs = t; });
            mapper.Add(SecurityRoleDataSourceRight.WebManagementTools, t => { this.WebManagementTools = t; });
            // These Pam setters and the ViewRecordings setter below complete the 29 registered
            // rights, one for each property.
            mapper.Add(SecurityRoleDataSourceRight.PamAccess, t => { this.PamAccess = t; });
            mapper.Add(SecurityRoleDataSourceRight.PamAllowCheckoutWithoutRequest, t => { this.PamAllowCheckoutWithoutRequest = t; });
            mapper.Add(SecurityRoleDataSourceRight.PamManageCredentials, t => { this.PamManageCredentials = t; });
            mapper.Add(SecurityRoleDataSourceRight.PamManageRequest, t => { this.PamManageRequest = t; });
            mapper.Add(SecurityRoleDataSourceRight.ViewRecordings, t => { this.ViewRecordings = t; });

            // It is returned as IReadOnlyDictionary so callers only look setters up.
            // FillFromPermissions uses it just once, and it is then discarded with the call.
            return mapper;
        }
    }
}
