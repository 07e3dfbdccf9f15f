// Stands in for MAUI Essentials' DeviceDisplay (Microsoft.Maui.Devices), the phone's screen: a machine has
// no screen timeout to hold off, so KeepScreenOn is only kept. Only the members the app calls.
namespace Microsoft.Maui.Devices;

public interface IDeviceDisplay
{
    bool KeepScreenOn { get; set; }
}

public static class DeviceDisplay
{
    public static IDeviceDisplay Current { get; } = new MachineDisplay();
}

class MachineDisplay : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
}
