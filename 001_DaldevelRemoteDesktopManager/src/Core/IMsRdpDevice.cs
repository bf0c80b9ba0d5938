/*
 * Devices and drives that can be redirected each expose a settable RedirectionState. They are
 * reached through a collection that reports a uint count, rescans on request and returns an item
 * by uint index, and devices can also be found by instance id.
 */
namespace Core
{
    public interface IMsRdpDevice
    {
        string DeviceInstanceId { get; }
        string FriendlyName { get; }
        string DeviceDescription { get; }
        bool RedirectionState { get; set; }
    }

    public interface IMsRdpDeviceCollection
    {
        uint DeviceCount { get; }
        void RescanDevices(bool vboolDynRedir);
        IMsRdpDevice DeviceByIndex(uint index);
        IMsRdpDevice DeviceById(string devInstanceId);
    }

    public interface IMsRdpDrive
    {
        string Name { get; }
        bool RedirectionState { get; set; }
    }

    public interface IMsRdpDriveCollection
    {
        uint DriveCount { get; }
        void RescanDrives(bool vboolDynRedir);
        IMsRdpDrive DriveByIndex(uint index);
    }
}
