using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    /// <summary>
    /// Describe the mode for permission resolution.
    /// </summary>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum PermissionResolutionMode
    {
        /// <summary>
        /// <para>TEXT: Global</para>
        /// <para>VALUE: 0</para>
        /// </summary>
        Global,

        /// <summary>
        /// <para>TEXT: Override</para>
        /// <para>VALUE: 1</para>
        /// </summary>
        Override,

        /// <summary>
        /// <para>TEXT: Both</para>
        /// <para>VALUE: 2</para>
        /// </summary>
        Both
    }

}
