namespace Daldevel.RemoteDesktopManager.Business.Options
{
    /// <summary>The colours a highlighted keyword of the terminal can take.</summary>
    public enum TerminalSyntaxHighlightingColorValue
    {
        Black,
        Red,
        Green,
        Yellow,
        Blue,
        Magenta,
        Cyan,
        White,
        BlackBold,
        RedBold,
        GreenBold,
        YellowBold,
        BlueBold,
        MagentaBold,
        CyanBold,
        WhiteBold
    }
}
