namespace Core.ConnectionTypeDescriptors.AddOns
{
    /// <summary>
    /// The former serial-number data entry add-on. Its entries are now plain software data
    /// entries; only its id is kept, so that the migration can recognise them.
    /// </summary>
    public static class SerialDataEntryAddOn
    {
        public const string ADDON_ID = "{3B1F7C52-8E0A-4D2B-9A57-6C4E2F1D8B90}";
    }
}
