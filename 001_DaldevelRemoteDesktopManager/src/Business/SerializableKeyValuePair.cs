/*
 * Generic key and value holder with settable properties and a parameterless constructor, unlike
 * KeyValuePair, whose members are read-only.
 */
using System;

#nullable enable

namespace Daldevel.RemoteDesktopManager.Business
{
    [Serializable]
    public class SerializableKeyValuePair<K, V>
    {
        public SerializableKeyValuePair(K key, V value)
        {
            Key = key;
            Value = value;
        }

        public SerializableKeyValuePair()
        {
        }

        public K Key { get; set; }

        public V Value { get; set; }
    }
}
