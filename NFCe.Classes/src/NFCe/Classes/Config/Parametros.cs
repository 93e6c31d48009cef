using System.Net.NetworkInformation;
using EvveTia.Classes.Geral;

namespace NFCe.Classes.Config
{
    /// <summary>
    /// State of the point of sale that the NFC-e classes read: the customer, operator and CPF of
    /// the sale being made, set by the program that sells.
    /// </summary>
    public static class Parametros
    {
        public static Pessoa PessoaAtual { get; set; }
        public static int CodOperadorAtual { get; set; }
        public static string CpfVendaAtual { get; set; } = string.Empty;
        public static EmpresaNf EmpresaAtual { get; set; }

        /// <summary>True when some network interface other than loopback is up.</summary>
        public static bool IsInternetConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
