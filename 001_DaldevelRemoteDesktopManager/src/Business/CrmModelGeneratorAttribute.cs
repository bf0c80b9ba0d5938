/*
 * Carries no data; it only tags enums and classes that it is applied to.
 */
using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Class)]
    public class CrmModelGeneratorAttribute : Attribute
    {
        public CrmModelGeneratorAttribute() { }
    }
}
