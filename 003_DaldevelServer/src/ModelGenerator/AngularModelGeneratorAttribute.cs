using System;

namespace Daldevel.ModelGenerator.Attributes
{
    /// <summary>
    /// Marks a server model or enum for the client-model generator. Includes and Excludes list the
    /// generator targets (AngularTarget values) or model versions the mark applies to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum | AttributeTargets.Class)]
    public class AngularModelGeneratorAttribute : Attribute
    {
        public int[] Includes { get; set; } = new int[] { };

        public int[] Excludes { get; set; } = new int[] { };
    }

    /// <summary>
    /// The generators a model can be written for.
    /// </summary>
    public enum AngularTarget
    {
        General = 0,
        AndroidCSharpProxy = 2,
        UwpCSharpProxy = 3,
    }

    /// <summary>
    /// The versions of the generated models.
    /// </summary>
    public static class ModelVersion
    {
        public const int V1 = 1;
        public const int V2 = 2;
    }
}
