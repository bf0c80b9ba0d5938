/*
 * Names the ways an SSH command can be resolved for data-contract serialization, where each member
 * serializes under its own name except the fallback.
 */
using Daldevel.Server.Common.Serialization;
using System.Runtime.Serialization;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [DataContract]
    public enum SshCommandResolutionMode
    {
        /// <summary>
        /// Serializes as the shared unknown constant, and as the first member it is the enum's
        /// default value.
        /// </summary>
        [EnumMember(Value = SerializationHelper.Unknown)] Unknown,
        [EnumMember(Value = nameof(Automatic))] Automatic,
        [EnumMember(Value = nameof(BuiltIn))] BuiltIn,
        [EnumMember(Value = nameof(Custom))] Custom,
    }
}
