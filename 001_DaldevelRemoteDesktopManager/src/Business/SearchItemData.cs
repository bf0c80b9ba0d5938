/*
 * Holds one serializable search criterion and tests a connection against it. IsIncluded looks up a
 * search descriptor for SearchItemType on first use, caches it in a private field and hands the
 * match to it. A failed lookup returns false and is retried on the next call. The ShouldSerialize
 * methods leave null dates out of the XML.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using static Daldevel.RemoteDesktopManager.Kernel;
using Daldevel.RemoteDesktopManager.Managers;
using Daldevel.RemoteDesktopManager.Utils;

namespace Daldevel.RemoteDesktopManager.Business;

[Serializable]
[XmlSerializerAssembly("Core.XmlSerializers")]
public class SearchItemData : ISearchData
{
    private SearchDescriptor descriptor;

    [DefaultValue((string)null)]
    public DateTime? BeginDate { get; set; }

    [DefaultValue(false)]
    public bool BoolValue { get; set; }

    [DefaultValue(false)]
    public bool CaseSensitive { get; set; }

    [DefaultValue(CustomFields.CustomField1)]
    public CustomFields CustomField { get; set; }

    [DefaultValue("")]
    public string CustomFieldTitle { get; set; }

    [DefaultValue(DateFilter.Custom)]
    public DateFilter DateFilter { get; set; }

    [DefaultValue((string)null)]
    public DateTime? EndDate { get; set; }

    [DefaultValue(SearchItemLogicalOperator.And)]
    public SearchItemLogicalOperator ExpressionLogicalOperator { get; set; }

    [DefaultValue(SearchItemText.Contains)]
    public SearchItemText ExpressionOption { get; set; }

    [DefaultValue(false)]
    public bool FreeSearch { get; set; }

    [DefaultValue(SearchItemType.Name)]
    public SearchItemType SearchItemType { get; set; }

    [DefaultValue("")]
    public string Value { get; set; }

    /// <summary>
    /// Assigns the same values as the DefaultValue attributes. XmlSerializer omits members equal to
    /// their default, and a deserialized instance keeps these constructor values for them.
    /// </summary>
    public SearchItemData()
    {
        CustomField = CustomFields.CustomField1;
        ExpressionLogicalOperator = SearchItemLogicalOperator.And;
        Value = string.Empty;
        CustomFieldTitle = string.Empty;
        DateFilter = DateFilter.Custom;
        FreeSearch = false;
        CaseSensitive = false;
        SearchItemType = SearchItemType.Name;
        ExpressionOption = SearchItemText.Contains;
        BoolValue = false;
    }

    public bool IsIncluded(Connection connection)
    {
        // The descriptor is cached after the first successful lookup, so changing SearchItemType
        // afterwards does not change which descriptor is used.
        if (descriptor == null)
        {
            descriptor = Managers.AdvancedSearchManager.GetDescriptor(SearchItemType);
        }

        if (descriptor != null)
        {
            return descriptor.IsIncluded(this, connection);
        }

        return false;
    }

    /// <summary>
    /// XmlSerializer calls this by naming convention, and a null BeginDate writes no element.
    /// </summary>
    public bool ShouldSerializeBeginDate()
    {
        return BeginDate.HasValue;
    }

    public bool ShouldSerializeEndDate()
    {
        return EndDate.HasValue;
    }
}
