/*
 * Describes one settings category: its enum value, display name and whether it belongs to the
 * advanced UI or can be customized. It is written to XML through a pregenerated serializer
 * assembly, and properties equal to their DefaultValue are left out of the output.
 */
using Daldevel.RemoteDesktopManager.Managers;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;

namespace Daldevel.RemoteDesktopManager
{
    [XmlSerializerAssemblyAttribute(AssemblyName = "RemoteDesktopManager.Core.XmlSerializers")]
    [Serializable]
    public class ConnectionSettingsCategoryEntity
    {
        /// <summary>
        /// IsCustomizable stays false here, unlike the other constructor whose customizable
        /// argument defaults to true.
        /// </summary>
        public ConnectionSettingsCategoryEntity()
        {
            Category = ConnectionSettingsCategory.Default;
            Name = string.Empty;
        }

        public ConnectionSettingsCategoryEntity(ConnectionSettingsCategory category, string name, bool advanced, bool customizable = true)
        {
            Category = category;
            Name = name;
            IsAdvancedUI = advanced;
            IsCustomizable = customizable;
        }

        /// <summary>
        /// Derived from Category and not serialized; true for exactly seven categories, such as Dns
        /// or Terminal, and false for all others.
        /// </summary>
        [XmlIgnore]
        public bool IsManagementToolsCategory => (Category == ConnectionSettingsCategory.LogonInformation || Category == ConnectionSettingsCategory.Repository
                                              || Category == ConnectionSettingsCategory.LocalManagement || Category == ConnectionSettingsCategory.RemoteManagement
                                              || Category == ConnectionSettingsCategory.DomainManagement || Category == ConnectionSettingsCategory.Dns || Category == ConnectionSettingsCategory.Terminal);

        [DefaultValue(false)]
        public bool IsAdvancedUI { get; set; }

        [DefaultValue(false)]
        public bool IsCustomizable { get; set; }


        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue(ConnectionSettingsCategory.Default)]
        public ConnectionSettingsCategory Category { get; set; }

        /// <summary>
        /// Only changes IsAdvancedUI.
        /// </summary>
        public void SetNodeType(bool isAdvanced)
        {
            IsAdvancedUI = isAdvanced;
        }
    }
}
