/*
 * A member-less marker attribute that may be placed only on properties and fields.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EmptyObjectDefaultValueAttribute : Attribute
    {
        public EmptyObjectDefaultValueAttribute() { }
    }
}
