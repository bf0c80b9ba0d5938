/*
 * Tells credential items from folder items in a tree, serialized by member name.
 */
using Daldevel.Server.Common.Serialization;
using System.Runtime.Serialization;

namespace Daldevel.Server.Managers.Pam.Enums
{
    [DataContract]
    public enum TreeItemType
    {
        /// <summary>
        /// With no Unknown member, the default value zero means Credential.
        /// </summary>
        [EnumMember(Value = nameof(Credential))] Credential,
        [EnumMember(Value = nameof(Folder))] Folder,
    }
}
