namespace Daldevel.RemoteDesktopManager.Properties {
    using System;
    
    
    public partial class UIResources {
        
        /// <summary>
        ///   Looks up a localized string similar to CPU.
        /// </summary>
        public static string lblVMCPU {
            get {
                // The key is not written out as text. It is produced at run time by passing this
                // property's own number to a helper. Every property in this class passes a
                // different number, and the numbers rise in declaration order. Copying a getter
                // without changing its number makes two labels show the same text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630100), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vmdk Filename.
        /// </summary>
        public static string lblVmdkFilename {
            get {
                // Same lookup pattern as above, with its own key number. The shape of the getter
                // must stay the same so every label resolves through one resource manager and one
                // culture.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630117), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ID.
        /// </summary>
        public static string lblVMId {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630148), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string lblVMName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630163), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OS Family.
        /// </summary>
        public static string lblVMOSFamily {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630182), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size.
        /// </summary>
        public static string lblVMSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630209), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Console Type.
        /// </summary>
        public static string lblVMWareConsoleType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630228), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VMX Filename.
        /// </summary>
        public static string lblVmxFilename {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630269), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC.
        /// </summary>
        public static string lblVNC {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630298), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC Application.
        /// </summary>
        public static string lblVNCApplication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630311), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC application &apos;{0}&apos; not supported.
        /// </summary>
        public static string lblVNCApplicationNotSupported {
            get {
                // This text carries one placeholder, {0}, for the name of the VNC application.
                // Pass it through string.Format with exactly one argument. With no argument,
                // string.Format throws a FormatException.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630346), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC application &apos;{0}&apos; is not supported. The default client &apos;{1}&apos; will be used..
        /// </summary>
        public static string lblVNCApplicationNotSupportedDefaultClientWillBeUsed {
            get {
                // This text carries two placeholders. {0} is the requested VNC application and {1}
                // is the default client that replaces it. Translations may reorder them, so always
                // pass both arguments, in this order.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630405), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC Password.
        /// </summary>
        public static string lblVNCPassword {
            get {
                // This is a label for a password field, not a password value. The resource holds
                // only display text.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630510), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VNC Server Password.
        /// </summary>
        public static string lblVNCServerPassword {
            get {
                // This label is kept apart from lblVNCPassword so that translations can tell the
                // server-side password from the client one.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630539), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Volume is dirty.
        /// </summary>
        public static string lblVolumeDirty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630580), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string lblVolumeSerialNumber {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630609), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN.
        /// </summary>
        public static string lblVPN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630652), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN Autoclose Confirmation.
        /// </summary>
        public static string lblVPNAutocloseConfirmation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630665), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cisco Profile.
        /// </summary>
        public static string lblVPNCiscoProfile {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630720), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN:.
        /// </summary>
        public static string lblVPNColon {
            get {
                // This label's text ends with a colon. Do not add a separator when placing it
                // before a value, or the colon shows twice.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630757), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom VPN Host.
        /// </summary>
        public static string lblVPNCustomHost {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630780), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Pause.
        /// </summary>
        public static string lblVPNDefaultPause {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630813), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN Group.
        /// </summary>
        public static string lblVPNGroup {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630850), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Installation Path.
        /// </summary>
        public static string lblVPNInstallationPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630873), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN Name.
        /// </summary>
        public static string lblVPNName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630918), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN Password.
        /// </summary>
        public static string lblVPNPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630939), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reconnect Mode.
        /// </summary>
        public static string lblVPNReconnectMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(630968), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VPN Type.
        /// </summary>
        public static string lblVPNType {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631007), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait....
        /// </summary>
        public static string lblWait {
            get {
                // The English text already ends in an ellipsis. Appending more dots produces a
                // doubled ellipsis in the view.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631028), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait after second password.
        /// </summary>
        public static string lblWaitAfterSecondPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631043), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait Delay.
        /// </summary>
        public static string lblWaitDelay {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631096), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for application to exit.
        /// </summary>
        public static string lblWaitForApplicationToExit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631121), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for exit.
        /// </summary>
        public static string lblWaitForExit {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631176), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If a connect command blocks the subsequent commands (i.e.: ssh port forward that never exits), you may not want to wait for the timeout.  
        ///Instead, select this checkbox and specify an appropriate wait time.  After the wait time has elapsed, the next command will execute automatically..
        /// </summary>
        public static string lblWaitHint {
            get {
                // This hint spans more than one line and contains spaces before its line break.
                // Views showing it need wrapping enabled, or the second sentence is cut off.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631205), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for the agent.... Please wait!.
        /// </summary>
        public static string lblWaitingForAgentText {
            get {
                // This and the other "Waiting for..." texts are progress messages. Each stands
                // alone and takes no formatting arguments.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631228), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait... RDM is currently obtaining the credentials. This may take a few seconds..
        /// </summary>
        public static string lblWaitingForCredentialsText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631273), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait... Trying to connect to KeePass database..
        /// </summary>
        public static string lblWaitingForKeePassText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631330), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait... Trying to connect to Password Vault Manager..
        /// </summary>
        public static string lblWaitingForPasswordVaultManagerText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631379), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for the VPN.... Please wait!.
        /// </summary>
        public static string lblWaitingForVPNText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631454), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval.
        /// </summary>
        public static string lblWaitInterval {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631495), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (maximum of).
        /// </summary>
        public static string lblWaitMaximumOf {
            get {
                // The English text is a parenthesised fragment, "(maximum of)", meant to sit
                // between two controls. Its word order may not survive translation when it is
                // joined with other labels.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631526), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait prior to selecting a credential.
        /// </summary>
        public static string lblWaitPriorCredential {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631559), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress Mode.
        /// </summary>
        public static string lblWaitProgressMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631604), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait time.
        /// </summary>
        public static string lblWaitTime {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631643), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout.
        /// </summary>
        public static string lblWaitTimeout {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631666), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WakeOnLAN.
        /// </summary>
        public static string lblWakeOnLAN {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631695), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WakeOnLAN Broadcast IP Address.
        /// </summary>
        public static string lblWakeOnLANBroadcastIPAddress {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631720), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WakeOnLAN Port.
        /// </summary>
        public static string lblWakeOnLANPort {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631781), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wake To Run.
        /// </summary>
        public static string lblWakeToRun {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631814), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wallet.
        /// </summary>
        public static string lblWallet {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631839), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warn if already opened.
        /// </summary>
        public static string lblWarnIfAlreadyOpened {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631858), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warn if already opened not supported for this connection type.
        /// </summary>
        public static string lblWarnIfAlreadyOpenedNotSupported {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631903), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string lblWarning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631972), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning!.
        /// </summary>
        public static string lblWarningExclamation {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(631993), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We recommend that you deploy at least two instances per role to ensure high availability..
        /// </summary>
        public static string lblWarningWeRecommendThatYouDeployAtLeastTwoInstancesPerRoleToEnsureHighAvailability {
            get {
                // The property name repeats the full English sentence. Renaming the property does
                // not change the key, because the key comes from the number passed to the helper,
                // not from the property name.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632036), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warranty.
        /// </summary>
        public static string lblWarranty {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632206), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warranty Expiration.
        /// </summary>
        public static string lblWarrantyExpiration {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632229), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warranty Expiring Notification.
        /// </summary>
        public static string lblWarrantyExpiringNotification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632272), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer.
        /// </summary>
        public static string lblWaykAnswer {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632335), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge.
        /// </summary>
        public static string lblWaykChallenge {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632362), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wayk Den Source.
        /// </summary>
        public static string lblWaykDenSource {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632395), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friendly Name.
        /// </summary>
        public static string lblWaykFriendlyName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632428), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friendly Text.
        /// </summary>
        public static string lblWaykFriendlyText {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632467), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string lblWaykPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632506), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quality Mode.
        /// </summary>
        public static string lblWaykQualityMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632537), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string lblWeb {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632574), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Api Help Page.
        /// </summary>
        public static string lblWebApiHelpPage {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632587), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Application.
        /// </summary>
        public static string lblWebApplication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632622), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web backup path.
        /// </summary>
        public static string lblWebBackupPath {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632657), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Browser.
        /// </summary>
        public static string lblWebBrowser {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632690), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Browser Application.
        /// </summary>
        public static string lblWebBrowserApplication {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632717), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Browser (Script Errors Suppressed).
        /// </summary>
        public static string lblWebBrowserScriptErrorsSuppressed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632766), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Browser URL.
        /// </summary>
        public static string lblWebBrowserUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632837), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Security.
        /// </summary>
        public static string lblWebSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632870), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Services URL.
        /// </summary>
        public static string lblWebServicesUrl {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632899), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Site.
        /// </summary>
        public static string lblWebsite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632934), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Site Mode.
        /// </summary>
        public static string lblWebSiteMode {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632955), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Site Not Running?.
        /// </summary>
        public static string lblWebSiteNotRunning {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(632984), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string lblWednesday {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633025), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string lblWeekly {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633050), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Week.
        /// </summary>
        public static string lblWeekOfMonthFirst {
            get {
                // The five week-of-month labels (First, Second, Third, Fourth, Last) are separate
                // entries. Code that lists them must choose their order itself, because their
                // order here is alphabetical by property name.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633069), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fourth Week.
        /// </summary>
        public static string lblWeekOfMonthFourth {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633108), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Week.
        /// </summary>
        public static string lblWeekOfMonthLast {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633149), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second Week.
        /// </summary>
        public static string lblWeekOfMonthSecond {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633186), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Third Week.
        /// </summary>
        public static string lblWeekOfMonthThird {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633227), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week(s).
        /// </summary>
        public static string lblWeeks {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633266), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What does the error report contains?.
        /// </summary>
        public static string lblWhatDoesTheErrorReportContains {
            get {
                // The English wording is returned exactly as stored. Changing the text means
                // editing the resource, not this getter.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633283), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When computer is idle.
        /// </summary>
        public static string lblWhenComputerIsIdle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633350), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Which selection do you need?.
        /// </summary>
        public static string lblWhichSelectionDoYouNeed {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633393), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to White.
        /// </summary>
        public static string lblWhite {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633446), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows.
        /// </summary>
        public static string lblWindows {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633463), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Authentication requires further configuration on IIS server.
        /// </summary>
        public static string lblWindowsAuthenticationRequiresFurtherConfigurationOnIISServer {
            get {
                // This is a long explanatory message. Show it where it can wrap rather than in a
                // single-line label.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633484), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Credential Manager.
        /// </summary>
        public static string lblWindowsCredentialManager {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633611), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Directory.
        /// </summary>
        public static string lblWindowsDirectory {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633666), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Hotfixs.
        /// </summary>
        public static string lblWindowsHotfixs {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633705), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window size.
        /// </summary>
        public static string lblWindowSize {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633740), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Layout.
        /// </summary>
        public static string lblWindowsLayout {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633767), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Live ID.
        /// </summary>
        public static string lblWindowsLiveID {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633800), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows NTLM Authentification.
        /// </summary>
        public static string lblWindowsNTLMAuthentification {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633833), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Password.
        /// </summary>
        public static string lblWindowsPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633894), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Windows Station Name.
        /// </summary>
        public static string lblWindowsStationName {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633931), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Window Title.
        /// </summary>
        public static string lblWindowTitle {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(633974), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless Network Password.
        /// </summary>
        public static string lblWirelessNetworkPassword {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(634003), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wireless Security.
        /// </summary>
        public static string lblWirelessSecurity {
            get {
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(634056), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to With SQL AZURE, you must create the database using the Azure management console, and only the database on the server can be accessed.   The management is disabled.
        ///
        ///A database can be created in the configuration, but will be unreachable..
        /// </summary>
        public static string lblWithSqlAzureYouMustCreateTheDatabaseUsingTheAzureConsole {
            get {
                // The text holds a blank line between its two paragraphs. Controls that collapse
                // line breaks will merge them into one.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(634095), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actions.
        /// </summary>
        public static string lblWizardFinishActions {
            get {
                // Despite the short English text "Actions", this entry has its own key. It is
                // distinct from any other "Actions" label, so that translators can word it for the
                // wizard finish page.
                return ResourceManager.GetString(A.c77fc2b23e7c2c0d4830319f4ea4069ff.c3e7cfa6049f1b1d3239ae603bc5f055c(634214), resourceCulture);
            }
        }
    }
}
