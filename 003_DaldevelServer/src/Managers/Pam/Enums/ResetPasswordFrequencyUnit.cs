using Daldevel.ModelGenerator.Attributes;

namespace Daldevel.Server.Managers.Pam.Enums
{
    /// <summary>
    /// Represents the unit of a reset password frequency.
    /// </summary>
    /// <remarks>
    /// Mainly used for scheduled reset password.<br />
    /// <seealso cref="Credential.ResetPasswordFrequency"/>
    /// </remarks>
    [AngularModelGenerator(Includes = new int[] { 0 })]
    public enum ResetPasswordFrequencyUnit
    {
        /// <summary>
        /// <para>TEXT: Invalid</para>
        /// <para>VALUE: 0</para>
        /// </summary>
        Invalid,

        /// <summary>
        /// <para>TEXT: Minute</para>
        /// <para>VALUE: 1</para>
        /// </summary>
        Minute,

        /// <summary>
        /// <para>TEXT: Hour</para>
        /// <para>VALUE: 2</para>
        /// </summary>
        Hour,

        /// <summary>
        /// <para>TEXT: Day</para>
        /// <para>VALUE: 3</para>
        /// </summary>
        Day
    }
}
