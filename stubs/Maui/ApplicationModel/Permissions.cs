// Stands in for MAUI Essentials' Permissions (Microsoft.Maui.ApplicationModel), the phone's permission
// dialog: the user's answer for the location permission is the environment variable
// PRIOTALKER_LOCATION_PERMISSION (a PermissionStatus name; Granted when unset). Only the members the app calls.
using System;
using System.Threading.Tasks;

namespace Microsoft.Maui.ApplicationModel;

public enum PermissionStatus
{
    Unknown,
    Denied,
    Disabled,
    Granted,
    Restricted,
    Limited
}

public static class Permissions
{
    public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
        => new TPermission().CheckStatusAsync();

    public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        => new TPermission().RequestAsync();

    public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new()
        => new TPermission().ShouldShowRationale();

    public abstract class BasePermission
    {
        public abstract Task<PermissionStatus> CheckStatusAsync();
        public abstract Task<PermissionStatus> RequestAsync();
        public abstract bool ShouldShowRationale();
    }

    public class LocationWhenInUse : BasePermission
    {
        static PermissionStatus Answer =>
            Enum.TryParse(Environment.GetEnvironmentVariable("PRIOTALKER_LOCATION_PERMISSION"), true, out PermissionStatus status)
                ? status
                : PermissionStatus.Granted;

        public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(Answer);

        // The user is asked again and answers as before.
        public override Task<PermissionStatus> RequestAsync() => Task.FromResult(Answer);

        public override bool ShouldShowRationale() => Answer == PermissionStatus.Denied;
    }
}
