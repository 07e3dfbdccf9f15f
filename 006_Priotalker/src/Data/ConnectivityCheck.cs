/*
 * Checks internet access in two independent ways. CheckConnectivity stores the MAUI network-access
 * state in Status, which starts false. IsConnectedToInternet pings a fixed host with a
 * three-second timeout and returns its result directly.
 */
using System.Net.NetworkInformation;

namespace Priotalker.Data
{
    public class ConnectivityCheck
    {
        public bool Status { get; set; }

        public ConnectivityCheck()
        {
            Status = false;
        }
        public void CheckConnectivity()
        {
            // Retrieve the network availability.
            var current = Microsoft.Maui.Networking.Connectivity.Current.NetworkAccess;

            // Any access level other than Internet counts as offline, for example
            // ConstrainedInternet or Local.
            if (current != Microsoft.Maui.Networking.NetworkAccess.Internet)
            {
                Status = false;
                return;
            }
            Status = true;
        }

        public bool IsConnectedToInternet()
        {
            string DestinationWebsite = "www.google.nl";
            bool result = false;
            Ping p = new Ping();
            try
            {
                // Any exception from the ping, such as a failed host lookup, ends up returning
                // false.
                PingReply reply = p.Send(DestinationWebsite, 3000);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch { }

            return result;
        }
    }
}
