namespace Daldevel.RemoteDesktopManager.Properties
{
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class UIResources
    {
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Secure.
        /// </summary>
        public static string lblIsSecure
        {
            // Each access performs a new lookup rather than reading a stored field, so a change of
            // the culture passed at line 21 shows up on the next read without restarting anything.
            // ResourceManager keeps loaded resource sets in memory itself, so repeated reads do
            // not reload the resource file.
            get
            {
                // The key passed to GetString must match the resource entry's name exactly,
                // because the default lookup is case-sensitive. If the entry is missing from the
                // requested culture, ResourceManager falls back to the parent culture and then to
                // the neutral resources. If no level has the entry, the call returns null instead
                // of throwing, and callers that concatenate or format the result then see null.
                return ResourceManager.GetString("lblIsSecure", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Sensitive.
        /// </summary>
        public static string lblIsSensitive
        {
            get
            {
                // The key text equals the property name. Renaming the property without renaming
                // the resource entry, or the reverse, makes this getter return null.
                return ResourceManager.GetString("lblIsSensitive", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Silent.
        /// </summary>
        public static string lblIsSilent
        {
            get
            {
                // Every getter in this class passes the same culture field as the second argument,
                // so all labels resolve against one culture at a time.
                return ResourceManager.GetString("lblIsSilent", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Issued by {0}.
        /// </summary>
        public static string lblIssuedByX
        {
            // The text holds a "{0}" placeholder, so callers must pass it through string.Format
            // with at least one argument. Formatting with no argument throws a FormatException.
            // Translations have to keep the placeholder, or the supplied value silently disappears
            // from the label.
            get
            {
                // A translation that adds a "{1}" placeholder would make string.Format throw when
                // it is called with a single argument, so localized entries must use only index 0.
                return ResourceManager.GetString("lblIssuedByX", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Issuer.
        /// </summary>
        public static string lblIssuer
        {
            get
            {
                // This key is distinct from lblIssuedByX. One is a plain caption and the other a
                // format string, and the two are not interchangeable where a value is inserted.
                return ResourceManager.GetString("lblIssuer", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Issuing Bank.
        /// </summary>
        public static string lblIssuingBank
        {
            get
            {
                return ResourceManager.GetString("lblIssuingBank", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is SysDBA.
        /// </summary>
        public static string lblIsSysDBA
        {
            get
            {
                return ResourceManager.GetString("lblIsSysDBA", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is System Administrator.
        /// </summary>
        public static string lblIsSystemAdministrator
        {
            get
            {
                // The lookup is the same as in every other getter, and only the key differs.
                // Copying a getter to add a label means changing both the property name and this
                // key string.
                return ResourceManager.GetString("lblIsSystemAdministrator", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Terminal Server.
        /// </summary>
        public static string lblIsTerminalServer
        {
            get
            {
                return ResourceManager.GetString("lblIsTerminalServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Two-Factor Configuration.
        /// </summary>
        public static string lblIsTwoFactorConfiguration
        {
            get
            {
                // A null return from here reaches the interface unchanged. Binding code that does
                // not accept null needs the entry to exist in the neutral resources.
                return ResourceManager.GetString("lblIsTwoFactorConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Using OpenGL.
        /// </summary>
        public static string lblIsUsingOpenGL
        {
            get
            {
                return ResourceManager.GetString("lblIsUsingOpenGL", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Virtual Folder.
        /// </summary>
        public static string lblIsVirtualFolder
        {
            get
            {
                return ResourceManager.GetString("lblIsVirtualFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Virtual Machine.
        /// </summary>
        public static string lblIsVirtualMachine
        {
            get
            {
                return ResourceManager.GetString("lblIsVirtualMachine", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is VMware Server.
        /// </summary>
        public static string lblIsVMwareServer
        {
            get
            {
                return ResourceManager.GetString("lblIsVMwareServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Windows XP or Greater.
        /// </summary>
        public static string lblIsWindowsXPorGreater
        {
            get
            {
                return ResourceManager.GetString("lblIsWindowsXPorGreater", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Is Xen Server.
        /// </summary>
        public static string lblIsXenServer
        {
            get
            {
                return ResourceManager.GetString("lblIsXenServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Italic.
        /// </summary>
        public static string lblItalic
        {
            get
            {
                return ResourceManager.GetString("lblItalic", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item.
        /// </summary>
        public static string lblItem
        {
            get
            {
                return ResourceManager.GetString("lblItem", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Item Count.
        /// </summary>
        public static string lblItemCount
        {
            get
            {
                // This label is the caption "Item Count". The count itself is inserted through
                // lblItemDescriptionX, not through this text.
                return ResourceManager.GetString("lblItemCount", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0} items.
        /// </summary>
        public static string lblItemDescriptionX
        {
            // The result is a format string such as "{0} items", with the count supplied by the
            // caller. For example, formatting it with 5 yields "5 items" in the neutral text. Word
            // order can differ per translation, which is why the number is a placeholder and not
            // concatenated.
            get
            {
                // The same rules as for lblIssuedByX apply here: exactly one argument, and
                // translations must keep "{0}".
                return ResourceManager.GetString("lblItemDescriptionX", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Items.
        /// </summary>
        public static string lblItems
        {
            get
            {
                return ResourceManager.GetString("lblItems", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à It is possible that the host key has just been changed.
        /// </summary>
        public static string lblItIsPossibleThatTheHostKeyHasBeenChanged
        {
            get
            {
                // The text is a full sentence and not a short caption, so layouts that show it
                // need room for wrapping in longer languages.
                return ResourceManager.GetString("lblItIsPossibleThatTheHostKeyHasBeenChanged", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à &quot;I&apos;understand the risks, connect me to the host anyway&quot;.
        /// </summary>
        public static string lblIUnderstandTheRisks
        {
            // The stored text itself contains quotation marks and an apostrophe. The escaped forms
            // in the summary above exist only because the summary is XML, and the string returned
            // at runtime holds the plain characters.
            get
            {
                // Callers receive the quotes as part of the value. Adding quotes around it again
                // produces doubled quotation marks.
                return ResourceManager.GetString("lblIUnderstandTheRisks", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à January.
        /// </summary>
        public static string lblJanuary
        {
            get
            {
                // Month names come from these resource entries and not from the culture's date
                // format information. A month label can therefore differ from the month text in
                // dates formatted by the same culture when a translation is missing and the lookup
                // falls back to the neutral text.
                return ResourceManager.GetString("lblJanuary", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Job Count Since Last reset.
        /// </summary>
        public static string lblJobCountSinceLastReset
        {
            get
            {
                return ResourceManager.GetString("lblJobCountSinceLastReset", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Job Title.
        /// </summary>
        public static string lblJobTitle
        {
            get
            {
                return ResourceManager.GetString("lblJobTitle", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à JPEG Compression.
        /// </summary>
        public static string lblJPEGCompression
        {
            get
            {
                return ResourceManager.GetString("lblJPEGCompression", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à JPEG Compression Level.
        /// </summary>
        public static string lblJPEGCompressionLevel
        {
            get
            {
                return ResourceManager.GetString("lblJPEGCompressionLevel", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à July.
        /// </summary>
        public static string lblJuly
        {
            get
            {
                return ResourceManager.GetString("lblJuly", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump.
        /// </summary>
        public static string lblJump
        {
            get
            {
                return ResourceManager.GetString("lblJump", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Note that the “Jump” field has a higher priority).
        /// </summary>
        public static string lblJumpDisplayClue
        {
            get
            {
                // The returned sentence refers to the "Jump" field by name inside typographic
                // quotes. If the caption returned by lblJump is changed in a translation, this
                // sentence must be changed with it to stay consistent.
                return ResourceManager.GetString("lblJumpDisplayClue", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump Host.
        /// </summary>
        public static string lblJumpHost
        {
            get
            {
                return ResourceManager.GetString("lblJumpHost", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à None.
        /// </summary>
        public static string lblJumpNone
        {
            get
            {
                // This key is separate from any general "None" label, so the jump host choice can
                // be translated independently of other uses of the word.
                return ResourceManager.GetString("lblJumpNone", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use Serial site global jump host.
        /// </summary>
        public static string lblJumpSerialSiteGlobal
        {
            get
            {
                return ResourceManager.GetString("lblJumpSerialSiteGlobal", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Jump (Trial).
        /// </summary>
        public static string lblJumpTrial
        {
            get
            {
                // The neutral text includes "(Trial)" as part of the value. Callers should not
                // append their own suffix to it.
                return ResourceManager.GetString("lblJumpTrial", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à June.
        /// </summary>
        public static string lblJune
        {
            get
            {
                return ResourceManager.GetString("lblJune", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KB.
        /// </summary>
        public static string lblKB
        {
            get
            {
                // The unit abbreviation is returned on its own. Code that builds a size label
                // combines it with the number, so the order of number and unit is fixed by that
                // code and not by the translation.
                return ResourceManager.GetString("lblKB", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep Alive.
        /// </summary>
        public static string lblKeepAlive
        {
            get
            {
                return ResourceManager.GetString("lblKeepAlive", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep Alive interval (minutes).
        /// </summary>
        public static string lblKeepAliveIntervalMinutes
        {
            get
            {
                // The caption states minutes. Whatever value is shown next to it has to be in
                // minutes for the label to be correct.
                return ResourceManager.GetString("lblKeepAliveIntervalMinutes", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass.
        /// </summary>
        public static string lblKeePass
        {
            get
            {
                return ResourceManager.GetString("lblKeePass", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass Database (*.kdbx).
        /// </summary>
        public static string lblKeePassExtension
        {
            get
            {
                // This is only the description part of a file type. For use as a file dialog
                // filter, lblKeepassFilter at line 472 supplies the full form.
                return ResourceManager.GetString("lblKeePassExtension", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass Database (*.kdbx)|*.kdbx.
        /// </summary>
        public static string lblKeepassFilter
        {
            get
            {
                // The text follows the file dialog filter syntax "description|pattern", with a
                // single pipe between the two parts. A translation may change the description, but
                // it must keep exactly one pipe and the "*.kdbx" pattern after it. Otherwise the
                // filter is rejected when it is assigned or it matches the wrong files.
                return ResourceManager.GetString("lblKeepassFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass Plugin.
        /// </summary>
        public static string lblKeePassPlugin
        {
            get
            {
                return ResourceManager.GetString("lblKeePassPlugin", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à The KeePass plugin is installed.
        /// </summary>
        public static string lblKeePassPluginInstalled
        {
            get
            {
                // This label and lblKeePassPluginNotInstalled at line 505 are separate entries for
                // the two states. The caller chooses the key, and no single formatted string
                // covers both.
                return ResourceManager.GetString("lblKeePassPluginInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à The KeePass plugin is not installed.
        /// </summary>
        public static string lblKeePassPluginNotInstalled
        {
            get
            {
                return ResourceManager.GetString("lblKeePassPluginNotInstalled", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KeePass plugin is out of date.
        /// </summary>
        public static string lblKeePassPluginOutOfDate
        {
            get
            {
                // The out-of-date state has its own text, distinct from the installed and
                // not-installed ones, so three separate lookups cover the plugin status.
                return ResourceManager.GetString("lblKeePassPluginOutOfDate", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à The KeePass plugin requires the Professional Edition.
        /// </summary>
        public static string lblKeePassProfessionalEditionRequired
        {
            get
            {
                // The edition name is part of the stored sentence and is not inserted through a
                // placeholder, so no formatting step is needed.
                return ResourceManager.GetString("lblKeePassProfessionalEditionRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep files belonging to the original group folder.
        /// </summary>
        public static string lblKeepGroupFolder
        {
            get
            {
                return ResourceManager.GetString("lblKeepGroupFolder", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à I understand the risks, keep me informed of future releases.
        /// </summary>
        public static string lblKeepMeInformed
        {
            get
            {
                // Like lblIUnderstandTheRisks, this is a complete consent sentence returned as one
                // value. It is not assembled from smaller labels.
                return ResourceManager.GetString("lblKeepMeInformed", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Number of backup to keep.
        /// </summary>
        public static string lblKeepNumberOfBackup
        {
            get
            {
                return ResourceManager.GetString("lblKeepNumberOfBackup", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep Open.
        /// </summary>
        public static string lblKeepOpen
        {
            get
            {
                return ResourceManager.GetString("lblKeepOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à PING wait time (seconds).
        /// </summary>
        public static string lblKeepOpenedOnDisconnectPingWait
        {
            get
            {
                // The caption states seconds, while lblKeepAliveIntervalMinutes uses minutes. The
                // values placed beside each label must use the unit that its text names.
                return ResourceManager.GetString("lblKeepOpenedOnDisconnectPingWait", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep the current selection when clearing the filter.
        /// </summary>
        public static string lblKeepSelectionOnClearFilter
        {
            get
            {
                return ResourceManager.GetString("lblKeepSelectionOnClearFilter", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keep open when the remote host is not reachable.
        /// </summary>
        public static string lblKeepTabPageOpenedOnDisconnect
        {
            get
            {
                // The property name and the key differ from the wording of the text, which speaks
                // of the remote host not being reachable. Lookups go by this key, not by the
                // visible wording.
                return ResourceManager.GetString("lblKeepTabPageOpenedOnDisconnect", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use template session credentials.
        /// </summary>
        public static string lblKeepTemplateCredentials
        {
            get
            {
                // The five lblKeepTemplate* getters up to line 659 each look up their own key, so
                // every template-session field can be translated separately.
                return ResourceManager.GetString("lblKeepTemplateCredentials", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use template session domain name.
        /// </summary>
        public static string lblKeepTemplateDomain
        {
            get
            {
                return ResourceManager.GetString("lblKeepTemplateDomain", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use template session host.
        /// </summary>
        public static string lblKeepTemplateHost
        {
            get
            {
                return ResourceManager.GetString("lblKeepTemplateHost", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use template session password.
        /// </summary>
        public static string lblKeepTemplatePassword
        {
            get
            {
                return ResourceManager.GetString("lblKeepTemplatePassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Use template session username.
        /// </summary>
        public static string lblKeepTemplateUserName
        {
            get
            {
                return ResourceManager.GetString("lblKeepTemplateUserName", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key.
        /// </summary>
        public static string lblKey
        {
            get
            {
                return ResourceManager.GetString("lblKey", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Algorithm.
        /// </summary>
        public static string lblKeyAlgorithm
        {
            get
            {
                return ResourceManager.GetString("lblKeyAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyboard.
        /// </summary>
        public static string lblKeyboard
        {
            get
            {
                return ResourceManager.GetString("lblKeyboard", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyboard Layout.
        /// </summary>
        public static string lblKeyboardLayout
        {
            get
            {
                // The value is only a caption. Layout identifiers are not read from these
                // resources.
                return ResourceManager.GetString("lblKeyboardLayout", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyboard Return Action.
        /// </summary>
        public static string lblKeyboardReturnAction
        {
            get
            {
                return ResourceManager.GetString("lblKeyboardReturnAction", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Filename.
        /// </summary>
        public static string lblKeybordFilename
        {
            get
            {
                // The key is spelled exactly as in the property name. It must keep that spelling
                // to match the resource entry, or the lookup returns null.
                return ResourceManager.GetString("lblKeybordFilename", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Exchange Algorithm.
        /// </summary>
        public static string lblKeyExchangeAlgorithm
        {
            get
            {
                return ResourceManager.GetString("lblKeyExchangeAlgorithm", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyname Filename.
        /// </summary>
        public static string lblKeyNameFilename
        {
            get
            {
                // This entry is distinct from lblKeybordFilename at line 725, although both texts
                // mention a file name.
                return ResourceManager.GetString("lblKeyNameFilename", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keypad Mode.
        /// </summary>
        public static string lblKeypadMode
        {
            get
            {
                return ResourceManager.GetString("lblKeypadMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Key Size.
        /// </summary>
        public static string lblKeySize
        {
            get
            {
                return ResourceManager.GetString("lblKeySize", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Bits.
        /// </summary>
        public static string lblKeySizeBits
        {
            get
            {
                // Only the unit word is returned. The number of bits is shown by the caller next
                // to it, not through a placeholder.
                return ResourceManager.GetString("lblKeySizeBits", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keyword.
        /// </summary>
        public static string lblKeyword
        {
            get
            {
                return ResourceManager.GetString("lblKeyword", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Keywords.
        /// </summary>
        public static string lblKeywords
        {
            get
            {
                return ResourceManager.GetString("lblKeywords", resourceCulture);
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property has no summary describing its neutral text. Its
        /// value is still resolved through the same culture fallback as every other label.
        /// </summary>
        public static string lblKeywordsTags
        {
            get
            {
                // If the resource entry for this key is absent in every culture, the getter
                // returns null.
                return ResourceManager.GetString("lblKeywordsTags", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kill the ScreenConnect process on close.
        /// </summary>
        public static string lblKillTheScreenConnectProcessOnClose
        {
            get
            {
                // The product name is part of the stored text. Translations may keep it as is or
                // reword the sentence around it, since no placeholder is involved.
                return ResourceManager.GetString("lblKillTheScreenConnectProcessOnClose", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kill VpnCli process before session open.
        /// </summary>
        public static string lblKillVpnCliExeBeforeOpen
        {
            get
            {
                return ResourceManager.GetString("lblKillVpnCliExeBeforeOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Kill VpnUi process before session open.
        /// </summary>
        public static string lblKillVpnUiExeBeforeOpen
        {
            get
            {
                return ResourceManager.GetString("lblKillVpnUiExeBeforeOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à KVM specific password.
        /// </summary>
        public static string lblKvmSpecificPassword
        {
            get
            {
                return ResourceManager.GetString("lblKvmSpecificPassword", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à L2 Cache Size.
        /// </summary>
        public static string lblL2CacheSize
        {
            get
            {
                // The size and speed captions for each cache level are separate keys. The values
                // and their units are shown by the caller.
                return ResourceManager.GetString("lblL2CacheSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à L2 Cache Speed.
        /// </summary>
        public static string lblL2CacheSpeed
        {
            get
            {
                return ResourceManager.GetString("lblL2CacheSpeed", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à L3 Cache Size.
        /// </summary>
        public static string lblL3CacheSize
        {
            get
            {
                return ResourceManager.GetString("lblL3CacheSize", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à L3 Cache Speed.
        /// </summary>
        public static string lblL3CacheSpeed
        {
            get
            {
                return ResourceManager.GetString("lblL3CacheSpeed", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Landscape.
        /// </summary>
        public static string lblLandscape
        {
            get
            {
                return ResourceManager.GetString("lblLandscape", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Landscape Definition File.
        /// </summary>
        public static string lblLandscapeDefinitionFile
        {
            get
            {
                // The term "Landscape" here is unrelated to the page orientation label at line
                // 909, and each has its own key and can be translated differently.
                return ResourceManager.GetString("lblLandscapeDefinitionFile", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Language.
        /// </summary>
        public static string lblLanguage
        {
            get
            {
                return ResourceManager.GetString("lblLanguage", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Language Code.
        /// </summary>
        public static string lblLanguageCode
        {
            get
            {
                // The lblLanguage* captions in this area only label fields. The language in which
                // they are displayed is decided by the culture passed to GetString.
                return ResourceManager.GetString("lblLanguageCode", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Language ID.
        /// </summary>
        public static string lblLanguageId
        {
            get
            {
                return ResourceManager.GetString("lblLanguageId", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Language Mode.
        /// </summary>
        public static string lblLanguageMode
        {
            get
            {
                return ResourceManager.GetString("lblLanguageMode", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Large Icons for Root and Group Nodes.
        /// </summary>
        public static string lblLargeIconsForRoot
        {
            get
            {
                return ResourceManager.GetString("lblLargeIconsForRoot", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last.
        /// </summary>
        public static string lblLast
        {
            get
            {
                // The single word "Last" can be ambiguous out of context. Because it is a separate
                // key, each language can choose one form for it.
                return ResourceManager.GetString("lblLast", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Boot-Up Time.
        /// </summary>
        public static string lblLastBootUpTime
        {
            get
            {
                return ResourceManager.GetString("lblLastBootUpTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Check.
        /// </summary>
        public static string lblLastCheck
        {
            get
            {
                return ResourceManager.GetString("lblLastCheck", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Configuration Change.
        /// </summary>
        public static string lblLastConfigurationChange
        {
            get
            {
                return ResourceManager.GetString("lblLastConfigurationChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Day.
        /// </summary>
        public static string lblLastDay
        {
            get
            {
                return ResourceManager.GetString("lblLastDay", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Load.
        /// </summary>
        public static string lblLastLoad
        {
            get
            {
                return ResourceManager.GetString("lblLastLoad", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Load From Inventory.
        /// </summary>
        public static string lblLastLoadFromInventory
        {
            get
            {
                return ResourceManager.GetString("lblLastLoadFromInventory", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Name.
        /// </summary>
        public static string lblLastName
        {
            get
            {
                return ResourceManager.GetString("lblLastName", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Opened.
        /// </summary>
        public static string lblLastOpened
        {
            get
            {
                return ResourceManager.GetString("lblLastOpened", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Opened Connections.
        /// </summary>
        public static string lblLastOpenedConnections
        {
            get
            {
                return ResourceManager.GetString("lblLastOpenedConnections", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass.
        /// </summary>
        public static string lblLastPass
        {
            get
            {
                return ResourceManager.GetString("lblLastPass", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Credentials Redirection.
        /// </summary>
        public static string lblLastPassCredentialsRedirection
        {
            get
            {
                // The service name is embedded in the stored text without a placeholder.
                return ResourceManager.GetString("lblLastPassCredentialsRedirection", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à LastPass Yubikey Authentication.
        /// </summary>
        public static string lblLastPassYubikeyAuthentication
        {
            get
            {
                return ResourceManager.GetString("lblLastPassYubikeyAuthentication", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Scanned.
        /// </summary>
        public static string lblLastScanned
        {
            get
            {
                return ResourceManager.GetString("lblLastScanned", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last State Change.
        /// </summary>
        public static string lblLastStateChange
        {
            get
            {
                return ResourceManager.GetString("lblLastStateChange", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Update.
        /// </summary>
        public static string lblLastUpdate
        {
            get
            {
                // lblLastUpdate, lblLastUpdated, lblLastUpdateBy and lblLastUpdateDate are four
                // distinct keys with similar texts. Using the wrong one still returns a valid
                // string, so only the visible wording shows the mistake.
                return ResourceManager.GetString("lblLastUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Updated By.
        /// </summary>
        public static string lblLastUpdateBy
        {
            get
            {
                // The text "Last Updated By" has no placeholder for the user. The name is
                // displayed separately by the caller.
                return ResourceManager.GetString("lblLastUpdateBy", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Updated.
        /// </summary>
        public static string lblLastUpdated
        {
            get
            {
                return ResourceManager.GetString("lblLastUpdated", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Last Update Date.
        /// </summary>
        public static string lblLastUpdateDate
        {
            get
            {
                // As with every getter here, a missing entry yields null. A date shown next to
                // this caption is formatted elsewhere, not by this resource.
                return ResourceManager.GetString("lblLastUpdateDate", resourceCulture);
            }
        }
    }
}
