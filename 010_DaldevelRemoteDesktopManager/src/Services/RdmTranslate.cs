namespace Daldevel.RemoteDesktopManager.Services
{
    /// <summary>
    /// The outside products that add-ons drive.
    /// </summary>
    public enum ProductTag
    {
        TheGreenBow,
        SecureCRT
    }

    public enum ProductTextType
    {
        Name,
        Description
    }

    /// <summary>
    /// The names and descriptions under which add-ons show an outside product.
    /// </summary>
    public static class RdmTranslate
    {
        public static string GetEditionAppName(ProductTag tag, ProductTextType textType = ProductTextType.Name)
        {
            var name = tag == ProductTag.TheGreenBow ? "TheGreenBow VPN" : tag.ToString();
            return textType == ProductTextType.Description ? $"Manage {name} connections" : name;
        }
    }
}
