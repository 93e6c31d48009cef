/*
 * Process-wide static state: a store number field and a helper that returns the MAC address of an
 * active network interface.
 */
using System.Linq;
using System.Net.NetworkInformation;

namespace DalviZa
{
    public static class GerenciadorStatico
    {
        public static int NumeroLoja;
        public  static string GetLocalPhysicalAddress()
        {
            // Uses the first interface with status Up, in enumeration order. The result is null
            // when there is none.
            var location =  NetworkInterface.GetAllNetworkInterfaces()
              .Where(nic => nic.OperationalStatus == OperationalStatus.Up)
              .Select(nic => nic.GetPhysicalAddress().ToString())
              .FirstOrDefault();

            return location?.ToString();
        }
    }
}
