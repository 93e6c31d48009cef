using EvveTia.Classes.Geral;

namespace EvveTia.Classes.iMendes
{
    /// <summary>
    /// Ajustes dos códigos que a iMendes devolve ao regime da loja atual.
    /// </summary>
    public static class ConversorDeDadosImendes
    {
        /// <summary>
        /// Na loja do Simples Nacional (RegimeTrib 1) o PIS das saídas tributadas (CST 01 e 02) é
        /// recolhido no DAS e a saída vai com CST 49; os outros CSTs e os outros regimes ficam como vieram.
        /// </summary>
        public static string ConvertaCSTPisDoSimplesNacional(string cst)
        {
            EmpresaNf empresa = EmpresaNf.GetFindEmpresa(Geral.Geral.NumeroLoja);
            if (empresa != null && empresa.RegimeTrib == 1 && (cst == "01" || cst == "02"))
                return "49";
            return cst;
        }
    }
}
