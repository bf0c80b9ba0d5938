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
        // The model generator reads these as given: numbers, names, types or one of the marker
        // enums, so they are kept as an object (an array of any of those).
        object excludes = new int[]{};
        object includes = new int[] {};

        public AngularModelGeneratorAttribute()
        {

        }

        /// <summary>How a field is generated in the models.</summary>
        public enum ModelFieldOption
        {
            ForCsharpWSEntity
        }

        /// <summary>The language a model is generated in.</summary>
        public enum TargetLanguage
        {
            CSharp
        }
        public object Excludes
        {
            get { return excludes; }
            set { excludes = value; }
        }

        /// <summary>
        /// Excludes that name no member of the model but a kind of member the generator leaves out.
        /// </summary>
        public enum InternalExcludes
        {
            GenericTypes
        }

        public object Includes
        {
            get { return includes; }
            set { includes = value; }
        }
    }
}
