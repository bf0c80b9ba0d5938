/*
 * Marks a property as the client for a connection type descriptor; a property may carry several
 * marks, and they are not inherited.
 */
using System;

namespace Core
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    public class ClientForConnectionTypeAttribute : Attribute
    {
        public ClientForConnectionTypeAttribute(Type connectionTypeDescriptor)
        {
            ConnectionTypeDescriptor = connectionTypeDescriptor;
        }

        public Type ConnectionTypeDescriptor { get; private set; }
    }
}
