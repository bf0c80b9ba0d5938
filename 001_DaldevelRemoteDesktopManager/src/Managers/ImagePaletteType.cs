namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The colour set an image is drawn in: the one of its kind of entry (Session, Group, VPN...),
    /// a named colour, or one taken from the theme or the image itself.
    /// </summary>
    public enum ImagePaletteType
    {
        Session,
        Group,
        DataEntry,
        Document,
        Credential,
        Contact,
        Sync,
        VPN,
        Tool,
        ApplicationTool,
        ApplicationsColor,
        IconGroup,
        ContactTypeSvg,
        Theme,
        Custom,
        ColoredByThumbprint,
        TextForeColor,
        Black,
        Blue,
        CloudBlue,
        Cyan,
        DarkColonialWhite,
        DarkCyan,
        DarkGray,
        DarkRose,
        DarkVanilla,
        DarkVista,
        Fushia,
        Green,
        NightTaupe,
        Nyan,
        Orange,
        Pink,
        Red,
        Rose,
        TeaRose,
        TealRose,
        Violet,
        Yellow
    }
}
