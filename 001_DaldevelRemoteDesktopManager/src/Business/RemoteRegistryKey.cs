/*
 * Records registry locations and values in XML-serializable form: a key (hive plus subkey path), a
 * named value under a key, and a value together with its data. The data record keeps one backing
 * property per kind of data, and ValueType chooses among them. GetValueData reads the matching
 * property. SetValueData writes the matching property and leaves the others as they are. Empty
 * lists stay out of the XML through ShouldSerialize methods, and the other defaults stay out
 * through DefaultValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteRegistryKey
    {
        /// <summary>
        /// The hive default matches the DefaultValue attribute, so a key left at HKEY_CLASSES_ROOT
        /// with an empty subkey writes neither element.
        /// </summary>
        public RemoteRegistryKey()
        {
            this.DefKey = RemoteRegistryHive.HKEY_CLASSES_ROOT;
            this.SubKeyName = string.Empty;
        }

        [DefaultValue(RemoteRegistryHive.HKEY_CLASSES_ROOT)]
        public RemoteRegistryHive DefKey { get; set; }

        [DefaultValue("")]
        public string SubKeyName { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteRegistryKeyValue
    {
        public RemoteRegistryKeyValue()
        {
            this.DefKey = RemoteRegistryHive.HKEY_CLASSES_ROOT;
            this.SubKeyName = string.Empty;
            this.ValueName = string.Empty;
        }

        [DefaultValue(RemoteRegistryHive.HKEY_CLASSES_ROOT)]
        public RemoteRegistryHive DefKey { get; set; }

        [DefaultValue("")]
        public string SubKeyName { get; set; }

        [DefaultValue("")]
        public string ValueName { get; set; }
    }

    [Serializable]
    [System.Xml.Serialization.XmlSerializerAssembly("Core.XmlSerializers")]
	public class RemoteRegistryKeyValueData
    {
        /// <summary>
        /// DefKey is a raw uint here, not the hive enum used above; the constructor values for
        /// DefKey and ValueType equal their DefaultValue attributes, so they stay out of the XML
        /// until changed. Lists start empty, not null, so GetValueData can call ToArray on them.
        /// </summary>
        public RemoteRegistryKeyValueData()
        {
            this.ValueDataBinary = new List<int>();
            this.ValueDataDWORD = 0;
            this.ValueDataMultiString = new List<string>();
            this.ValueDataQWORD = 0;
            this.ValueDataString = string.Empty;
            this.DefKey = 0x80000000u;
            this.ValueType = 0x00000001;
            this.ValueName = string.Empty;
        }


        [DefaultValue(0x80000000u)]
        public uint DefKey { get; set; }
        [DefaultValue("")]
        public string SubKeyName { get; set; }
        public List<int> ValueDataBinary { get; set; }
        [DefaultValue(0)]
        public uint ValueDataDWORD { get; set; }
        public List<string> ValueDataMultiString { get; set; }
        [DefaultValue(0)]
        public ulong ValueDataQWORD { get; set; }

        [DefaultValue("")]
        public string ValueDataString { get; set; }

        [DefaultValue("")]
        public string ValueName { get; set; }


        [DefaultValue(0x00000001)]
        public int ValueType { get; set; }

        /// <summary>
        /// Casts ValueType to the value-type enum and returns the matching property boxed; REG_SZ
        /// and REG_EXPAND_SZ both read ValueDataString, and a type with no case returns null. For
        /// REG_BINARY with ValueDataBinary [1, 2], the caller gets a new int[] {1, 2}, so changing
        /// that array leaves the list alone.
        /// </summary>
        public object GetValueData()
        {
            object value = null;
            switch ((RemoteRegistryKeyValueType)this.ValueType)
            {
                case RemoteRegistryKeyValueType.REG_BINARY:
                    value = this.ValueDataBinary.ToArray();
                    break;
                case RemoteRegistryKeyValueType.REG_DWORD:
                    value = this.ValueDataDWORD;
                    break;
                case RemoteRegistryKeyValueType.REG_EXPAND_SZ:
                    value = this.ValueDataString;
                    break;
                case RemoteRegistryKeyValueType.REG_MULTI_SZ:
                    value = this.ValueDataMultiString.ToArray();
                    break;
                case RemoteRegistryKeyValueType.REG_QWORD:
                    value = this.ValueDataQWORD;
                    break;
                case RemoteRegistryKeyValueType.REG_SZ:
                    value = this.ValueDataString;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Stores the value only when its runtime type matches the current ValueType exactly, and
        /// silently ignores it otherwise, so ValueType must be set first. Example: under REG_DWORD
        /// a boxed int 5 fails the uint test and ValueDataDWORD keeps its old value, while (uint)5
        /// is stored. Arrays are copied into new lists.
        /// </summary>
        public void SetValueData(object valueData)
        {
            switch ((RemoteRegistryKeyValueType)this.ValueType)
            {
                case RemoteRegistryKeyValueType.REG_BINARY:
                    if (valueData is int[])
                    {
                        this.ValueDataBinary = (valueData as int[]).ToList();
                    }
                    break;
                case RemoteRegistryKeyValueType.REG_DWORD:
                    if (valueData is uint)
                    {
                        this.ValueDataDWORD = (uint)valueData;
                    }
                    break;
                case RemoteRegistryKeyValueType.REG_SZ:
                case RemoteRegistryKeyValueType.REG_EXPAND_SZ:
                    if (valueData is string)
                    {
                        this.ValueDataString = (string)valueData;
                    }
                    break;
                case RemoteRegistryKeyValueType.REG_MULTI_SZ:
                    if (valueData is string[])
                    {
                        this.ValueDataMultiString = (valueData as string[]).ToList();
                    }
                    break;
                case RemoteRegistryKeyValueType.REG_QWORD:
                    if (valueData is ulong)
                    {
                        this.ValueDataQWORD = (ulong)valueData;
                    }
                    break;
            }
        }

        /// <summary>
        /// A null or empty binary list is left out of the XML; the multi-string method below
        /// follows the same rule.
        /// </summary>
        public bool ShouldSerializeValueDataBinary()
        {
            return this.ValueDataBinary != null && this.ValueDataBinary.Count > 0;
        }

        public bool ShouldSerializeValueDataMultiString()
        {
            return this.ValueDataMultiString != null && this.ValueDataMultiString.Count > 0;
        }

    }
}
