/*
 * Holds one DataSourcePermission per data-source right as a named property, and converts between
 * that property form and a flat array of permissions. The constructor gives every property a
 * permission carrying its own right. ToArray flattens the properties into an array.
 * FillFromPermissions walks an array and routes each element to its property through a
 * right-to-setter dictionary built by GetPropertyMapping. The property list, the constructor,
 * ToArray and the mapping each name the same 35 rights, so a new right has to be added in all four
 * places to round-trip.
 */
using Daldevel.ModelGenerator.Attributes;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager;
using System.Collections.Generic;
using System;

namespace Daldevel.Server.ApiWrapper.Models
{
    public class DataSourcePermissionModel
    {
        /// <summary>
        /// Starts every property at a permission for its own right, so no property is null on a new
        /// model. ToArray on a fresh instance therefore returns 35 non-null entries, each tagged
        /// with the right of the slot it came from.
        /// </summary>
        public DataSourcePermissionModel()
        {
            // Each property is built from the right of the same name. A property paired with the
            // wrong right here would be exported by ToArray under that other right, and
            // FillFromPermissions would then refill a different property from it.
            AddInRoot = new DataSourcePermission(SecurityRoleDataSourceRight.AddInRoot);
            AllowCheckinOverride = new DataSourcePermission(SecurityRoleDataSourceRight.AllowCheckinOverride);
            ConsoleManagementTools = new DataSourcePermission(SecurityRoleDataSourceRight.ConsoleManagementTools);
            DataSourceSettings = new DataSourcePermission(SecurityRoleDataSourceRight.DataSourceSettings);
            DefaultEntryTemplate = new DataSourcePermission(SecurityRoleDataSourceRight.DefaultEntryTemplate);
            Export = new DataSourcePermission(SecurityRoleDataSourceRight.Export);
            Import = new DataSourcePermission(SecurityRoleDataSourceRight.Import);
            License = new DataSourcePermission(SecurityRoleDataSourceRight.License);
            MacroScriptTools = new DataSourcePermission(SecurityRoleDataSourceRight.MacroScriptTools);
            MacroScriptToolsEntry = new DataSourcePermission(SecurityRoleDataSourceRight.MacroScriptToolsEntry);
            PasswordTemplate = new DataSourcePermission(SecurityRoleDataSourceRight.PasswordTemplate);
            RemoteTools = new DataSourcePermission(SecurityRoleDataSourceRight.RemoteTools);
            Report = new DataSourcePermission(SecurityRoleDataSourceRight.Report);
            Repository = new DataSourcePermission(SecurityRoleDataSourceRight.Repository);
            RepositoryAdd = new DataSourcePermission(SecurityRoleDataSourceRight.RepositoryAdd);
            Role = new DataSourcePermission(SecurityRoleDataSourceRight.Role);
            Root = new DataSourcePermission(SecurityRoleDataSourceRight.Root);
            SecurityGroup = new DataSourcePermission(SecurityRoleDataSourceRight.SecurityGroup);
            Template = new DataSourcePermission(SecurityRoleDataSourceRight.Template);
            User = new DataSourcePermission(SecurityRoleDataSourceRight.User);
            ViewAdministrationLogs = new DataSourcePermission(SecurityRoleDataSourceRight.ViewAdministrationLogs);
            ViewDeleted = new DataSourcePermission(SecurityRoleDataSourceRight.ViewDeleted);
            ViewLogs = new DataSourcePermission(SecurityRoleDataSourceRight.ViewLogs);
            ViewServerLogs = new DataSourcePermission(SecurityRoleDataSourceRight.ViewServerLogs);
            WebManagementTools = new DataSourcePermission(SecurityRoleDataSourceRight.WebManagementTools);
            PamAccess = new DataSourcePermission(SecurityRoleDataSourceRight.PamAccess);
            PamManageRequest = new DataSourcePermission(SecurityRoleDataSourceRight.PamManageRequest);
            PamManageCredentials = new DataSourcePermission(SecurityRoleDataSourceRight.PamManageCredentials);
            PamAllowCheckoutWithoutRequest = new DataSourcePermission(SecurityRoleDataSourceRight.PamAllowCheckoutWithoutRequest);
            ViewRecordings = new DataSourcePermission(SecurityRoleDataSourceRight.ViewRecordings);
            FlagAsClosed = new DataSourcePermission(SecurityRoleDataSourceRight.FlagAsClosed);
            PamExport = new DataSourcePermission(SecurityRoleDataSourceRight.PamExport);
            ViewInformation = new DataSourcePermission(SecurityRoleDataSourceRight.ViewInformation);
            GatewaysManage = new DataSourcePermission(SecurityRoleDataSourceRight.GatewaysManage);
            EntrySecurityAnalyzer = new DataSourcePermission(SecurityRoleDataSourceRight.EntrySecurityAnalyzer);
        }

