/*
 * Stores the settings of four event stages for one connection entry as a serializable object:
 * before connecting, after connecting, before disconnecting and after disconnecting. It also holds
 * prompt, comment and warning flags. GetBeforeConnectEvent, GetAfterConnectEvent,
 * GetBeforeDisconnectEvent and GetAfterDisconnectEvent each pack one stage's properties into a new
 * ConnectionEventInfo, and the matching Save method copies an edited info back field by field, so
 * each Get/Save pair must name the same properties. Secrets are held only as encrypted strings in
 * the Safe properties; XmlIgnore wrappers encrypt on set and decrypt on get through
 * BusinessManager.EncryptionService, using the fixed key from GetPrimaryKey. IsEmpty works by
 * serializing the whole object, which ties it to the DefaultValue attributes.
 */
using System;
using System.ComponentModel;
using System.IO.Compression;
using System.Linq;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Utils;
using Daldevel.RemoteDesktopManager.Managers;

namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// When written through XML serialization, members whose value equals their DefaultValue
    /// attribute are left out. The constructor sets each member it touches to that same value, so a
    /// fresh instance serializes without them. Changing an attribute or a constructor value without
    /// the other alters both the saved output and the IsEmpty result.
    /// </summary>
    [Serializable]
    public class ConnectionEvents : BaseConnection
    {
        /// <summary>
        /// These four flags, like the comment and warning flags further down, are stored settings
        /// that none of the four Get/Save event methods carries into ConnectionEventInfo.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool CredentialViewedPrompt { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool CredentialViewedCommentIsRequired { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool TicketNumberIsRequiredOnCredentialViewed { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool TicketNumberIsRequiredOnOpen { get; set; }

        /// <summary>
        /// Whether a ticket number was given when the entry was opened, and which (not saved).
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public (bool, string) LogTicketNumber { get; set; }

        /// <summary>
        /// Every string that a Get/Save pair copies is set to empty here except the CopyToClipboard
        /// and EmbeddedPowerShellScript strings, which stay null, so a ConnectionEventInfo built
        /// from a new instance carries null for those two.
        /// </summary>
        public ConnectionEvents()
        {
            BeforeConnectionSafePassCode = string.Empty;
            BeforeConnectionCommandLine = string.Empty;
            BeforeConnectionPromptMessage = string.Empty;
            BeforeConnectionScriptFileName = string.Empty;
            ConnectionUseDefaultWorkingDirectory = true;
            // Each value set here equals the DefaultValue on its property; for example
            // ConnectionTimeout is 60 in both places and BeforeConnectionWOLRetryCount is 3 in
            // both.
            ConnectionTimeout = 60;
            BeforeConnectionPowerOnMode = BeforeConnectionPowerOnMode.None;
            BeforeConnectionWOLPortScanTimeout = 5;
            BeforeConnectionWOLRetryCount = 3;
            AfterConnectionCommandLine = string.Empty;
            AfterConnectionPromptMessage = string.Empty;
            AfterConnectionScriptFileName = string.Empty;
            AfterConnectionUseDefaultWorkingDirectory = true;
            AfterConnectionTimeout = 60;

            BeforeDisconnectionTimeout = 60;
            BeforeDisconnectionCommandLine = string.Empty;
            BeforeDisconnectionPromptMessage = string.Empty;
            BeforeDisconnectionScriptFileName = string.Empty;
            BeforeDisconnectionUseDefaultWorkingDirectory = true;
            AfterDisconnectionCommandLine = string.Empty;
            AfterDisconnectionPromptMessage = string.Empty;
            AfterDisconnectionScriptFileName = string.Empty;
            DisconnectionUseDefaultWorkingDirectory = true;
            DisconnectionTimeout = 60;
            // The typing-macro settings live on this object but are not part of any
            // ConnectionEventInfo built below, so the Get/Save event methods neither read nor
            // change them.
            AfterConnectionTypingMacroEnabled = true;
            AfterConnectionTypingMacroCommandDelayValue = 20;
            AfterConnectionTypingMacroDelayValue = 300;
            AfterConnectionTypingMacro = string.Empty;
            AfterConnectionTypingMacroSafePassword = string.Empty;
            AfterConnectionTypingMacroID = string.Empty;

            // The four macro-script IDs start empty, and each travels through ConnectionEventInfo
            // as MacroScriptConnectionID for its own stage.
            AfterConnectionMacroScriptID = string.Empty;
            AfterDisconnectionMacroScriptID = string.Empty;
            BeforeConnectionMacroScriptID = string.Empty;
            BeforeDisconnectionMacroScriptID = string.Empty;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionCommandLine
        {
            get;
            set;
        }
        /// <summary>
        /// The constructor leaves this null, and XML serialization omits a null string just as it
        /// omits the empty default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionCopyToClipboard { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionEmbeddedPowerShellScript
        {
            get;
            set;
        }

        /// <summary>
        /// Each of the four stages has its own event type defaulting to None, copied as EventType
        /// by that stage's Get/Save pair.
        /// </summary>
        [DefaultValue(ConnectionEventType.None)]
        public ConnectionEventType AfterConnectionEvent
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string AfterConnectionMacroScriptID
        {
            get;
            set;
        }

        [DefaultValue(AfterConnectionMacroMode.Default)]
        public AfterConnectionMacroMode AfterConnectionMode
        {
            get;
            set;
        }

        /// <summary>
        /// AfterConnectionPause, RunAsAdmin, RunIn64Bits, Timeout and UseDefaultWorkingDirectory
        /// are the after-connection stage's own copies of values that the before-connection stage
        /// keeps in the unprefixed Connection* properties.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AfterConnectionPause
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionPowerShellNoExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionPowerShellResizeWindow
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionPowerShellRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionPromptMessage
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionRunAsAdmin
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionScriptFileName
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(60)]
        public int AfterConnectionTimeout
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionTypingMacro
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(20)]
        public int AfterConnectionTypingMacroCommandDelayValue
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(300)]
        public int AfterConnectionTypingMacroDelayValue
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AfterConnectionTypingMacroEnabled
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionTypingMacroID
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public int AfterConnectionTypingMacroInitialDelay
        {
            get;
            set;
        }

        /// <summary>
        /// This is a plaintext view of AfterConnectionTypingMacroSafePassword with no storage of
        /// its own, and it is XmlIgnore, so serialization writes only the encrypted form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string AfterConnectionTypingMacroPassword
        {
            get
            {
                // An empty stored value returns empty without calling the decryptor, so both null
                // and empty read back as an empty string.
                if (string.IsNullOrEmpty(this.AfterConnectionTypingMacroSafePassword))
                {
                    return string.Empty;
                }
                return BusinessManager.EncryptionService.DecryptBasic(this.AfterConnectionTypingMacroSafePassword, GetPrimaryKey());
            }
            set
            {
                // Null or empty clears the stored value to empty rather than encrypting it, which
                // keeps the Safe property at its DefaultValue and out of the serialized output.
                if (string.IsNullOrEmpty(value))
                {
                    this.AfterConnectionTypingMacroSafePassword = string.Empty;
                    return;
                }
                // The stored text depends on the GetPrimaryKey value, so it can only be read back
                // with that same key.
                this.AfterConnectionTypingMacroSafePassword = BusinessManager.EncryptionService.EncryptBasic(value, GetPrimaryKey());
            }
        }

        /// <summary>
        /// Holds the encrypted text. Assigning it directly skips encryption, so set the password
        /// through AfterConnectionTypingMacroPassword.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterConnectionTypingMacroSafePassword
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool AfterConnectionUseDefaultWorkingDirectory
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterConnectionWaitForExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterDisconnectionCommandLine
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterDisconnectionCopyToClipboard { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterDisconnectionEmbeddedPowerShellScript
        {
            get;
            set;
        }

        [DefaultValue(ConnectionEventType.None)]
        public ConnectionEventType AfterDisconnectionEvent
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string AfterDisconnectionMacroScriptID
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterDisconnectionPowerShellNoExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterDisconnectionPowerShellResizeWindow
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterDisconnectionPowerShellRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterDisconnectionPromptMessage
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string AfterDisconnectionScriptFileName
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AfterDisconnectionWaitForExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeConnectionCommandLine
        {
            get;
            set;
        }
        [DefaultValue("")]
        public string BeforeConnectionCopyToClipboard { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeConnectionEmbeddedPowerShellScript
        {
            get;
            set;
        }

        [DefaultValue(ConnectionEventType.None)]
        public ConnectionEventType BeforeConnectionEvent
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string BeforeConnectionMacroScriptID
        {
            get;
            set;
        }

        /// <summary>
        /// Uses the same encrypt-on-set, decrypt-on-get scheme as
        /// AfterConnectionTypingMacroPassword, backed by BeforeConnectionSafePassCode; each read
        /// runs DecryptBasic again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string BeforeConnectionPassCode
        {
            get
            {
                if (string.IsNullOrEmpty(this.BeforeConnectionSafePassCode))
                {
                    return string.Empty;
                }
                return BusinessManager.EncryptionService.DecryptBasic(this.BeforeConnectionSafePassCode, GetPrimaryKey());
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    this.BeforeConnectionSafePassCode = string.Empty;
                    return;
                }
                this.BeforeConnectionSafePassCode = BusinessManager.EncryptionService.EncryptBasic(value, GetPrimaryKey());
            }
        }

        /// <summary>
        /// Power-on mode and the two WOL values below belong with the before-connection settings
        /// but are not copied by GetBeforeConnectEvent or SaveBeforeConnectEvent.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(BeforeConnectionPowerOnMode.None)]
        public Daldevel.RemoteDesktopManager.BeforeConnectionPowerOnMode BeforeConnectionPowerOnMode
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeConnectionPowerShellNoExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeConnectionPowerShellResizeWindow
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeConnectionPowerShellRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeConnectionPromptMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Only GetBeforeConnectEvent reads this, as one of three conditions for passing the prompt
        /// message outside edit mode.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeConnectionPromptMessageLate
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the pass code in its encrypted, persisted form; read and write it through
        /// BeforeConnectionPassCode so that encryption with the GetPrimaryKey value is applied.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeConnectionSafePassCode
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeConnectionScriptFileName
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeConnectionWaitForExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(5)]
        public int BeforeConnectionWOLPortScanTimeout
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(3)]
        public int BeforeConnectionWOLRetryCount
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeDisconnectionCommandLine
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeDisconnectionCopyToClipboard { get; set; }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeDisconnectionEmbeddedPowerShellScript
        {
            get;
            set;
        }

        [DefaultValue(ConnectionEventType.None)]
        public ConnectionEventType BeforeDisconnectionEvent
        {
            get;
            set;
        }

        [DefaultValue("")]
        public string BeforeDisconnectionMacroScriptID
        {
            get;
            set;
        }

        /// <summary>
        /// BeforeDisconnectionPause and the other BeforeDisconnection* execution values are read
        /// only by GetBeforeDisconnectEvent and written only by SaveBeforeDisconnectEvent.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int BeforeDisconnectionPause
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionPowerShellNoExit
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionPowerShellResizeWindow
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionPowerShellRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeDisconnectionPromptMessage
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionRunAsAdmin
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute("")]
        public string BeforeDisconnectionScriptFileName
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(60)]
        public int BeforeDisconnectionTimeout
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool BeforeDisconnectionUseDefaultWorkingDirectory
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BeforeDisconnectionWaitForExit
        {
            get;
            set;
        }

        /// <summary>
        /// The open and close comment flags and the warning flags are stored settings; none of the
        /// Get/Save event methods copies them.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CloseCommentIsRequired
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool CloseCommentPrompt
        {
            get;
            set;
        }

        /// <summary>
        /// The unprefixed ConnectionPause, ConnectionRunAsAdmin, ConnectionRunIn64Bits,
        /// ConnectionTimeout and ConnectionUseDefaultWorkingDirectory belong to the
        /// before-connection stage: GetBeforeConnectEvent reads them and SaveBeforeConnectEvent
        /// writes them.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ConnectionPause
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ConnectionRunAsAdmin
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool ConnectionRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(60)]
        public int ConnectionTimeout
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool ConnectionUseDefaultWorkingDirectory
        {
            get;
            set;
        }

        /// <summary>
        /// The unprefixed Disconnection* pause, run-as-admin, 64-bit, timeout and working-directory
        /// values belong to the after-disconnection stage, through GetAfterDisconnectEvent and
        /// SaveAfterDisconnectEvent. The before-disconnection stage keeps its own
        /// BeforeDisconnection* copies.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int DisconnectionPause
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DisconnectionRunAsAdmin
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DisconnectionRunIn64Bits
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(60)]
        public int DisconnectionTimeout
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool DisconnectionUseDefaultWorkingDirectory
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool DisconnectWarning
        {
            get;
            set;
        }

        /// <summary>
        /// True only when the serialized text contains an empty ConnectionEvents element, meaning
        /// every serialized member was left out for being null or equal to its DefaultValue.
        /// XmlIgnore members such as LogTicketNumber and the plaintext password views never count.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // This is a substring match on the full serialized text, so every read costs one
                // complete serialization of the object.
                return SerializationManager.SaveObjectToString(this).Contains("<ConnectionEvents />");
            }
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OpenCommentIsRequired
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OpenCommentPrompt
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool OpenCommentPromptOnBrowserExtensionLink
        {
            get;
            set;
        }

        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool WarnIfAlreadyOpened
        {
            get;
            set;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. The members declared here are strings, numbers,
        /// enums and a value tuple, so the copy shares no mutable state through them, and the
        /// encrypted Safe strings are copied as they are, with no re-encryption.
        /// </summary>
        public ConnectionEvents Clone()
        {
            return MemberwiseClone() as ConnectionEvents;
        }

        /// <summary>
        /// Packs the after-connection stage entirely from AfterConnection* properties; the prompt
        /// message is always passed and no pass code is set.
        /// </summary>
        public ConnectionEventInfo GetAfterConnectEvent()
        {
            return new ConnectionEventInfo { CommandLine = this.AfterConnectionCommandLine, EventType = this.AfterConnectionEvent, Pause = this.AfterConnectionPause, PromptMessage = this.AfterConnectionPromptMessage, RunAsAdmin = this.AfterConnectionRunAsAdmin, RunIn64Bits = this.AfterConnectionRunIn64Bits, ScriptFileName = this.AfterConnectionScriptFileName, Timeout = this.AfterConnectionTimeout, UseDefaultWorkingDirectory = this.AfterConnectionUseDefaultWorkingDirectory, WaitForExit = this.AfterConnectionWaitForExit, MacroScriptConnectionID = this.AfterConnectionMacroScriptID, EmbeddedPowerShellScript = this.AfterConnectionEmbeddedPowerShellScript, PowerShellRunIn64Bits = this.AfterConnectionPowerShellRunIn64Bits, PowerShellResizeWindow = this.AfterConnectionPowerShellResizeWindow, PowerShellNoExit = this.AfterConnectionPowerShellNoExit, CopyToClipboard = this.AfterConnectionCopyToClipboard };
        }

        /// <summary>
        /// Mixes AfterDisconnection* properties with the unprefixed Disconnection* pause,
        /// run-as-admin, 64-bit, timeout and working-directory values; SaveAfterDisconnectEvent
        /// writes back to the same properties.
        /// </summary>
        public ConnectionEventInfo GetAfterDisconnectEvent()
        {
            return new ConnectionEventInfo { CommandLine = this.AfterDisconnectionCommandLine, EventType = this.AfterDisconnectionEvent, Pause = this.DisconnectionPause, PromptMessage = this.AfterDisconnectionPromptMessage, RunAsAdmin = this.DisconnectionRunAsAdmin, RunIn64Bits = this.DisconnectionRunIn64Bits, ScriptFileName = this.AfterDisconnectionScriptFileName, Timeout = this.DisconnectionTimeout, UseDefaultWorkingDirectory = this.DisconnectionUseDefaultWorkingDirectory, WaitForExit = this.AfterDisconnectionWaitForExit, MacroScriptConnectionID = this.AfterDisconnectionMacroScriptID, EmbeddedPowerShellScript = this.AfterDisconnectionEmbeddedPowerShellScript, PowerShellRunIn64Bits = this.AfterDisconnectionPowerShellRunIn64Bits, PowerShellResizeWindow = this.AfterDisconnectionPowerShellResizeWindow, PowerShellNoExit = this.AfterDisconnectionPowerShellNoExit, CopyToClipboard = this.AfterDisconnectionCopyToClipboard };
        }

        /// <summary>
        /// Builds the before-connection info from BeforeConnection* and unprefixed Connection*
        /// properties, with the pass code decrypted. PromptMessage is assigned only in the two
        /// cases below; otherwise it keeps whatever a new ConnectionEventInfo starts with.
        /// </summary>
        public ConnectionEventInfo GetBeforeConnectEvent(bool editMode)
        {
            ConnectionEventInfo info = new ConnectionEventInfo();
            info.CommandLine = this.BeforeConnectionCommandLine;
            info.EventType = this.BeforeConnectionEvent;
            info.Pause = this.ConnectionPause;
            info.RunAsAdmin = this.ConnectionRunAsAdmin;
            info.RunIn64Bits = this.ConnectionRunIn64Bits;
            info.ScriptFileName = this.BeforeConnectionScriptFileName;
            info.Timeout = this.ConnectionTimeout;
            info.UseDefaultWorkingDirectory = this.ConnectionUseDefaultWorkingDirectory;
            info.WaitForExit = this.BeforeConnectionWaitForExit;
            // Reading BeforeConnectionPassCode decrypts BeforeConnectionSafePassCode, and the
            // else-if condition below decrypts it a second time.
            info.PassCode = this.BeforeConnectionPassCode;
            info.MacroScriptConnectionID = this.BeforeConnectionMacroScriptID;
            info.EmbeddedPowerShellScript = this.BeforeConnectionEmbeddedPowerShellScript;
            info.PowerShellRunIn64Bits = this.BeforeConnectionPowerShellRunIn64Bits;
            info.PowerShellResizeWindow = this.BeforeConnectionPowerShellResizeWindow;
            info.PowerShellNoExit = this.BeforeConnectionPowerShellNoExit;
            info.CopyToClipboard = this.BeforeConnectionCopyToClipboard;
            // In edit mode the stored prompt message is always passed, whatever the pass code and
            // late flag hold.
            if (editMode)
            {
                info.PromptMessage = this.BeforeConnectionPromptMessage;
            }
            else if (!string.IsNullOrEmpty(this.BeforeConnectionPromptMessage) && string.IsNullOrEmpty(this.BeforeConnectionPassCode) && this.BeforeConnectionPromptMessageLate) 
            {
                // Reached outside edit mode only when the message is non-empty, no pass code is
                // stored and BeforeConnectionPromptMessageLate is true. For example, message
                // "Confirm?" with an empty pass code and the late flag false leaves PromptMessage
                // unassigned.
                info.PromptMessage = this.BeforeConnectionPromptMessage;
            }


            return info;
        }

        /// <summary>
        /// Unlike the before-connection case, the prompt message is copied whatever editMode is,
        /// and every timing and execution value comes from BeforeDisconnection* properties.
        /// </summary>
        public ConnectionEventInfo GetBeforeDisconnectEvent(bool editMode)
        {
            return new ConnectionEventInfo { CommandLine = this.BeforeDisconnectionCommandLine, EventType = this.BeforeDisconnectionEvent, Pause = this.BeforeDisconnectionPause, RunAsAdmin = this.BeforeDisconnectionRunAsAdmin, RunIn64Bits = this.BeforeDisconnectionRunIn64Bits, ScriptFileName = this.BeforeDisconnectionScriptFileName, Timeout = this.BeforeDisconnectionTimeout, UseDefaultWorkingDirectory = this.BeforeDisconnectionUseDefaultWorkingDirectory, WaitForExit = this.BeforeDisconnectionWaitForExit, PromptMessage = this.BeforeDisconnectionPromptMessage, MacroScriptConnectionID = this.BeforeDisconnectionMacroScriptID, EmbeddedPowerShellScript = this.BeforeDisconnectionEmbeddedPowerShellScript, PowerShellRunIn64Bits = this.BeforeDisconnectionPowerShellRunIn64Bits, PowerShellResizeWindow = this.BeforeDisconnectionPowerShellResizeWindow, PowerShellNoExit = this.BeforeDisconnectionPowerShellNoExit, CopyToClipboard = this.BeforeDisconnectionCopyToClipboard };
        }

        /// <summary>
        /// Writes an edited after-connection info back onto the same properties
        /// GetAfterConnectEvent reads; a null argument, which is also the default, returns with the
        /// object unchanged.
        /// </summary>
        public void SaveAfterConnectEvent(ConnectionEventInfo info = null)
        {
            if (info == null)
            {
                return;
            }

            this.AfterConnectionCommandLine = info.CommandLine;
            this.AfterConnectionEvent = info.EventType;
            this.AfterConnectionPause = info.Pause;
            this.AfterConnectionPromptMessage = info.PromptMessage;
            this.AfterConnectionRunAsAdmin = info.RunAsAdmin;
            this.AfterConnectionRunIn64Bits = info.RunIn64Bits;
            this.AfterConnectionScriptFileName = info.ScriptFileName;
            this.AfterConnectionTimeout = info.Timeout;
            this.AfterConnectionUseDefaultWorkingDirectory = info.UseDefaultWorkingDirectory;
            this.AfterConnectionWaitForExit = info.WaitForExit;
            this.AfterConnectionMacroScriptID = info.MacroScriptConnectionID;
            this.AfterConnectionEmbeddedPowerShellScript = info.EmbeddedPowerShellScript;
            this.AfterConnectionPowerShellRunIn64Bits = info.PowerShellRunIn64Bits;
            this.AfterConnectionPowerShellResizeWindow = info.PowerShellResizeWindow;
            this.AfterConnectionPowerShellNoExit = info.PowerShellNoExit;
            this.AfterConnectionCopyToClipboard = info.CopyToClipboard;
        }

        /// <summary>
        /// Mirrors GetAfterDisconnectEvent, so pause, run-as-admin, 64-bit, timeout and working
        /// directory land in the unprefixed Disconnection* properties; null changes nothing.
        /// </summary>
        public void SaveAfterDisconnectEvent(ConnectionEventInfo info = null)
        {
            if (info == null)
            {
                return;
            }

            this.AfterDisconnectionCommandLine = info.CommandLine;
            this.AfterDisconnectionEvent = info.EventType;
            this.DisconnectionPause = info.Pause;
            this.AfterDisconnectionPromptMessage = info.PromptMessage;
            this.DisconnectionRunAsAdmin = info.RunAsAdmin;
            this.DisconnectionRunIn64Bits = info.RunIn64Bits;
            this.AfterDisconnectionScriptFileName = info.ScriptFileName;
            this.DisconnectionTimeout = info.Timeout;
            this.DisconnectionUseDefaultWorkingDirectory = info.UseDefaultWorkingDirectory;
            this.AfterDisconnectionWaitForExit = info.WaitForExit;
            this.AfterDisconnectionMacroScriptID = info.MacroScriptConnectionID;
            this.AfterDisconnectionEmbeddedPowerShellScript = info.EmbeddedPowerShellScript;
            this.AfterDisconnectionPowerShellRunIn64Bits = info.PowerShellRunIn64Bits;
            this.AfterDisconnectionPowerShellResizeWindow = info.PowerShellResizeWindow;
            this.AfterDisconnectionPowerShellNoExit = info.PowerShellNoExit;
            this.AfterDisconnectionCopyToClipboard = info.CopyToClipboard;
        }

        /// <summary>
        /// Mirrors GetBeforeConnectEvent, writing back to the BeforeConnection* and unprefixed
        /// Connection* properties; null changes nothing.
        /// </summary>
        public void SaveBeforeConnectEvent(ConnectionEventInfo info = null)
        {
            if (info == null)
            {
                return;
            }

            this.BeforeConnectionCommandLine = info.CommandLine;
            this.BeforeConnectionEvent = info.EventType;
            this.ConnectionPause = info.Pause;
            // The prompt message is copied unconditionally, so the stored message becomes whatever
            // the info carries. An info from GetBeforeConnectEvent(true) always carries the stored
            // one.
            this.BeforeConnectionPromptMessage = info.PromptMessage;
            this.ConnectionRunAsAdmin = info.RunAsAdmin;
            this.ConnectionRunIn64Bits = info.RunIn64Bits;
            this.BeforeConnectionScriptFileName = info.ScriptFileName;
            this.ConnectionTimeout = info.Timeout;
            this.ConnectionUseDefaultWorkingDirectory = info.UseDefaultWorkingDirectory;
            this.BeforeConnectionWaitForExit = info.WaitForExit;
            // This goes through the encrypting setter: an empty pass code clears
            // BeforeConnectionSafePassCode, and any other value is encrypted with the
            // GetPrimaryKey value.
            this.BeforeConnectionPassCode = info.PassCode;
            this.BeforeConnectionMacroScriptID = info.MacroScriptConnectionID;
            this.BeforeConnectionEmbeddedPowerShellScript = info.EmbeddedPowerShellScript;
            this.BeforeConnectionPowerShellRunIn64Bits = info.PowerShellRunIn64Bits;
            this.BeforeConnectionPowerShellResizeWindow = info.PowerShellResizeWindow;
            this.BeforeConnectionPowerShellNoExit = info.PowerShellNoExit;
            this.BeforeConnectionCopyToClipboard = info.CopyToClipboard;
        }

        /// <summary>
        /// Mirrors GetBeforeDisconnectEvent, with every value going to BeforeDisconnection*
        /// properties; null changes nothing.
        /// </summary>
        public void SaveBeforeDisconnectEvent(ConnectionEventInfo info = null)
        {
            if (info == null)
            {
                return;
            }

            this.BeforeDisconnectionCommandLine = info.CommandLine;
            this.BeforeDisconnectionEvent = info.EventType;
            this.BeforeDisconnectionPause = info.Pause;
            this.BeforeDisconnectionRunAsAdmin = info.RunAsAdmin;
            this.BeforeDisconnectionRunIn64Bits = info.RunIn64Bits;
            this.BeforeDisconnectionScriptFileName = info.ScriptFileName;
            this.BeforeDisconnectionTimeout = info.Timeout;
            this.BeforeDisconnectionUseDefaultWorkingDirectory = info.UseDefaultWorkingDirectory;
            this.BeforeDisconnectionWaitForExit = info.WaitForExit;
            this.BeforeDisconnectionPromptMessage = info.PromptMessage;
            this.BeforeDisconnectionMacroScriptID = info.MacroScriptConnectionID;
            this.BeforeDisconnectionEmbeddedPowerShellScript = info.EmbeddedPowerShellScript;
            this.BeforeDisconnectionPowerShellRunIn64Bits = info.PowerShellRunIn64Bits;
            this.BeforeDisconnectionPowerShellResizeWindow = info.PowerShellResizeWindow;
            this.BeforeDisconnectionPowerShellNoExit = info.PowerShellNoExit;
            this.BeforeDisconnectionCopyToClipboard = info.CopyToClipboard;
        }


        /// <summary>
        /// Returns the same constant for every instance and call, so encrypted Safe strings written
        /// by one instance decrypt in any other, clones included.
        /// </summary>
        private static string GetPrimaryKey()
        {
            return "-jraPnsI8y!&@PQc";
        }
    }
}
