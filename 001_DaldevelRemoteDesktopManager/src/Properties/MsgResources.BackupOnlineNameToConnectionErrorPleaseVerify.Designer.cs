namespace Daldevel.RemoteDesktopManager.Properties {
    public partial class MsgResources {

        public static string BackupOnlineNameIsNotSpecified
        {
            get {
                return ResourceManager.GetString("191445225CC8439B391B75935117F350F87CC2FB", resourceCulture);
            }
        }
        
        public static string BackupSubscriptionIsExpiredClickForMoreInformation
        {
            get {
                return ResourceManager.GetString("6124BA6912E5622951B56790C7DC2C508CA25A01", resourceCulture);
            }
        }
        
        public static string BatchActionCouldNotBeExecuted
        {
            get {
                return ResourceManager.GetString("CEEAB7F560EF2ABEFFD3AC322FB983F59F05197F", resourceCulture);
            }
        }
        
        public static string BatchEditIsNotSupportedForAnySelectedTypeOfSession
        {
            get {
                return ResourceManager.GetString("6668AF6368C11C0E59123E8498697D57EAF82FDD", resourceCulture);
            }
        }
        
        public static string BatchSaveShouldIncludeAllPages
        {
            get {
                return ResourceManager.GetString("E84E2AAEE13F6AF63585BDC2C2394F7C9EE7F006", resourceCulture);
            }
        }
        
        public static string BeyondTrustPasswordSafeConsoleOpeningSession
        {
            get {
                return ResourceManager.GetString("9EDC45DD119739BE0F8BFE31BB1D044CFBA985D8", resourceCulture);
            }
        }
        
        public static string BiometryAuthenticationFailed
        {
            get {
                return ResourceManager.GetString("9D5903539856068B03F94265CAF6E1ED77F430B3", resourceCulture);
            }
        }
        
        public static string BiometryAuthenticationIsOnlyAvailableOnMacOSSierraOrHigher
        {
            get {
                return ResourceManager.GetString("E648E43F336A407EF546611A032C06B3E28A2114", resourceCulture);
            }
        }
        
        public static string BrowserExtensionVXIsOutOfDate
        {
            get {
                return ResourceManager.GetString("FE2BEB5CA3233BF10BF24F81A19BB98FD820740E", resourceCulture);
            }
        }
        
        public static string BrowserExtensionVXIsUpToDate
        {
            get {
                return ResourceManager.GetString("C762DBDE250F7039B2D291C3C5A183B2E1888F54", resourceCulture);
            }
        }
        
        public static string BuiltinUsersAreNotAllowed
        {
            get {
                return ResourceManager.GetString("92CAC884CB5EBD5C9E93FAAA94068ED1ABF81AB9", resourceCulture);
            }
        }
        
        public static string Cancel
        {
            get {
                return ResourceManager.GetString("FA60F159D6914731B0821415E5953108037B2D5A", resourceCulture);
            }
        }
        
        public static string Cancelling
        {
            get {
                return ResourceManager.GetString("F12315D2886333E5B55EDABB2490DF7188534272", resourceCulture);
            }
        }
        
        public static string CannotAddOrEditWhileAnotherEntryIsBeingAddedOrEdited
        {
            get {
                return ResourceManager.GetString("6DDA111596B75499FA33141C95F785FC79B463D9", resourceCulture);
            }
        }
        
        public static string CannotEstablishDatabaseConnection
        {
            get {
                return ResourceManager.GetString("27AE7BE96873D7A0F338BDEFBA1D7A10EBD56A5C", resourceCulture);
            }
        }
        
        public static string CannotFindAnyMatchingCredentials
        {
            get {
                return ResourceManager.GetString("2137585795F46ED92C21638F1548F09ADAE4A6EB", resourceCulture);
            }
        }
        
        public static string CannotMoveEntryFromGroupYouDoNoHaveDeleteAccessRights
        {
            get {
                return ResourceManager.GetString("9976E279901FA48335320D46DFCED3F70025F2E1", resourceCulture);
            }
        }
        
        public static string CannotRenameSecurityGroupBecauseNewNameXAlreadyUsed
        {
            get {
                return ResourceManager.GetString("8EBE1B8C7F101C568BEB6EA79D27FD5B6B3FDFB0", resourceCulture);
            }
        }
        
        public static string CannotResolveXUnknownHost
        {
            get {
                return ResourceManager.GetString("00F7CC8B050BA87511AB3B620BAB10B00A5A311D", resourceCulture);
            }
        }
        
        public static string CannotSaveCertificate
        {
            get {
                return ResourceManager.GetString("48C21C2078051AC9E8F409E7553E90CF7131A716", resourceCulture);
            }
        }
        
        public static string CannotSaveClearValidation
        {
            get {
                return ResourceManager.GetString("D0F0177B231D19CF294E67B5EE5CBB92DDCAF11B", resourceCulture);
            }
        }
        
        public static string CannotVerifyServerIdentity
        {
            get {
                return ResourceManager.GetString("F3AAB094603853A56ADB90F71EDAD4781CF1FE12", resourceCulture);
            }
        }
        
        public static string CantAuthenticateWithBiometrics
        {
            get {
                return ResourceManager.GetString("05CD1AD1C1DED3185077BEB70D30E21ED7A31A57", resourceCulture);
            }
        }
        
        public static string CantBrowseHyperVVirtualMachines
        {
            get {
                return ResourceManager.GetString("9AC067EFE311913F28775045F562C1449E5E4874", resourceCulture);
            }
        }
        
        public static string CantDoTheSelectedActionOnASessionLinkedToTheCredentialEntryXWhileInOfflineMode
        {
            get {
                return ResourceManager.GetString("B862D28ECD21925E01C9783553F94A2A82101CFB", resourceCulture);
            }
        }
        
        public static string CantDoTheSelectedActionOnXWhileInOfflineMode
        {
            get {
                return ResourceManager.GetString("E8466EA96CB8C8BCC80477A7C6AD097ADBE0B753", resourceCulture);
            }
        }
        
        public static string CantDuplicateGroupWithTheSameName
        {
            get {
                return ResourceManager.GetString("71AFB749F018ADF9B8E5C3CA6934369D2AA927E5", resourceCulture);
            }
        }
        
        public static string CantOpenASessionUsingTheCredentialEntryXInOfflineModeWhenACheckOutIsRequired
        {
            get {
                return ResourceManager.GetString("6F7DC8368E1BE225109D3666B328C6954E37FEC2", resourceCulture);
            }
        }
        
        public static string CantOpenAWorkspaceInTheMainWindowIfItIsAlreadySplit
        {
            get {
                return ResourceManager.GetString("29ACBDFD2E30D6BC1A69371B87A09879071740C1", resourceCulture);
            }
        }
        
        public static string CantOpenXInOfflineModeWhenACheckOutIsRequired
        {
            get {
                return ResourceManager.GetString("70F4371B319893968EB636EC9BD06A042E4F2D84", resourceCulture);
            }
        }
        
        public static string CantReset2FAContactYourAdministrator
        {
            get {
                return ResourceManager.GetString("3A7D686603621FDDCDDFE286D744A49C2836ABC9", resourceCulture);
            }
        }
        
        public static string CantResetTwoFactor
        {
            get {
                return ResourceManager.GetString("01CD519D761A0D1C46F25C46C493641DA348AC7D", resourceCulture);
            }
        }
        
        public static string CertificateDataLoaded
        {
            get {
                return ResourceManager.GetString("C2C2D0091DE60F2A87DD88B6B4298F7F5A8A6271", resourceCulture);
            }
        }
        
        public static string CertificateDoesNotExist
        {
            get {
                return ResourceManager.GetString("7EF7C4CAFB4B2DADCA6AF513525AEE81D4DF023C", resourceCulture);
            }
        }
        
        public static string CertificateFileDoesntExist
        {
            get {
                return ResourceManager.GetString("34F0E85C7431C85E4042087BE0C9195ED55DA9E9", resourceCulture);
            }
        }
        
        public static string CertificateFriendlyNameAlreadyExistsContinueYesNo
        {
            get {
                return ResourceManager.GetString("526F8DB3687E5339F032DBDDEC07C3C728707CA1", resourceCulture);
            }
        }
        
        public static string CertificateWithThumbprintXNotFoundPleaseMakeSureTheCertificateIsInstalled
        {
            get {
                return ResourceManager.GetString("2A24EE98A89E0E4B77B5BE22428378187B98A9C6", resourceCulture);
            }
        }
        
        public static string ChangesWillBeDiscardedContinue
        {
            get {
                return ResourceManager.GetString("D36599331EEE0C9DBB9764B41B13BD7B60F93E58", resourceCulture);
            }
        }
        
        public static string ChangesWillOnlyBeAppliedAfterRestart
        {
            get {
                return ResourceManager.GetString("202CB962AC59075B964B07152D234B704743780B", resourceCulture);
            }
        }
        
        public static string ChangingEncryptionKeysProgress
        {
            get {
                return ResourceManager.GetString("B19AE17D14AA65C330344A973AFD36922D870B88", resourceCulture);
            }
        }
        
        public static string ChangingEncryptionKeysYesNo
        {
            get {
                return ResourceManager.GetString("4B582C08543F1955F198BAF22618EBB6D7FD7E12", resourceCulture);
            }
        }
        
        public static string ChangingMasterKey
        {
            get {
                return ResourceManager.GetString("25B9DAA78BCFE3559BDF569C57DFED4329AAFBAD", resourceCulture);
            }
        }
        
        public static string ChangingTheRolesNameWillBreakThePermissionsAssociatedWithItDoYouWantToContinue
        {
            get {
                return ResourceManager.GetString("858D65DD5FED64990CF8613D8108E2CC8230E63C", resourceCulture);
            }
        }
        
        public static string ChannelConnectionError
        {
            get {
                return ResourceManager.GetString("9A341145889FD6F0221AFEAE852718D13A8023F9", resourceCulture);
            }
        }
        
        public static string ChannelXClosedY
        {
            get {
                return ResourceManager.GetString("FDA1F08C870AF4E03227EB94287C299230FA3F42", resourceCulture);
            }
        }
        
        public static string ChannelXClosing
        {
            get {
                return ResourceManager.GetString("AB2937870D406E41236E4CCACF2EFBDCA8697FC6", resourceCulture);
            }
        }
        
        public static string ChannelXStarted
        {
            get {
                return ResourceManager.GetString("1877F8E99490EC5F2213F9C23DA0EA1CA576290D", resourceCulture);
            }
        }
        
        public static string ChannelXStartedY
        {
            get {
                return ResourceManager.GetString("BFEFA6DC92F0E6CFF0A1D8F5A9A3F277E52D9C01", resourceCulture);
            }
        }
        
        public static string ChannelXStarting
        {
            get {
                return ResourceManager.GetString("F557FBE7A1A3D9E94E67F30F1AAFF3F089E863AD", resourceCulture);
            }
        }
        
        public static string CheckingIfHostIsOnline
        {
            get {
                return ResourceManager.GetString("8B0DE0C1C8672654D08519C6BA6757BBF809128E", resourceCulture);
            }
        }
        
        public static string CheckOutByToolTip
        {
            get {
                return ResourceManager.GetString("058A85DAC34D9D4C11428B56D7D4CC154ED31FEF", resourceCulture);
            }
        }
        
        public static string ChooseAKeywordTag
        {
            get {
                return ResourceManager.GetString("210C512B21C00DD200F92E6EA1BA3DC0429FA869", resourceCulture);
            }
        }
        
        public static string ChooseMasterPassword
        {
            get {
                return ResourceManager.GetString("8481C89605381D4ACAA62D88CC1E2A49566C5BBE", resourceCulture);
            }
        }
        
        public static string ChromeNeedsToLaunchAnExternalApplicationToHandleXLinksTheLinkRequestedIsXDoYouWantToLaunchTheApplication
        {
            get {
                return ResourceManager.GetString("88893C6F2CF550F97E2979F591740B2A442BE599", resourceCulture);
            }
        }
        
        public static string CleanRebootXenServerVirtualMachine
        {
            get {
                return ResourceManager.GetString("04D6BEB82B33A5107B7F95BCD8594871160BBDE3", resourceCulture);
            }
        }
        
        public static string CleanShutdownXenServerVirtualMachine
        {
            get {
                return ResourceManager.GetString("A20625409C28D75772017167B9CD6B9D620F94F4", resourceCulture);
            }
        }
        
        public static string ClearingClipboardInXSec
        {
            get {
                return ResourceManager.GetString("9ABF364E18F8007420188E222C1CDF303D220685", resourceCulture);
            }
        }
        
        public static string ClearingOfflineData
        {
            get {
                return ResourceManager.GetString("4E658E0759DE5AE2388B49D2B77DDAE65C23AF4B", resourceCulture);
            }
        }
        
        public static string ClearPasswordHistory
        {
            get {
                return ResourceManager.GetString("4E9D430BED4B6B17EB56EC47B93C471C402A7891", resourceCulture);
            }
        }
        
        public static string ClearQuickConnectHistory
        {
            get {
                return ResourceManager.GetString("BB5D8168C60EE4ED081C6A4376DD7A9593977E8F", resourceCulture);
            }
        }
        
        public static string ClickTheLinkToEditTheEntry
        {
            get {
                return ResourceManager.GetString("725D8FC55BC542F2BB6A8D65505E16A3F44A39C8", resourceCulture);
            }
        }
        
        public static string ClientNameWCredentialTypeXUsernameYDescriptionZ
        {
            get {
                return ResourceManager.GetString("57ACF12ACAE8C6F8E588FEAA81BB62521C5A2C16", resourceCulture);
            }
        }
        
        public static string ClipboardNotification
        {
            get {
                return ResourceManager.GetString("05DD348A9415485647ED04924AC45232CF20AE55", resourceCulture);
            }
        }
        
        public static string CloseCiscoVPNExitCode
        {
            get {
                return ResourceManager.GetString("45769624E2D48EDF3F5CB8F5A31698542C799C49", resourceCulture);
            }
        }
        
        public static string CloseCustomVPNExitCode
        {
            get {
                return ResourceManager.GetString("F0916CDDD0096B708D18CE4C07B2C90FD3C76A0A", resourceCulture);
            }
        }
        
        public static string ClosingCiscoVPNConnection
        {
            get {
                return ResourceManager.GetString("B8CA17F1AD8B08505FC8751A763DFDD66B4DDBFC", resourceCulture);
            }
        }
        
        public static string ClosingCustomVPNConnection
        {
            get {
                return ResourceManager.GetString("726776E9F4D967BF14E49732725F430B655100EA", resourceCulture);
            }
        }
        
        public static string ClosingJumpSessionDoYouWantToContinue
        {
            get {
                return ResourceManager.GetString("A7533EB4723D739146D6643FD2B0CA75A99EB504", resourceCulture);
            }
        }
        
        public static string ClosingSonicWallVPNConnection
        {
            get {
                return ResourceManager.GetString("C141B4B1DA31E11826B001E17819F53B46C1B16C", resourceCulture);
            }
        }
        
        public static string ClosingVPNConnection
        {
            get {
                return ResourceManager.GetString("51F3722D9ED9EE9EEF271E9CD478DE7DAB56703B", resourceCulture);
            }
        }
        
        public static string CommandAvailableWithAnAdvancedDataSourceOnly
        {
            get {
                return ResourceManager.GetString("99E89F953717382153303D072D781F3AED1720CC", resourceCulture);
            }
        }
        
        public static string CommandLineCopiedToClipboard
        {
            get {
                return ResourceManager.GetString("8F6EABBD1B3FBBF8BFBD20D935C95D00C38E02C4", resourceCulture);
            }
        }
        
        public static string CommandTimedOutBang
        {
            get {
                return ResourceManager.GetString("EDDE664647E4C90CD4656C8AB90BC267D727B02F", resourceCulture);
            }
        }
        
        public static string CommentCannotContainAnySpaces
        {
            get {
                return ResourceManager.GetString("87D6A7701F9B2BC9710C24FF986ACA6C684F042E", resourceCulture);
            }
        }
        
        public static string ComputerLockedWithARD
        {
            get {
                return ResourceManager.GetString("8A6F256D46B8CB1DDEF6F98181FC4930C2A91268", resourceCulture);
            }
        }
        
        public static string ComputerRequired
        {
            get {
                return ResourceManager.GetString("2A78DB8E1F84F12358C92B21BC4D9DD9EBB708D9", resourceCulture);
            }
        }
        
        public static string ComputerUnlockedWithARD
        {
            get {
                return ResourceManager.GetString("B78ABCF7156E133D98EDA59F55C283988E1CCF45", resourceCulture);
            }
        }
        
        public static string ConfigurationFileExport
        {
            get {
                return ResourceManager.GetString("CF9BC9F2EFB533B119432043DEFD79385B59719C", resourceCulture);
            }
        }
        
        public static string Configuring
        {
            get {
                return ResourceManager.GetString("8149D343CE3F744CE21F53F8410029E4CAE40DF0", resourceCulture);
            }
        }
        
        public static string ConfiguringOfflineDataSecuritySettings
        {
            get {
                return ResourceManager.GetString("F0110126F3A34E6067D6A539D8244A11026BBD1C", resourceCulture);
            }
        }
        
        public static string ConfirmClearMostRecentlyUsedSessions
        {
            get {
                return ResourceManager.GetString("7B08674BA3A7E1CB38C4492BB20FFDB10E6F9186", resourceCulture);
            }
        }
        
        public static string ConfirmCloseVPN
        {
            get {
                return ResourceManager.GetString("06130124C81BC2040DD73CD8E26771B8E29E81C9", resourceCulture);
            }
        }
        
        public static string ConfirmOpenMultiSessions
        {
            get {
                return ResourceManager.GetString("B6313CC9C99C68260CFAC2657589D1BE6870A8DF", resourceCulture);
            }
        }
        
        public static string ConfirmOpenMultiSessionsWithExecuteAgainst
        {
            get {
                return ResourceManager.GetString("BF6D83C0A79921AC270DED2D1132AE6A3D98AD28", resourceCulture);
            }
        }
        
        public static string ConfirmResetAllCredential
        {
            get {
                return ResourceManager.GetString("433B87477AC281719C771C75FBEDF369DFF26307", resourceCulture);
            }
        }
        
        public static string ConfirmResetPassword
        {
            get {
                return ResourceManager.GetString("7157B2ED436C507CE403F53C64B20ECC40D2D335", resourceCulture);
            }
        }
        
        public static string ConfirmUpgradeAppPool
        {
            get {
                return ResourceManager.GetString("484079FC40AFD6732B8B7D43A753934D15BC2530", resourceCulture);
            }
        }
        
        public static string ConflictAnotherUserMightAlreadyHaveBeenGrantedAccessToThisAccountPleaseContactYourAdministrator
        {
            get {
                return ResourceManager.GetString("F376B4C6380F9452049AA3460F7D7D1924422085", resourceCulture);
            }
        }
        
        public static string ConflictXAddXEditXDeleteX
        {
            get {
                return ResourceManager.GetString("9C4474A9EB911F1F04F1340125CCFC5A4926C930", resourceCulture);
            }
        }
        
        public static string ConnectedSuccessfully
        {
            get {
                return ResourceManager.GetString("9B60F98260130926BA8EC8AD8C2F2D5DA463F8E9", resourceCulture);
            }
        }
        
        public static string Connecting
        {
            get {
                return ResourceManager.GetString("74E7FA9A5EA46AE73F710384A7E0D5EFB8C06D62", resourceCulture);
            }
        }
        
        public static string ConnectingToDaldevelProxy
        {
            get {
                return ResourceManager.GetString("E8057821FCB1479F30C91456F68A7119731FA3E1", resourceCulture);
            }
        }
        
        public static string ConnectingToPasswordManagerPro
        {
            get {
                return ResourceManager.GetString("3738BD38EC5A97E21E9487FA695B0A5F7D387511", resourceCulture);
            }
        }
        
        public static string ConnectingToRemoteDesktopManagerOnline
        {
            get {
                return ResourceManager.GetString("B16BB1325FD3A07E6FBCA1482934073644FCBA3F", resourceCulture);
            }
        }
        
        public static string ConnectingToRemoteDesktopManagerServer
        {
            get {
                return ResourceManager.GetString("FFF3C4CFA929C6C9FF3A7B44F756D8BD60E13140", resourceCulture);
            }
        }
        
        public static string ConnectingToX
        {
            get {
                return ResourceManager.GetString("283B95D4E08FFEA2635D900B73A4D8B440BA3907", resourceCulture);
            }
        }
        
        public static string ConnectionAlreadyExists
        {
            get {
                return ResourceManager.GetString("A65C8856B4975B61132F612EC115D8E8CA331715", resourceCulture);
            }
        }
        
        public static string ConnectionCannotOpenedCurrentConfiguration
        {
            get {
                return ResourceManager.GetString("0114C4C6EE20BC4988326B6B5EA393C9BEE9150B", resourceCulture);
            }
        }
        
        public static string ConnectionCantBeEstablishTryAgain
        {
            get {
                return ResourceManager.GetString("34DE30475080DBA4B8CE00C22E6E234E107A0424", resourceCulture);
            }
        }
        
        public static string ConnectionDataNotValid
        {
            get {
                return ResourceManager.GetString("D665C690EBFB5BCE99A590F8FFA824AEBB9CA0EA", resourceCulture);
            }
        }
        
        public static string ConnectionErrorPleaseVerifyYourConnectionSettings
        {
            get {
                return ResourceManager.GetString("B530F17CBA9F1A15E80FBCBACF9B9AF76F69F890", resourceCulture);
            }
        }
    }
}