        /// <summary>
        /// Properties are declared alphabetically, unlike the constructor, ToArray and the mapping.
        /// Each has a public setter, so callers and the mapping's lambdas can replace the
        /// constructor default, even with null, which ToArray then passes through as a null entry.
        /// </summary>
        [EmptyObjectDefaultValue]
        public DataSourcePermission AddInRoot { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission AllowCheckinOverride { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ConsoleManagementTools { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission DataSourceSettings { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission DefaultEntryTemplate { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission EntrySecurityAnalyzer { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Export { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission FlagAsClosed { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission GatewaysManage { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Import { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission License { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission MacroScriptTools { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission MacroScriptToolsEntry { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PamAccess { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PamAllowCheckoutWithoutRequest { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PamExport { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PamManageCredentials { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PamManageRequest { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission PasswordTemplate { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission RemoteTools { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Report { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Repository { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission RepositoryAdd { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Role { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Root { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission SecurityGroup { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission Template { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission User { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewAdministrationLogs { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewDeleted { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewInformation { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewLogs { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewRecordings { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission ViewServerLogs { get; set; }
        [EmptyObjectDefaultValue]
        public DataSourcePermission WebManagementTools { get; set; }

        /// <summary>
        /// Replaces properties with matching elements of permissions, keyed by each element's Right
        /// rather than its position in the array. Rights absent from the array keep their current
        /// value. When the same right appears twice, the later element wins because its setter runs
        /// last.
        /// </summary>
        public void FillFromPermissions(DataSourcePermission[] permissions)
        {
            // The mapping is rebuilt on every call, and its lambdas capture this instance, so they
            // write to the model this method was called on.
            IReadOnlyDictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>> propertyMapping = GetPropertyMapping();
            // Collects the names of unmapped rights so a single exception can report all of them
            // instead of stopping at the first.
            List<string> notFoundPermissions = new List<string>();

            // A null array throws NullReferenceException here, before anything is assigned.
            foreach (DataSourcePermission permission in permissions)
            {
                // Only rights listed in GetPropertyMapping are assigned; an enum member that has
                // no mapping entry falls to the else branch.
                if (propertyMapping.ContainsKey(permission.Right))
                {
                    propertyMapping[permission.Right](permission);
                }
                else
                {
                    // The enum member name is kept for the error message.
                    notFoundPermissions.Add(Enum.GetName(typeof(SecurityRoleDataSourceRight), permission.Right));
                }
            }

            // The exception comes only after the loop, so every mapped element has already been
            // assigned; the model is left partly updated, not rolled back.
            if (notFoundPermissions.Count > 0)
            {
                string permissionNames = "";
                notFoundPermissions.ForEach(delegate (string permissionName)
                {
                    // Omits the separator while the buffer is still empty: names X and Y become
                    // "X, Y", giving the message "Permissions: X, Y, not found in
                    // DataSourcePermissionModel".
                    permissionNames += string.IsNullOrEmpty(permissionNames) ? permissionName : ", " + permissionName;
                });

                // A plain Exception is thrown, so callers that catch by type must catch Exception
                // itself.
                throw new Exception("Permissions: " + permissionNames + ", not found in DataSourcePermissionModel");
            }
        }

        /// <summary>
        /// Returns the current value of all 35 properties in a fixed order that differs from both
        /// the declarations and the constructor. FillFromPermissions matches elements by Right, not
        /// by index, so this order does not affect a round trip. Passing a fresh model's array to
        /// FillFromPermissions sets every property without throwing.
        /// </summary>
        public DataSourcePermission[] ToArray()
        {
            return new DataSourcePermission[]
            {
                AddInRoot,
                AllowCheckinOverride,
                ConsoleManagementTools,
                DataSourceSettings,
                DefaultEntryTemplate,
                Export,
                Import,
                License,
                MacroScriptTools,
                MacroScriptToolsEntry,
                PasswordTemplate,
                RemoteTools,
                Report,
                Repository,
                RepositoryAdd,
                Role,
                Root,
                SecurityGroup,
                Template,
                User,
                ViewAdministrationLogs,
                ViewDeleted,
                ViewLogs,
                ViewServerLogs,
                WebManagementTools,
                PamAccess,
                PamAllowCheckoutWithoutRequest,
                PamManageCredentials,
                PamManageRequest,
                ViewRecordings,
                FlagAsClosed,
                PamExport,
                ViewInformation,
                GatewaysManage,
                EntrySecurityAnalyzer,
            };
        }

        /// <summary>
        /// Maps each right to a setter for its property. The collection initializer calls
        /// Dictionary.Add, so listing a right twice throws ArgumentException when the mapping is
        /// built at the next FillFromPermissions call. Leaving a right out makes
        /// FillFromPermissions throw whenever that right appears in its input.
        /// </summary>
        private IReadOnlyDictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>> GetPropertyMapping()
        {
            return new Dictionary<SecurityRoleDataSourceRight, Action<DataSourcePermission>>()
            {
                {SecurityRoleDataSourceRight.AddInRoot , v => this.AddInRoot = v },
                {SecurityRoleDataSourceRight.AllowCheckinOverride , v => this.AllowCheckinOverride = v },
                {SecurityRoleDataSourceRight.ConsoleManagementTools , v => this.ConsoleManagementTools = v },
                {SecurityRoleDataSourceRight.DataSourceSettings , v => this.DataSourceSettings = v },
                {SecurityRoleDataSourceRight.DefaultEntryTemplate , v => this.DefaultEntryTemplate = v },
                {SecurityRoleDataSourceRight.Export , v => this.Export = v },
                {SecurityRoleDataSourceRight.Import , v => this.Import = v },
                {SecurityRoleDataSourceRight.License , v => this.License = v },
                {SecurityRoleDataSourceRight.MacroScriptTools , v => this.MacroScriptTools = v },
                {SecurityRoleDataSourceRight.MacroScriptToolsEntry , v => this.MacroScriptToolsEntry = v },
                {SecurityRoleDataSourceRight.PasswordTemplate , v => this.PasswordTemplate = v },
                {SecurityRoleDataSourceRight.RemoteTools , v => this.RemoteTools = v },
                {SecurityRoleDataSourceRight.Report , v => this.Report = v },
                {SecurityRoleDataSourceRight.Repository , v => this.Repository = v },
                {SecurityRoleDataSourceRight.RepositoryAdd , v => this.RepositoryAdd = v },
                {SecurityRoleDataSourceRight.Role , v => this.Role = v },
                {SecurityRoleDataSourceRight.Root , v => this.Root = v },
                {SecurityRoleDataSourceRight.SecurityGroup , v => this.SecurityGroup = v },
                {SecurityRoleDataSourceRight.Template , v => this.Template = v },
                {SecurityRoleDataSourceRight.User , v => this.User = v },
                {SecurityRoleDataSourceRight.ViewAdministrationLogs , v => this.ViewAdministrationLogs = v },
                {SecurityRoleDataSourceRight.ViewDeleted , v => this.ViewDeleted = v },
                {SecurityRoleDataSourceRight.ViewLogs , v => this.ViewLogs = v },
                {SecurityRoleDataSourceRight.ViewServerLogs , v => this.ViewServerLogs = v },
                {SecurityRoleDataSourceRight.WebManagementTools , v => this.WebManagementTools = v },
                {SecurityRoleDataSourceRight.PamAccess , v => this.PamAccess = v },
                {SecurityRoleDataSourceRight.PamManageRequest , v => this.PamManageRequest = v },
                {SecurityRoleDataSourceRight.PamManageCredentials , v => this.PamManageCredentials = v },
                {SecurityRoleDataSourceRight.PamAllowCheckoutWithoutRequest , v => this.PamAllowCheckoutWithoutRequest = v },
                {SecurityRoleDataSourceRight.ViewRecordings , v => this.ViewRecordings = v },
                {SecurityRoleDataSourceRight.FlagAsClosed , v => this.FlagAsClosed = v },
                {SecurityRoleDataSourceRight.PamExport , v => this.PamExport = v },
                {SecurityRoleDataSourceRight.ViewInformation , v => this.ViewInformation = v },
                {SecurityRoleDataSourceRight.GatewaysManage , v => this.GatewaysManage = v },
                {SecurityRoleDataSourceRight.EntrySecurityAnalyzer , v => this.EntrySecurityAnalyzer = v },
            };
        }
    }
}
