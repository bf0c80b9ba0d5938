/*
 * Lists the SSH command kinds that data contracts serialize, with every named command written as
 * its member name.
 */
using Daldevel.Server.Common.Serialization;
using System.Runtime.Serialization;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [DataContract]
    public enum SshCommandType
    {
        /// <summary>
        /// As the first member, this is what an unset field or a zero value reads as.
        /// </summary>
        [EnumMember(Value = SerializationHelper.Unknown)] Unknown,
        [EnumMember(Value = nameof(ResetPassword))] ResetPassword,
        [EnumMember(Value = nameof(ListLocalUsers))] ListLocalUsers
    }
}
