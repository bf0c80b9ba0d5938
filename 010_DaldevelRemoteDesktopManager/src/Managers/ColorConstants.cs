namespace Daldevel.RDM.Client.Business.Color.Constants
{
    /// <summary>
    /// The names of the built-in image colours; an image name ends with one of them.
    /// </summary>
    public static class ColorConstants
    {
        public const string DefaultColorName = "Blue";
        public const string RedColorName = "Red";
        public const string OrangeColorName = "Orange";
        public const string GreenColorName = "Green";
        public const string YellowColorName = "Yellow";
        public const string CyanColorName = "Cyan";
        public const string VioletColorName = "Violet";
        public const string FushiaColorName = "Fushia";
        public const string PinkColorName = "Pink";
        public const string BlackColorName = "Black";
    }
}
