/*
 * Declares the options as callers get them from the option service: IAppConfigOptions plus
 * settings for agents, notifications, offline access, Wake-on-LAN and variables, and two lookups.
 * Many of these members match Option members of the same name and type, such as VariablesArray,
 * FindSessionTool and IsDebugLevel.
 */
using Daldevel.RemoteDesktopManager.Business.Options;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// The user's options as the option service hands them on (Kernel.OptionService.Options).
    /// </summary>
    public interface IOption : IAppConfigOptions
    {
        int AgentConnectionTimeOut { get; set; }

        /// <summary>
        /// Read-only, so callers change the template list in place rather than replacing it.
        /// </summary>
        SortableBindingList<Connection> Templates { get; }

        bool AllowMultipleConnectionPerSession { get; set; }

        bool ApplicationPasswordEncrypt { get; set; }

        GroupEntryAction DefaultGroupEntryAction { get; set; }

        bool DisableRdmAgentAndJump { get; set; }

        bool DisableStackTrace { get; set; }

        string EncryptionInfo { get; set; }

        bool EnsurePasswordVaultManagerPresent { get; set; }

        DefaultBoolean ForceLocalhostWithDynamicPort { get; set; }

        InventoryOption Inventory { get; set; }

        LocalLogRecordType LocalLogRecord { get; set; }

        LogConnectionType LogConnection { get; set; }

        int MRUPasswordPatternMaxItem { get; set; }

        int NotificationExpiringDays { get; set; }

        int NotificationExpiringPassportDays { get; set; }

        int NotificationExpiringSoftwareRenewalDays { get; set; }

        int NotificationExpiringWarrantyDays { get; set; }

        OfflineSecurity OfflineSecurity { get; set; }

        bool PromptForOfflineAccess { get; set; }

        string RoboFormDevideId { get; set; }

        bool SearchForSimilarCredentialsOnEmptyPrivateVaultSearchResult { get; set; }

        OptionVariable[] VariablesArray { get; set; }

        bool WakeOnLanAutoCloseMessage { get; set; }

        int WakeOnLanAutoCloseMessageSeconds { get; set; }

        /// <summary>
        /// In Option the id match is ordinal and ignores case, and null means no tool is saved for
        /// that id.
        /// </summary>
        OptionSessionTool FindSessionTool(string id);

        /// <summary>
        /// In Option this passes only when every bit of level is set in DebugLevel, so a combined
        /// level needs all of its flags.
        /// </summary>
        bool IsDebugLevel(DebugLevel level);
    }
}
