namespace Daldevel.RemoteDesktopManager.Business
{
    // Values that the entities pass to AngularModelGenerator to tell the model generator which
    // models a type goes into. They mean nothing at run time.

    /// <summary>The kinds of device whose models include a type.</summary>
    public enum DeviceType
    {
        Windows,
        Desktop,
        Tablet,
        WebBrowser,
        WebServer
    }

    public enum UpdateModelType
    {
        AngularModelGeneration
    }

    public enum AngularModelInclude
    {
        SaveResult
    }

    public enum AngularModelIncludes
    {
        Default
    }

    public enum AngularModelGeneratorIncludes
    {
        Default
    }
}
