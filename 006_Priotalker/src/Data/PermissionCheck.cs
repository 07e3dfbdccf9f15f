using System.Threading.Tasks;
using Microsoft.Maui.ApplicationModel;

namespace Priotalker.Data
{
    public class PermissionCheck
    {
        public PermissionStatus permissionStatus { get; set; }

        public PermissionCheck()
        {
            permissionStatus = PermissionStatus.Unknown;
        }
        //gets permission to use the location.
        public async Task CheckPremissions()
        {
            // Check if permission has already been given by the user
            permissionStatus = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();

            // Permission granted
            if (permissionStatus == PermissionStatus.Granted)
            {
                return;
            }

            // The returned value is not used; the request below runs either way.
            Permissions.ShouldShowRationale<Permissions.LocationWhenInUse>();

            // Request location permission
            permissionStatus = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
        }
    }
}
