using System;

namespace Daldevel.RemoteDesktopManager.Managers;

/// <summary>
/// Class to access the loaded options of RDM from anywhere in the application.
/// </summary>
internal static class OptionManager
{



    /// <summary>
    /// Determine which settings are used to encrypt/decrypt the option (Default or Custom settings)
    /// </summary>
    internal static Daldevel.RemoteDesktopManager.Business.Options.OptionEncryption OptionEncryption => Daldevel.RemoteDesktopManager.Kernel.OptionService.OptionEncryption;



    /// <summary>
    /// Option for Extension. This class handle the Extension options of Data Source.
    /// </summary>
    public static Business.Options.OptionExtension OptionExtension => Daldevel.RemoteDesktopManager.Kernel.OptionService.OptionExtension;



    /// <summary>
    /// Options properties
    /// </summary>
    public static Business.IOption Options => Daldevel.RemoteDesktopManager.Kernel.OptionService.Options;

    /// <summary>
    /// Sensitive options
    /// </summary>
    public static Business.Options.OptionSensitive OptionSensitive => Daldevel.RemoteDesktopManager.Kernel.OptionService.OptionSensitive;



    /// <summary>
    /// Options have been loaded
    /// </summary>
    public static bool OptionsLoaded
    {
        // Setting this only forwards to the kernel option service, so every reader through either
        // class sees the same flag.
        get => Daldevel.RemoteDesktopManager.Kernel.OptionService.OptionsLoaded;
        set => Daldevel.RemoteDesktopManager.Kernel.OptionService.OptionsLoaded = value;
    }

    /// <summary>
    /// Make a backup copy of the current option file
    /// </summary>
    public static void BackupCurrentOptionFileName()
    {
        // Delegates entirely to the kernel option service; this class holds no option state of its
        // own.
        Daldevel.RemoteDesktopManager.Kernel.OptionService.BackupCurrentOptionFileName();
    }

    /// <summary>
    /// Load the default option.
    /// </summary>
    public static void LoadDefaultOption()
    {
        // Delegates to the kernel option service; any options already read through the properties
        // above come from that service afterwards.
        Daldevel.RemoteDesktopManager.Kernel.OptionService.LoadDefaultOption();
    }

    /// <summary>
    /// Save Options
    /// </summary>
    /// <param name="forceSave"></param>
    public static void SaveOptions(bool forceSave = false)
    {
        // The forceSave flag is passed through unchanged; it defaults to false, so callers that
        // omit it get the kernel's ordinary save behaviour.
        Daldevel.RemoteDesktopManager.Kernel.OptionService.SaveOptions(forceSave);
    }

    /// <summary>
    /// Save Options Sensitive
    /// </summary>
    public static void SaveOptionsSensitive()
    {
        // Sensitive options are saved through their own call, separate from SaveOptions.
        Daldevel.RemoteDesktopManager.Kernel.OptionService.SaveOptionsSensitive();
    }

    /// <summary>
    /// Register Option extension BeforeSaveAllOptions event 
    /// </summary>
    /// <param name="eventHandler"></param>
    public static void AddBeforeSaveAllOptionExtension(EventHandler eventHandler)
    {
        // The handler is registered on the kernel option service, so it belongs to that service
        // rather than to this class.
        Daldevel.RemoteDesktopManager.Kernel.OptionService.AddBeforeSaveAllOptionExtension(eventHandler);
    }
}
