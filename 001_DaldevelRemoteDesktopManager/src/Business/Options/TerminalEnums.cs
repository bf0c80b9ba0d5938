namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>What a search in the terminal's text does.</summary>
    public enum SSHTerminalSearchType
    {
        FindNext,
        FindAll
    }

    /// <summary>Which way a search in the terminal's text goes.</summary>
    public enum SSHTerminalSearchDirection
    {
        Up,
        Down
    }

    /// <summary>
    /// The 22 colours of a terminal, as colour strings: default and bold fore and background,
    /// cursor, and the eight ANSI colours with their bold forms.
    /// </summary>
    public class TerminalColorList
    {
        public string ColorANSIBlack { get; set; }
        public string ColorANSIBlackBold { get; set; }
        public string ColorANSIBlue { get; set; }
        public string ColorANSIBlueBold { get; set; }
        public string ColorANSICyan { get; set; }
        public string ColorANSICyanBold { get; set; }
        public string ColorANSIGreen { get; set; }
        public string ColorANSIGreenBold { get; set; }
        public string ColorANSIMagenta { get; set; }
        public string ColorANSIMagentaBold { get; set; }
        public string ColorANSIRed { get; set; }
        public string ColorANSIRedBold { get; set; }
        public string ColorANSIWhite { get; set; }
        public string ColorANSIWhiteBold { get; set; }
        public string ColorANSIYellow { get; set; }
        public string ColorANSIYellowBold { get; set; }
        public string ColorCursorColor { get; set; }
        public string ColorCursorText { get; set; }
        public string ColorDefaultBackground { get; set; }
        public string ColorDefaultBoldBackground { get; set; }
        public string ColorDefaultBoldForeground { get; set; }
        public string ColorDefaultForeground { get; set; }
    }
}
