// Stand-in for the VidaLink client program: Envio\TesteDeAtividade.txt, Consulta<n>.txt and
// Venda_<n>.txt answered in Resposta\ under the same names.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PbmOperadoras
{
    public static class LayoutVidaLink
    {
        public static List<string> Atender(string arquivo, string[] linhas)
        {
            var seq = linhas[0].Substring(0, 4);
            if (arquivo.StartsWith("TesteDeAtividade"))
                return new List<string> { seq + "11OK" };
            if (arquivo.StartsWith("Consulta"))
                return Consulta(seq, Convert.ToInt64(linhas[0].Substring(6, 12)));
            if (arquivo.StartsWith("Venda_"))
            {
                var registro = Operadora.Confirmar(Convert.ToInt64(linhas[0].Substring(16, 12)), linhas[0].Substring(10, 6), out var motivo);
                return registro == null ? new List<string> { seq + "13ER" + motivo } : new List<string> { seq + "13OK", registro.Cupom };
            }
            return null;
        }

        // Header: status at 5–14, message at 20 (40), card at 82 (30), patient at 112 (40), card type
        // at 152; products: EAN, granted quantity, maximum, base and net price, subsidy at 43 (cents).
        private static List<string> Consulta(string seq, long nsu)
        {
            var registro = Operadora.Buscar(nsu);
            if (registro == null || registro.Situacao != "AUTORIZADA")
                return new List<string> { seq + "12ER" + "".PadRight(12) + TrocaArquivos.Texto(registro == null ? "TRANSACAO NAO ENCONTRADA" : "TRANSACAO " + registro.Situacao, 40) };
            var retorno = new List<string> { seq + "12OK" + "".PadRight(12) + TrocaArquivos.Texto("", 40) + "".PadRight(22)
                                             + TrocaArquivos.Texto(registro.Cartao, 30) + TrocaArquivos.Texto("PORTADOR " + registro.Cartao, 40) + "0" };
            retorno.AddRange(registro.Itens.Where(i => i.QuantAut > 0).Select(i => i.Ean + TrocaArquivos.Num(i.QuantAut, 2) + TrocaArquivos.Num(i.PrecoCentavos, 7)
                + TrocaArquivos.Num(i.PrecoCentavos, 7) + TrocaArquivos.Num(i.LiquidoCentavos, 7) + "".PadRight(7, '0') + TrocaArquivos.Num(i.SubsidioCentavos, 7)));
            return retorno;
        }
    }
}
