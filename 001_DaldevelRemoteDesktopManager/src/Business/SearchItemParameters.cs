/*
 * Stores a named, described search: its criteria array plus the export type and sub-connection
 * mode.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Daldevel.RemoteDesktopManager.Business;

[Serializable]
[XmlSerializerAssembly("Core.XmlSerializers")]
public class SearchItemParameters
{
    public SearchItemData[] Data { get; set; }

    [DefaultValue("")]
    public string Description { get; set; }

    [DefaultValue(ConnectionExportType.Csv)]
    public ConnectionExportType ExportType { get; set; }

    [DefaultValue("")]
    public string Name { get; set; }

    [DefaultValue(SearchItemSubConnectionMode.Ignore)]
    public SearchItemSubConnectionMode SubConnectionMode { get; set; }

    /// <summary>
    /// Data starts as an empty array and the strings start empty, matching their DefaultValue
    /// attributes, so a new instance has no null members.
    /// </summary>
    public SearchItemParameters()
    {
        Data = new SearchItemData[0];
        Description = string.Empty;
        Name = string.Empty;
    }
}
