namespace Daldevel.RemoteDesktopManager
{
    // The settings of an entry's session recording, as SessionRecordingManager resolves them
    // along the entry, its folders and the root. Default and Inherited defer to the folder above;
    // Global takes the root's setting.

    public enum SessionRecordingMode
    {
        Default,
        Inherited,
        Global,
        Never,
        Always,
        AlwaysAuto,
        AlwaysManual,
        Force
    }

    public enum SessionRecordingDirectoryMode
    {
        Default,
        DontRecord,
        CustomDestination,
        OpenPromptForDestination
    }

    public enum SessionRecordingFileNameMode
    {
        Default,
        Global,
        DefaultConnectionPath,
        DescriptiveName,
        GroupName,
        CustomPromptForFileName
    }

    public enum SessionRecordingTarget
    {
        Default,
        Inherited,
        Global,
        OnlyFileSystem,
        OnlySQLServer
    }

    public enum SessionRecordingStorageType
    {
        Automatic,
        FileSystem,
        LocallyStored
    }

    public enum SessionRecordingType
    {
        Trp,
        Text
    }
}
