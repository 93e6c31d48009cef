/*
 * Holds a start and an end number, both kept as strings.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;

namespace SelroVia._ClassesUtil
{
    public class NumeracaoNFCe
    {
        public string NumInicial { get; set; }
        public string NumFinal { get; set; }        
    }
}
