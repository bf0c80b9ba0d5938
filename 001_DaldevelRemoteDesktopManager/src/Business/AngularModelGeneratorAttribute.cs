using System;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// Marks an enum or class for Angular model generation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Class)]
    public class AngularModelGeneratorAttribute : Attribute
    {
        /// <summary>
        /// Both lists start empty rather than null, so readers can enumerate them without null
        /// checks.
        /// </summary>
        int[] excludes = new int[]{};
        int[] includes = new int[] {};

        public AngularModelGeneratorAttribute()
        {

        }
        public int[] Excludes
        {
            get { return excludes; }
            set { excludes = value; }
        }

        public int[] Includes
        {
            get { return includes; }
            set { includes = value; }
        }
    }
}
