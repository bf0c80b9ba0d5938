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

        /// <summary>
        /// Excludes that name no member of the model but a kind of member the generator leaves out;
        /// they are negative so that they never equal a member's value.
        /// </summary>
        public static class InternalExcludes
        {
            public const int GenericTypes = -1;
        }

        public int[] Includes
        {
            get { return includes; }
            set { includes = value; }
        }
    }
}
