/*
 * Converts objects between the business-layer entity types and the RDMO transfer types, in both
 * directions, and turns one login entity into an RDMSLoginInfo, all as static extension methods.
 * Most conversions return null for a null source and otherwise build a new target by copying
 * same-named properties. The array versions run each element through the single-item overload with
 * LINQ. Result codes are converted by plain casts, except ToRDMODeleteResult, which maps case by
 * case. A few methods do more than copy: user info is assembled from two sub-objects, group values
 * become Guids, connection metadata text is rewritten by CleanForICache, and settings text is
 * deserialized first; no state is shared between calls.
 */
using System;
using System.Linq;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Business.Entities;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager
{
    /// <summary>
    /// Many methods share the names ToRDMO, ToEntity and FromRDMO; the compiler picks the overload
    /// from the compile-time type of the receiver, so each source type has at most one ToRDMO here.
    /// </summary>
    public static class ExtensionsRDMO
    {
        /// <summary>
        /// A straight cast with no null check and no mapping table, unlike ToRDMODeleteResult
        /// below, which maps member by member.
        /// </summary>
        public static SaveResult FromRDMO(this RDMOSaveResult source)
        {
            return (SaveResult) source;
        }

        /// <summary>
        /// Not the inverse of ToRDMODeleteResult: that method turns AlreadyExists, MaximumReached,
        /// LicenseExpired and Unknown into RDMODeleteResult.Error, so sending those values out and
        /// back through this cast gives whatever Error casts to, not the value you started with.
        /// </summary>
        public static SaveResult FromRDMO(this RDMODeleteResult source)
        {
            return (SaveResult) source;
        }

        /// <summary>
        /// Same plain cast as the other FromRDMO result overloads, with no validation of the value.
        /// </summary>
        public static SaveResult FromRDMO(this RDMOSaveAccountResult source)
        {
            return (SaveResult)source;
        }

        /// <summary>
        /// Copies the same 22 properties that ToEntities copies in the other direction, so FromRDMO
        /// followed by ToEntities carries all of them through. A property added to one list must be
        /// added to the other, or it is dropped on the round trip.
        /// </summary>
        public static AccountInfoEntity FromRDMO(this RDMOAccountInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new AccountInfoEntity
            {
                Address = source.Address,
                CellPhone = source.CellPhone,
                Phone = source.Phone,
                Email = source.Email,
                City = source.City,
                CompanyName = source.CompanyName,
                CountryCode = source.CountryCode,
                CountryName = source.CountryName,
                CreationDate = source.CreationDate,
                Fax = source.Fax,
                FirstName = source.FirstName,
                GravatarEmail = source.GravatarEmail,
                LastName = source.LastName,
                LicenseCustomInstaller = source.LicenseCustomInstaller,
                LicenseCustomInstallerExpiration = source.LicenseCustomInstallerExpiration,
                LicenseOnlineBackup = source.LicenseOnlineBackup,
                LicenseOnlineBackupExpiration = source.LicenseOnlineBackupExpiration,
                Newsletter = source.Newsletter,
                State = source.State,
                WorkPhone = source.WorkPhone,
                ZipCode = source.ZipCode,
                Language = source.Language,
            };
        }

        /// <summary>
        /// Mirror of FromRDMO above, with the identical 22 assignments. A null entity gives null
        /// rather than an empty RDMOAccountInfo.
        /// </summary>
        public static RDMOAccountInfo ToEntities(this AccountInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOAccountInfo
            {
                Address = source.Address,
                CellPhone = source.CellPhone,
                Phone = source.Phone,
                Email = source.Email,
                City = source.City,
                CompanyName = source.CompanyName,
                CountryCode = source.CountryCode,
                CountryName = source.CountryName,
                CreationDate = source.CreationDate,
                Fax = source.Fax,
                FirstName = source.FirstName,
                GravatarEmail = source.GravatarEmail,
                LastName = source.LastName,
                LicenseCustomInstaller = source.LicenseCustomInstaller,
                LicenseCustomInstallerExpiration = source.LicenseCustomInstallerExpiration,
                LicenseOnlineBackup = source.LicenseOnlineBackup,
                LicenseOnlineBackupExpiration = source.LicenseOnlineBackupExpiration,
                Newsletter = source.Newsletter,
                State = source.State,
                WorkPhone = source.WorkPhone,
                ZipCode = source.ZipCode,
                Language = source.Language,
            };
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array. Otherwise the output
        /// has the same length and order as the input, because each element goes through
        /// ToConnectionInfoEntity one at a time.
        /// </summary>
        public static ConnectionInfoEntity[] ToEntities(this RDMOConnectionInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            // ToArray runs the projection right away, so any conversion error shows up here and
            // not later when the result is enumerated.
            return source.Select(x => x.ToConnectionInfoEntity()).ToArray();
        }

        /// <summary>
        /// Only Data and ID are carried over; the target gets no other members from this method.
        /// </summary>
        public static ConnectionOverrideInfoEntity ToEntity(this RDMOConnectionOverrideInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new ConnectionOverrideInfoEntity()
            {
                Data = source.Data,
                ID = source.ID,
            };
        }

        /// <summary>
        /// Copies 14 of the account fields. Unlike the account-info mapping above, CellPhone,
        /// Email, WorkPhone, CreationDate and the license fields are not part of this conversion,
        /// so they never reach a SaveAccountInfoEntity from here.
        /// </summary>
        public static SaveAccountInfoEntity ToEntity(this RDMOSaveAccountInfo source)
        {
            if (source == null)
            {
                return null;
            }

            return new SaveAccountInfoEntity
            {
                Phone = source.Phone,
                CompanyName = source.CompanyName,
                CountryCode = source.CountryCode,
                CountryName = source.CountryName,
                Fax = source.Fax,
                FirstName = source.FirstName,
                GravatarEmail = source.GravatarEmail,
                LastName = source.LastName,
                Newsletter = source.Newsletter,
                State = source.State,
                Address = source.Address,
                City = source.City,
                ZipCode = source.ZipCode,
                Language = source.Language,
            };
        }

        /// <summary>
        /// The local and UTC start and end dates are copied separately, with no conversion between
        /// them, so a filter can carry a local date and a UTC date that disagree.
        /// </summary>
        public static LogFilterEntity ToEntity(this RDMOLogFilter source)
        {
            if (source == null)
            {
                return null;
            }

            return new LogFilterEntity()
            {
                ClosePrompt = source.ClosePrompt,
                Comment = source.Comment,
                ConnectionId = source.ConnectionId,
                EndDate = source.EndDate,
                EndDateUTC = source.EndDateUTC,
                GroupName = source.GroupName,
                LogID = source.LogID,
                LoggedUserName = source.LoggedUserName,
                MachineName = source.MachineName,
                Message = source.Message,
                Prompt = source.Prompt,
                StartDate = source.StartDate,
                StartDateUTC = source.StartDateUTC,
                UserName = source.UserName
            };
        }

        /// <summary>
        /// Every property is assigned from the same-named source property, including SecurityGroup.
        /// The AttachmentItem overload further down renames Filename and Size and turns
        /// SecurityGroup into text instead.
        /// </summary>
        public static RDMOAttachmentItem ToRDMO(this AttachmentItemEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOAttachmentItem()
            {
                ConnectionID = source.ConnectionID,
                CreatedBy = source.CreatedBy,
                CreationDateTime = source.CreationDateTime,
                Description = source.Description,
                FileName = source.FileName,
                FileSize = source.FileSize,
                GroupName = source.GroupName,
                HistoryID = source.HistoryID,
                ID = source.ID,
                IsPrivate = source.IsPrivate,
                PrivateSubType = source.PrivateSubType,
                SecurityGroup = source.SecurityGroup,
                Title = source.Title,
                SafePassword = source.SafePassword
            };
        }

        /// <summary>
        /// Builds the user info from two parts. Identity and permission flags come from
        /// UserSecurity, contact and ownership data from UserAccount, and roles and groups from the
        /// entity itself. CustomSecurityValue is not set here, whereas the UserInfoEntity overload
        /// does set it.
        /// </summary>
        public static RDMOUserInfo ToRDMO(this UserEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // If either sub-object is missing the method returns null rather than a partly filled
            // RDMOUserInfo, so callers cannot tell a missing user from an incomplete one.
            if (source.UserSecurity == null)
            {
                return null;
            }

            if (source.UserAccount == null)
            {
                return null;
            }

            // Each group and role-group value is passed to the Guid constructor, so a value that
            // constructor rejects throws out of this method. IsGroupLoaded depends only on Groups
            // being non-null. Groups empty gives GroupInfos = [] and IsGroupLoaded = true; Groups
            // null gives GroupInfos = null and IsGroupLoaded = false. RoleGroups has no matching
            // flag.
            return new RDMOUserInfo
            {
                ID = source.UserSecurity.ID,
                Name = source.UserSecurity.Name,
                UserType = source.UserSecurity.ServerUserType,
                IsAdministrator = source.UserSecurity.IsAdministrator,
                IsEnabled = source.UserSecurity.IsEnabled,
                CustomSecurity = source.UserSecurity.CustomSecurity,
                CanAdd = source.UserSecurity.CanAdd,
                CanDelete = source.UserSecurity.CanDelete,
                CanEdit = source.UserSecurity.CanEdit,
                FullName = source.UserAccount.FullName,
                ConnectionOverrides = source.UserAccount.ConnectionOverrides,
                Email = source.UserAccount.Email,
                IsOwner = source.UserAccount.IsOwner,
                IsChangePasswordAllowed = source.UserAccount.IsChangePasswordAllowed,
                Roles = source.Roles,
                GroupInfos = source.Groups?.Select(c => new Guid(c)).ToArray(),
                IsGroupLoaded = source.Groups != null,
                RoleGroupInfos = source.RoleGroups?.Select(c => new Guid(c)).ToArray()
            };
        }

        /// <summary>
        /// Plain cast in the outbound direction. SaveInfoEntity conversion below uses it for its
        /// Result.
        /// </summary>
        public static RDMOSaveResult ToRDMO(this SaveResult source)
        {
            return (RDMOSaveResult) source;
        }

        /// <summary>
        /// Flat copy of the 19 data-source properties, covering the counts, the limits and the
        /// license data.
        /// </summary>
        public static RDMODataSourceInfo ToRDMO(this DataSourceInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMODataSourceInfo()
            {
                AllowAttachments = source.AllowAttachments,
                AllowConnectionLogs = source.AllowConnectionLogs,
                AllowSharing = source.AllowSharing,
                AttachmentSize = source.AttachmentSize,
                ConnectionCount = source.ConnectionCount,
                CreationDate = source.CreationDate,
                Description = source.Description,
                ID = source.ID,
                IsDeleted = source.IsDeleted,
                IsEnabled = source.IsEnabled,
                IsTrial = source.IsTrial,
                License = source.License,
                LicenseExpiration = source.LicenseExpiration,
                MaxAttachmentSize = source.MaxAttachmentSize,
                MaxConnectionCount = source.MaxConnectionCount,
                MaxUserCount = source.MaxUserCount,
                Name = source.Name,
                SubscriptionType = source.SubscriptionType,
                UserCount = source.UserCount
            };
        }

        /// <summary>
        /// Connections is assigned directly rather than run through the ToRDMOs array mapping, so
        /// its elements are not converted or cleaned by CleanForICache here.
        /// </summary>
        public static RDMOConnectionInfos ToRDMO(this ConnectionInfosEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOConnectionInfos()
            {
                Connections = source.Connections,
                Version = source.Version,
                RepositoryID = source.RepositoryID
            };
        }

        /// <summary>
        /// Result is converted by the ToRDMO overload for its type, while ErrorMessage and Exists
        /// are copied as they are.
        /// </summary>
        public static RDMOSaveInfo ToRDMO(this SaveInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOSaveInfo()
            {
                ErrorMessage = source.ErrorMessage,
                Exists = source.Exists,
                Result = source.Result.ToRDMO()
            };
        }

        /// <summary>
        /// Returns null both for a null entity and for an entity whose Data is null, so callers get
        /// null rather than an empty RDMOLogEntries in either case.
        /// </summary>
        public static RDMOLogEntries ToRDMO(this LogEntriesEntity source)
        {
            if (source == null || source.Data == null)
            {
                return null;
            }

            return new RDMOLogEntries
            {
                Data = source.Data
            };
        }

        /// <summary>
        /// Every field is copied by name with no change. StartDateTime and EndDateTime are not
        /// converted between time zones, and ActivityDuration is carried over rather than
        /// recomputed from them.
        /// </summary>
        public static RDMOLogEntry ToRDMO(this LogEntryEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOLogEntry()
            {
                UserName = source.UserName,
                MessageType = source.MessageType,
                CloseMode = source.CloseMode,
                ActivityDuration = source.ActivityDuration,
                ClosePrompt = source.ClosePrompt,
                Comment = source.Comment,
                ConnectionID = source.ConnectionID,
                ConnectionName = source.ConnectionName,
                ConnectionTypeName = source.ConnectionTypeName,
                ConnectionUserName = source.ConnectionUserName,
                Cost = source.Cost,
                CustomerID = source.CustomerID,
                Data = source.Data,
                EndDateTime = source.EndDateTime,
                GroupName = source.GroupName,
                HostName = source.HostName,
                ID = source.ID,
                IsEmbedded = source.IsEmbedded,
                MachineName = source.MachineName,
                Message = source.Message,
                OpenMode = source.OpenMode,
                Prompt = source.Prompt,
                SecurityGoup = source.SecurityGoup,
                StartDateTime = source.StartDateTime,
                Status = source.Status,
                SupportClose = source.SupportClose
            };
        }

        /// <summary>
        /// Flat copy from an already-flattened user entity. Unlike the UserEntity overload,
        /// GroupInfos and IsGroupLoaded are taken from the source as they are instead of being
        /// derived, and CustomSecurityValue is included.
        /// </summary>
        public static RDMOUserInfo ToRDMO(this UserInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOUserInfo()
            {
                ID = source.ID,
                CanAdd = source.CanAdd,
                CanDelete = source.CanDelete,
                CanEdit = source.CanEdit,
                ConnectionOverrides = source.ConnectionOverrides,
                CustomSecurity = source.CustomSecurity,
                CustomSecurityValue = source.CustomSecurityValue,
                Email = source.Email,
                FullName = source.FullName,
                GroupInfos = source.GroupInfos,
                IsAdministrator = source.IsAdministrator,
                IsChangePasswordAllowed = source.IsChangePasswordAllowed,
                IsEnabled = source.IsEnabled,
                IsGroupLoaded = source.IsGroupLoaded,
                IsOwner = source.IsOwner,
                Name = source.Name,
                RoleGroupInfos = source.RoleGroupInfos,
                Roles = source.Roles,
                UserType = source.UserType
            };
        }

        /// <summary>
        /// Security is the only member passed through Clone() rather than assigned directly. All
        /// other metadata members are copied by name.
        /// </summary>
        public static RDMOConnectionMetaData ToRDMO(this ConnectionMetaDataEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOConnectionMetaData()
            {
                Name = source.Name,
                ConnectionMasterSubType = source.ConnectionMasterSubType,
                ConnectionSubType = source.ConnectionSubType,
                ConnectionType = source.ConnectionType,
                Description = source.Description,
                Group = source.Group,
                GroupMain = source.GroupMain,
                Image = source.Image,
                ImageName = source.ImageName,
                Url = source.Url,
                SharedTemplate = source.SharedTemplate,
                SortPriority = source.SortPriority,
                Host = source.Host,
                Security = source.Security.Clone(),
                BrowserExtensionMetaData = source.BrowserExtensionMetaData,
                DataSourcePermissions = source.DataSourcePermissions,
                Expiration = source.Expiration,
                Status = source.Status,
                StatusMessage = source.StatusMessage,
                Keywords = source.Keywords
            };
        }

        /// <summary>
        /// MetaData goes through the ConnectionMetaDataEntity overload, so a null MetaData stays
        /// null. MetaDataString goes through CleanForICache, so a null or empty string comes out as
        /// an empty string, never null.
        /// </summary>
        public static RDMOConnectionInfo ToRDMO(this ConnectionInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOConnectionInfo()
            {
                ID = source.ID,
                AttachmentCount = source.AttachmentCount,
                AttachmentPrivateCount = source.AttachmentPrivateCount,
                ConnectionType = source.ConnectionType,
                Data = source.Data,
                IntelligentCacheAction = source.IntelligentCacheAction,
                MetaData = source.MetaData.ToRDMO(),
                MetaDataString = CleanForICache(source.MetaDataString),
                SecurityGroup = source.SecurityGroup,
                TodoOpenCount = source.TodoOpenCount,
                Version = source.Version
            };
        }

        /// <summary>
        /// Renames the key "Url" to "ShrdTmp" only where it is paired with one of two exact values.
        /// For example {"Url":"BrowserSessionPage","Name":"a"} becomes
        /// {"ShrdTmp":"BrowserSessionPage","Name":"a"}, while a "Url" pair with any other value is
        /// left alone. string.Replace matches ordinally and case-sensitively, so a spaced form such
        /// as "Url": "BrowserSessionPage" is not rewritten.
        /// </summary>
        private static string CleanForICache(string source)
        {
            // Starting from string.Empty is what makes null and empty input return an empty
            // string.
            string icachext = string.Empty;

            if (string.IsNullOrEmpty(source))
                return icachext;

            icachext = source.Replace("\"Url\":\"BrowserSessionLogonPage\"", "\"ShrdTmp\":\"BrowserSessionLogonPage\"");
            icachext = icachext.Replace("\"Url\":\"BrowserSessionPage\"", "\"ShrdTmp\":\"BrowserSessionPage\"");
            return icachext;
        }

        /// <summary>
        /// Copies the group's ID, name, description and its creation and modification audit fields
        /// one to one.
        /// </summary>
        public static RDMOGroupInfo ToRDMO(this GroupInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOGroupInfo
            {
                ID = source.ID,
                CreatedByLoggedUserName = source.CreatedByLoggedUserName,
                CreatedByUserName = source.CreatedByUserName,
                CreationDate = source.CreationDate,
                Description = source.Description,
                ModifiedDate = source.ModifiedDate,
                ModifiedLoggedUserName = source.ModifiedLoggedUserName,
                ModifiedUserName = source.ModifiedUserName,
                Name = source.Name
            };
        }

        /// <summary>
        /// Flat copy of the role's ID, descriptive fields and permission flags. The shared member
        /// names line up with RDMOUserInfo, but roles carry no user-specific fields such as Email
        /// or IsOwner.
        /// </summary>
        public static RDMORoleInfo ToRDMO(this RoleInfoEntity source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMORoleInfo()
            {
                ID = source.ID,
                CanAdd = source.CanAdd,
                CanDelete = source.CanDelete,
                CanEdit = source.CanEdit,
                CustomSecurity = source.CustomSecurity,
                CustomSecurityValue = source.CustomSecurityValue,
                Description = source.Description,
                GroupInfos = source.GroupInfos,
                IsAdministrator = source.IsAdministrator,
                IsChangePasswordAllowed = source.IsChangePasswordAllowed,
                IsEnabled = source.IsEnabled,
                Name = source.Name,
            }; 
        }

        /// <summary>
        /// Differs from the AttachmentItemEntity overload in three places: Filename goes to
        /// FileName, Size goes to FileSize, and SecurityGroup is turned into its text form with
        /// ToString() instead of being assigned directly.
        /// </summary>
        public static RDMOAttachmentItem ToRDMO(this AttachmentItem source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMOAttachmentItem()
            {
                ID = source.ID,
                ConnectionID = source.ConnectionID,
                CreatedBy = source.CreatedBy,
                CreationDateTime = source.CreationDateTime,
                Description = source.Description,
                FileName = source.Filename,
                FileSize = source.Size,
                GroupName = source.GroupName,
                HistoryID = source.HistoryID,
                IsPrivate = source.IsPrivate,
                PrivateSubType = source.PrivateSubType,
                SecurityGroup = source.SecurityGroup.ToString(),
                Title = source.Title,
                SafePassword = source.SafePassword
            };
        }

        public static RDMODataSourceSettings ToRDMO(this DataSourceSettingsEntity source)
        {
            if (source == null)
            {
                return null;
            }

            // The settings string is deserialized into DataSourceSettings and converted field by
            // field. Then the raw string is copied onto the result as well, so the caller gets
            // both the typed fields and the original text. If deserialization yields null, the
            // conversion returns null and null is returned.
            RDMODataSourceSettings rdsSettings = SerializationManager.LoadObjectFromString<DataSourceSettings>(source.Settings, false).ToRDMO();

            // The DataSourceSettings overload never sets Settings, so this assignment is the only
            // place the result's Settings is filled.
            if (rdsSettings != null)
                rdsSettings.Settings = source.Settings;

            return rdsSettings;
        }

        /// <summary>
        /// Copies each listed flag, path, version and text value by name. Settings is not assigned
        /// here; the DataSourceSettingsEntity overload fills it when it calls this method.
        /// </summary>
        public static RDMODataSourceSettings ToRDMO(this DataSourceSettings source)
        {
            if (source == null)
            {
                return null;
            }

            return new RDMODataSourceSettings
            {
                AllowAttachments = source.AllowAttachments,
                AllowClipboardPassword = source.AllowClipboardPassword,
                AllowConnectionLogs = source.AllowConnectionLogs,
                AllowLocalSpecificSettings = source.AllowLocalSpecificSettings,
                AllowLogCommentsEditing = source.AllowLogCommentsEditing,
                AllowOfflineCaching = source.AllowOfflineCaching,
                AllowOfflineEdit = source.AllowOfflineEdit,
                AllowOfflineMode = source.AllowOfflineMode,
                AllowRevealPassword = source.AllowRevealPassword,
                AllowSendKeyPassword = source.AllowSendKeyPassword,
                AllowUserSpecificSettings = source.AllowUserSpecificSettings,
                AutoLockOnIdle = source.AutoLockOnIdle,
                AutoLockOnWindowsLock = source.AutoLockOnWindowsLock,
                AutoLockOnStandby = source.AutoLockOnStandby,
                AutoLockOnMinimize = source.AutoLockOnMinimize,
                AutoLockTimeOut = source.AutoLockTimeOut,
                CheckMinimalVersion = source.CheckMinimalVersion,
                ConnectionUnsafePassword = source.ConnectionUnsafePassword,
                DBID = source.DBID,
                DisableAutoUpdate = source.DisableAutoUpdate,
                DisableDataSourcePassword = source.DisableDataSourcePassword,
                DisableDragAndDrop = source.DisableDragAndDrop,
                DisableLocalPassword = source.DisableLocalPassword,
                DisablePasswordVariable = source.DisablePasswordVariable,
                DisablePrivateVault = source.DisablePrivateVault,
                DisableQuickConnect = source.DisableQuickConnect,
                DisableRdmAgentAndJump = source.DisableRdmAgentAndJump,
                DisableSharedFavorites = source.DisableSharedFavorites,
                DisableSharedPassword = source.DisableSharedPassword,
                DisableStackTrace = source.DisableStackTrace,
                DisableToolPassword = source.DisableToolPassword,
                DisableUserSpecificSettingsPassword = source.DisableUserSpecificSettingsPassword,
                ExcludedTypes = source.ExcludedTypes,
                ForceApplicationPasswordWindows = source.ForceApplicationPasswordWindows,
                HideRegistration = source.HideRegistration,
                IncludePrivateVaultLogs = source.IncludePrivateVaultLogs,
                JumpSerial = source.JumpSerial,
                OfflineModeExpiration = source.OfflineModeExpiration,
                PVMInstallerPath = source.PVMInstallerPath,
                PVMMinimalVersion = source.PVMMinimalVersion,
                PasswordClipboard = source.PasswordClipboard,
                PasswordHistory = source.PasswordHistory,
                PromptForOfflinePassword = source.PromptForOfflinePassword,
                RDMInstallerPath = source.RDMInstallerPath,
                RDMMinimalVersion = source.RDMMinimalVersion,
                SecurityProviderName = source.SecurityProviderName,
                SecurityProviderSettings = source.SecurityProviderSettings,
                Serial = source.Serial,
                SystemMessage = source.SystemMessage
            };
        }

        /// <summary>
        /// UserInfo goes through the ToRDMO overload for its type, so that overload's null handling
        /// applies to it. SessionKey and Result are copied as they are.
        /// </summary>
        public static RDMOLoginInfo ToRDMO(this RDMOLoginEntity source)
        {
            if (source == null)
            {
                return null;
            }
            return new RDMOLoginInfo
            {
                SessionKey = source.SessionKey,
                UserInfo = source.UserInfo.ToRDMO(),
                Result = source.Result
            };
        }

        /// <summary>
        /// Error, Success, AccessDenied, InvalidData and NotFound map to the same-named delete
        /// result. AlreadyExists, MaximumReached, LicenseExpired, Unknown and any value not listed
        /// fall to Error; for example, SaveResult.MaximumReached becomes RDMODeleteResult.Error.
        /// </summary>
        public static RDMODeleteResult ToRDMODeleteResult(this SaveResult source)
        {
            switch (source)
            {
                case SaveResult.Error:
                    return RDMODeleteResult.Error;
                case SaveResult.Success:
                    return RDMODeleteResult.Success;
                case SaveResult.AccessDenied:
                    return RDMODeleteResult.AccessDenied;
                case SaveResult.InvalidData:
                    return RDMODeleteResult.InvalidData;
                case SaveResult.AlreadyExists:
                    return RDMODeleteResult.Error;
                case SaveResult.MaximumReached:
                    return RDMODeleteResult.Error;
                case SaveResult.NotFound:
                    return RDMODeleteResult.NotFound;
                case SaveResult.LicenseExpired:
                    return RDMODeleteResult.Error;
                case SaveResult.Unknown:
                    return RDMODeleteResult.Error;
                default:
                    return RDMODeleteResult.Error;
            }
        }

        /// <summary>
        /// The method group ToRDMO resolves to the UserInfoEntity overload. A null array gives
        /// null, and a null element becomes a null element, because that overload returns null for
        /// null. For example, [a, null, b] gives [ra, null, rb].
        /// </summary>
        public static RDMOUserInfo[] ToRDMOs(this UserInfoEntity[] source)
        {
            if (source != null)
            {
                return source.Select(ToRDMO).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Same pattern for connections. Each element goes through the ConnectionInfoEntity
        /// overload, so each one's MetaDataString is cleaned by CleanForICache and a null element
        /// stays null.
        /// </summary>
        public static RDMOConnectionInfo[] ToRDMOs(this ConnectionInfoEntity[] source)
        {
            if (source != null)
            {
                return source.Select(ToRDMO).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Same pattern for groups: a null array gives null, and each element goes through the
        /// GroupInfoEntity overload with order kept.
        /// </summary>
        public static RDMOGroupInfo[] ToRDMOs(this GroupInfoEntity[] source)
        {
            if (source != null)
            {
                return source.Select(ToRDMO).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Same pattern for roles, through the RoleInfoEntity overload, keeping order and passing
        /// null elements through as null.
        /// </summary>
        public static RDMORoleInfo[] ToRDMOs(this RoleInfoEntity[] source)
        {
            if (source != null)
            {
                return source.Select(ToRDMO).ToArray();
            }

            return null;
        }

        /// <summary>
        /// Uses the AttachmentItem overload, not the AttachmentItemEntity one, so the renamed
        /// fields and SecurityGroup.ToString() apply to every element.
        /// </summary>
        public static RDMOAttachmentItem[] ToRDMOs(this AttachmentItem[] source)
        {
            if (source != null)
            {
                return source.Select(ToRDMO).ToArray();
            }

            return null;
        }
        
		/// <summary>
		/// SessionKey, UserEntity, ServerInfo and DatabaseVersion go into the constructor;
		/// UserEntity is passed as it is rather than through ToRDMO. The object initializer runs
		/// after the constructor, so if the constructor sets Result, DebugInfo, ProfilerLogs,
		/// NeedToChangePasswordID or TwoFactorEntity, these assignments overwrite those values.
		/// </summary>
		public static RDMSLoginInfo ToRDMS(this LoginEntity source)
        {
            if (source == null)
            {
                return null;
            }
            return new RDMSLoginInfo(source.SessionKey, source.UserEntity, source.ServerInfo, source.DatabaseVersion)
            {
                DebugInfo = source.DebugInfo,
                Result = source.Result,
                ProfilerLogs = source.ProfilerLogs,
                NeedToChangePasswordID = source.NeedToChangePasswordID,
                TwoFactorEntity = source.TwoFactorEntity
            };
        }
    }
}
