/*
 * Holds the settings of a terminal session (colors, font, keypad, mouse, logging, X11 forwarding,
 * text search and syntax highlighting) in a form XmlSerializer can write and read. The constructor
 * gives most properties the value named in their DefaultValue attribute, so a property left out of
 * the XML because it equalled its default reads back with that same value. Syntax highlighting
 * entries live in a private list that the serializer reaches only through an array property. The
 * 22 color strings can be copied out to a TerminalColorList and back as one group, and IsEmpty
 * inspects the text produced by SerializationManager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Daldevel.RemoteDesktopManager.Business;
using Daldevel.RemoteDesktopManager.Managers;

// ReSharper disable InconsistentNaming

namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>
    /// Serializable marks the type for runtime serialization. XmlSerializerAssembly makes
    /// XmlSerializer look for pregenerated serialization code in an assembly named
    /// Core.XmlSerializers instead of generating it at runtime, so adding or renaming public
    /// properties here needs that assembly regenerated to match.
    /// </summary>
    [Serializable]
    [XmlSerializerAssembly("Core.XmlSerializers")]
    public class TerminalOption
    {
        /// <summary>
        /// Backing store for SyntaxHighlightingItemArray. It is readonly, so one list instance
        /// lives as long as the object, and the array property's setter replaces the list's
        /// contents rather than the list itself.
        /// </summary>
        private readonly List<SyntaxHighlightingItem> syntaxHighlightingItems;
        
        /// <summary>
        /// XmlSerializer skips writing a property whose value equals its DefaultValue, and when
        /// reading it leaves such a property untouched, so the value it ends up with is whatever
        /// this constructor set. For example, ShowToolbar is true here and its attribute says true,
        /// so a saved true is omitted and reads back as true; without the assignment it would read
        /// back as false.
        /// </summary>
        public TerminalOption()
        {
            this.syntaxHighlightingItems = new List<SyntaxHighlightingItem>();
            this.BellMode = TerminalBellMode.None;

            this.CursorType = TerminalCursorType.Block;

            this.ColorDefaultForeground = "#BBBBBB";
            this.ColorDefaultBoldForeground = "#FFFFFF";
            this.ColorDefaultBackground = "#000000";
            this.ColorDefaultBoldBackground = "#555555";
            
            this.ColorCursorText = "#000000";
            this.ColorCursorColor = "#00FF00";

            this.ColorANSIBlack = "#000000";
            this.ColorANSIBlackBold = "#555555";
            this.ColorANSIRed = "#BB0000";
            this.ColorANSIRedBold = "#FF5555";
            this.ColorANSIGreen = "#00BB00";
            this.ColorANSIGreenBold = "#55FF55";
            this.ColorANSIYellow = "#BBBB00";
            this.ColorANSIYellowBold = "#FFFF55";
            this.ColorANSIBlue = "#0000BB";
            this.ColorANSIBlueBold = "#5555FF";
            this.ColorANSIMagenta = "#BB00BB";
            this.ColorANSIMagentaBold = "#FF55FF";
            this.ColorANSICyan = "#00BBBB";
            this.ColorANSICyanBold = "#55FFFF";
            this.ColorANSIWhite = "#BBBBBB";
            this.ColorANSIWhiteBold = "#FFFFFF";
            
            // Font starts empty and FontHeight at 10. OverrideFont, FontIsBold and FontQuality are
            // not assigned here and keep the zero value of their types.
            this.Font = string.Empty;
            this.FontHeight = 10;
            
            this.DisableKeypadMode = DefaultBoolean.False;
            this.DisconnectAction = TerminalDisconnectAction.KeepOpen;
            this.ErrorDisplayMode = DefaultBoolean.True;
            this.KeypadMode = TerminalKeypadMode.Enable;
            this.MouseClickMode = TerminalMouseClickMode.Windows;
            this.CursorBlink = TerminalCursorBlink.Off;
            this.BackspaceKeyMode = TerminalBackspaceKeyMode.Default;
            
            this.ForceScrollHistory = DefaultBoolean.True;
            this.AlwaysAcceptFingerprint = DefaultBoolean.False;
            this.InteractiveAuthOnTerminal = DefaultBoolean.False;
            this.ResetScrollOnDisplay = DefaultBoolean.True;

            this.ShowToolbar = true;
            this.DoubleClickDelimiters = string.Empty;

            this.LogPath = string.Empty;
            this.LogOverwriteMode = TerminalLogOverwriteMode.Prompt;
            
            this.X11AuthorityFilePath = string.Empty;
            this.X11DisplayLocation = string.Empty;
            this.EnableX11Forwarding = DefaultBoolean.False;
            
            this.TextSearchType = SSHTerminalSearchType.FindNext;
            this.TextSearchDirection = SSHTerminalSearchDirection.Up;
        }
        
        /// <summary>
        /// Each DefaultValue below should equal what the constructor assigns. If the two differ, a
        /// property saved with the attribute's value is omitted from the XML and then reads back
        /// with the constructor's value instead.
        /// </summary>
        [DefaultValue(SSHTerminalSearchDirection.Up)]
        public SSHTerminalSearchDirection TextSearchDirection { get; set; }

        [DefaultValue(false)]
        public bool TextSearchIsCaseSensitive { get; set; }

        [DefaultValue(SSHTerminalSearchType.FindNext)]
        public SSHTerminalSearchType TextSearchType { get; set; }

        [DefaultValue(DefaultBoolean.False)]
        public DefaultBoolean AlwaysAcceptFingerprint { get; set; }

        [DefaultValue(TerminalBackspaceKeyMode.Default)]
        public TerminalBackspaceKeyMode BackspaceKeyMode { get; set; }

        [DefaultValue(TerminalBellMode.None)]
        public TerminalBellMode BellMode { get; set; }

        [DefaultValue("#000000")]
        public string ColorANSIBlack { get; set; }

        [DefaultValue("#555555")]
        public string ColorANSIBlackBold { get; set; }

        [DefaultValue("#0000BB")]
        public string ColorANSIBlue { get; set; }

        [DefaultValue("#5555FF")]
        public string ColorANSIBlueBold { get; set; }

        [DefaultValue("#00BBBB")]
        public string ColorANSICyan { get; set; }

        [DefaultValue("#55FFFF")]
        public string ColorANSICyanBold { get; set; }

        [DefaultValue("#00BB00")]
        public string ColorANSIGreen { get; set; }

        [DefaultValue("#55FF55")]
        public string ColorANSIGreenBold { get; set; }

        [DefaultValue("#BB00BB")]
        public string ColorANSIMagenta { get; set; }

        [DefaultValue("#FF55FF")]
        public string ColorANSIMagentaBold { get; set; }

        [DefaultValue("#BB0000")]
        public string ColorANSIRed { get; set; }

        [DefaultValue("#FF5555")]
        public string ColorANSIRedBold { get; set; }

        [DefaultValue("#BBBBBB")]
        public string ColorANSIWhite { get; set; }

        [DefaultValue("#FFFFFF")]
        public string ColorANSIWhiteBold { get; set; }

        [DefaultValue("#BBBB00")]
        public string ColorANSIYellow { get; set; }

        [DefaultValue("#FFFF55")]
        public string ColorANSIYellowBold { get; set; }

        [DefaultValue("#00FF00")]
        public string ColorCursorColor { get; set; }

        [DefaultValue("#000000")]
        public string ColorCursorText { get; set; }

        [DefaultValue("#000000")]
        public string ColorDefaultBackground { get; set; }

        [DefaultValue("#555555")]
        public string ColorDefaultBoldBackground { get; set; }

        [DefaultValue("#FFFFFF")]
        public string ColorDefaultBoldForeground { get; set; }

        [DefaultValue("#BBBBBB")]
        public string ColorDefaultForeground { get; set; }

        [DefaultValue(TerminalCursorBlink.Off)]
        public TerminalCursorBlink CursorBlink { get; set; }

        [DefaultValue(TerminalCursorType.Block)]
        public TerminalCursorType CursorType { get; set; }

        [DefaultValue(DefaultBoolean.False)]
        public DefaultBoolean DisableKeypadMode { get; set; }

        [DefaultValue(TerminalDisconnectAction.KeepOpen)]
        public TerminalDisconnectAction DisconnectAction { get; set; }

        [DefaultValue("")]
        public string DoubleClickDelimiters { get; set; }

        [DefaultValue(DefaultBoolean.False)]
        public DefaultBoolean EnableX11Forwarding { get; set; }

        [DefaultValue(DefaultBoolean.True)]
        public DefaultBoolean ErrorDisplayMode { get; set; }

        [DefaultValue("")]
        public string Font { get; set; }

        [DefaultValue(10)]
        public int FontHeight { get; set; }

        [DefaultValue(false)]
        public bool FontIsBold { get; set; }

        /// <summary>
        /// The constructor does not assign this, so a new instance holds the enum's zero value, and
        /// an element omitted from the XML leaves that zero value in place.
        /// </summary>
        [DefaultValue(TerminalFontQuality.Default)]
        public TerminalFontQuality FontQuality { get; set; }

        [DefaultValue(DefaultBoolean.True)]
        public DefaultBoolean ForceScrollHistory { get; set; }

        [DefaultValue(DefaultBoolean.False)]
        public DefaultBoolean InteractiveAuthOnTerminal { get; set; }

        [DefaultValue(TerminalKeypadMode.Enable)]
        public TerminalKeypadMode KeypadMode { get; set; }

        [DefaultValue(TerminalLogOverwriteMode.Prompt)]
        public TerminalLogOverwriteMode LogOverwriteMode { get; set; }

        [DefaultValue("")]
        public string LogPath { get; set; }

        [DefaultValue(TerminalMouseClickMode.Windows)]
        public TerminalMouseClickMode MouseClickMode { get; set; }

        [DefaultValue(false)]
        public bool OverrideColors { get; set; }

        [DefaultValue(false)]
        public bool OverrideFont { get; set; }

        [DefaultValue(DefaultBoolean.True)]
        public DefaultBoolean ResetScrollOnDisplay { get; set; }

        [DefaultValue(true)]
        public bool ShowToolbar { get; set; }

        /// <summary>
        /// This array view of the private list lets XmlSerializer read and write the items as a
        /// public read/write property. The getter builds a new array on each call, so replacing or
        /// reordering entries in the returned array does not touch the list. To change the stored
        /// items, assign a whole array.
        /// </summary>
        public SyntaxHighlightingItem[] SyntaxHighlightingItemArray
        {
            get => this.syntaxHighlightingItems.ToArray();
            set
            {
                // Clearing comes first, so assigning null empties the list rather than keeping the
                // old items. A non-null array replaces the contents; for example, assigning 3
                // items to a list that holds 5 leaves 3. Null entries inside the array are added
                // as they are.
                this.syntaxHighlightingItems.Clear();

                if (value == null)
                {
                    return;
                }

                this.syntaxHighlightingItems.AddRange(value);
            }
        }

        /// <summary>
        /// The constructor also leaves this at the enum's zero value.
        /// </summary>
        [DefaultValue(DefaultBoolean.Default)]
        public DefaultBoolean WarnOnMultilinePaste { get; set; }

        [DefaultValue("")]
        public string X11AuthorityFilePath { get; set; }

        [DefaultValue("")]
        public string X11DisplayLocation { get; set; }

        /// <summary>
        /// The constructor also leaves this at the enum's zero value.
        /// </summary>
        [DefaultValue(X11AuthenticationProtocol.Default)]
        public X11AuthenticationProtocol X11Protocol { get; set; }

        /// <summary>
        /// Copies the 22 color strings (4 default, 2 cursor, 16 ANSI) into a new TerminalColorList.
        /// SetColorList reads back the same 22 fields, so SetColorList(GetColorList()) leaves the
        /// colors unchanged. The font, cursor shape and other settings are not part of the list.
        /// </summary>
        public TerminalColorList GetColorList()
        {
            return new TerminalColorList
            {
                ColorDefaultForeground = this.ColorDefaultForeground,
                ColorDefaultBoldForeground = this.ColorDefaultBoldForeground,
                ColorDefaultBackground = this.ColorDefaultBackground,
                ColorDefaultBoldBackground = this.ColorDefaultBoldBackground,

                ColorCursorText = this.ColorCursorText,
                ColorCursorColor = this.ColorCursorColor,

                ColorANSIBlack = this.ColorANSIBlack,
                ColorANSIBlackBold = this.ColorANSIBlackBold,
                ColorANSIRed = this.ColorANSIRed,
                ColorANSIRedBold = this.ColorANSIRedBold,
                ColorANSIGreen = this.ColorANSIGreen,
                ColorANSIGreenBold = this.ColorANSIGreenBold,
                ColorANSIYellow = this.ColorANSIYellow,
                ColorANSIYellowBold = this.ColorANSIYellowBold,
                ColorANSIBlue = this.ColorANSIBlue,
                ColorANSIBlueBold = this.ColorANSIBlueBold,
                ColorANSIMagenta = this.ColorANSIMagenta,
                ColorANSIMagentaBold = this.ColorANSIMagentaBold,
                ColorANSICyan = this.ColorANSICyan,
                ColorANSICyanBold = this.ColorANSICyanBold,
                ColorANSIWhite = this.ColorANSIWhite,
                ColorANSIWhiteBold = this.ColorANSIWhiteBold
            };
        }

        /// <summary>
        /// Serializes the whole object through SerializationManager.SaveObjectToString on every
        /// call. It returns true when the resulting text contains the literal
        /// {"backgroundColor":"", which is an opening brace, that key and an empty string value.
        /// The answer therefore depends entirely on the format SaveObjectToString produces, not on
        /// any property read directly here.
        /// </summary>
        public bool IsEmpty()
        {
            return SerializationManager.SaveObjectToString(this).Contains(@"{""backgroundColor"":""""");
        }

        /// <summary>
        /// Overwrites the same 22 color properties that GetColorList reads and takes each value as
        /// given, with no format check. A null colorList throws NullReferenceException before any
        /// property changes. Settings outside the color list, such as OverrideColors, are left
        /// alone.
        /// </summary>
        public void SetColorList(TerminalColorList colorList)
        {
            this.ColorDefaultForeground = colorList.ColorDefaultForeground;
            this.ColorDefaultBoldForeground = colorList.ColorDefaultBoldForeground;
            this.ColorDefaultBackground = colorList.ColorDefaultBackground;
            this.ColorDefaultBoldBackground = colorList.ColorDefaultBoldBackground;

            this.ColorCursorText = colorList.ColorCursorText;
            this.ColorCursorColor = colorList.ColorCursorColor;

            this.ColorANSIBlack = colorList.ColorANSIBlack;
            this.ColorANSIBlackBold = colorList.ColorANSIBlackBold;
            this.ColorANSIRed = colorList.ColorANSIRed;
            this.ColorANSIRedBold = colorList.ColorANSIRedBold;
            this.ColorANSIGreen = colorList.ColorANSIGreen;
            this.ColorANSIGreenBold = colorList.ColorANSIGreenBold;
            this.ColorANSIYellow = colorList.ColorANSIYellow;
            this.ColorANSIYellowBold = colorList.ColorANSIYellowBold;
            this.ColorANSIBlue = colorList.ColorANSIBlue;
            this.ColorANSIBlueBold = colorList.ColorANSIBlueBold;
            this.ColorANSIMagenta = colorList.ColorANSIMagenta;
            this.ColorANSIMagentaBold = colorList.ColorANSIMagentaBold;
            this.ColorANSICyan = colorList.ColorANSICyan;
            this.ColorANSICyanBold = colorList.ColorANSICyanBold;
            this.ColorANSIWhite = colorList.ColorANSIWhite;
            this.ColorANSIWhiteBold = colorList.ColorANSIWhiteBold;
        }
    }
}
