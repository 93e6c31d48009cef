using System.Net.NetworkInformation;

namespace NFCe.Classes.Config
{
    public static class Parametros
    {
        /// <summary>True when some network interface other than loopback is up.</summary>
        public static bool IsInternetConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
