namespace RemoteDesktopManager.Business.Shared.Managers
{
    /// <summary>
    /// Colours shared by the image code, in their HTML form.
    /// </summary>
    public static class SharedColorManager
    {
        /// <summary>The default (blue) image colour.</summary>
        public static string BlueColor => Daldevel.RemoteDesktopManager.Managers.ImagePaletteManager.ToHexColor(
            Daldevel.RemoteDesktopManager.Managers.ImagePaletteManager.GetPaletteColorAsColor(Daldevel.RemoteDesktopManager.Managers.ImagePaletteType.Blue));
    }
}
