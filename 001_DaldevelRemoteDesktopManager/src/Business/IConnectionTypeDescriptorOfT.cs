namespace Daldevel.RemoteDesktopManager.Business
{
    /// <summary>
    /// A connection type descriptor of a family whose types are the values of TConnectionType
    /// (folder kinds, contact kinds...).
    /// </summary>
    public interface IConnectionTypeDescriptor<TConnectionType> : IConnectionTypeDescriptor
    {
    }
}
