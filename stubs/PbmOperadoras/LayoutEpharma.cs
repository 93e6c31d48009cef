// Stand-in for the Epharma and Renrilio client programs: fixed-width request and reply files
// (ENV\PREAUTOR_n.txt, CONSAUTOR_n.txt, VENDA_n.txt, CANC_n.txt, INIC.txt, FECHA.txt → REC\…).
// Orizon's client uses the same lines (ENVIO\CONSAUTOR_n.txt, AUTOR_n.txt, CONFAUTOR_n.txt →
// RECEBIMENTO\…).
using System;
using System.Collections.Generic;
using System.Linq;

namespace PbmOperadoras
{
    public static class LayoutEpharma
    {
        public static List<string> Atender(string arquivo, string[] linhas)
        {
            var cabecalho = linhas[0];
            var seq = cabecalho.Substring(0, 4);
            if (arquivo.StartsWith("INIC"))
                return Inicio();
            if (arquivo.StartsWith("FECHA"))
                return new List<string> { seq + "1020OK" };
            if (arquivo.StartsWith("PREAUTOR_"))
                return PreAutorizacao(seq, linhas);
            if (arquivo.StartsWith("CONSAUTOR_"))
                return Consulta(seq, Convert.ToInt64(cabecalho.Substring(6, 12)));
            if (arquivo.StartsWith("CONFAUTOR_"))
                return new List<string> { seq + "13OK" };
            if (arquivo.StartsWith("VENDA_") || arquivo.StartsWith("AUTOR_"))
                return Venda(seq, Convert.ToInt64(cabecalho.Substring(16, 12)), cabecalho.Substring(10, 6));
            if (arquivo.StartsWith("CANC_"))
                return Cancelamento(seq, Convert.ToInt64(cabecalho.Substring(8, 12)));
            return null;
        }

        // Status line: sequence, operation, status (OK/ER), message (40), transaction (7), NSU (12),
        // then the patient's name from column 73.
        private static string Status(string seq, string operacao, string status, string mensagem, long numTrans = 0, long nsu = 0, string nome = "")
        {
            return seq + operacao + status + TrocaArquivos.Texto(mensagem, 40) + TrocaArquivos.Num(numTrans, 7) + TrocaArquivos.Num(nsu, 12) + "".PadRight(6) + nome;
        }

        // Product line: EAN, granted quantity, maximum price, net price, base price, subsidy (cents).
        private static string Produto(Item item)
        {
            return item.Ean + TrocaArquivos.Num(item.QuantAut, 2) + TrocaArquivos.Num(item.PrecoCentavos, 7) + TrocaArquivos.Num(item.LiquidoCentavos, 7)
                   + TrocaArquivos.Num(item.PrecoCentavos, 7) + "".PadRight(7, '0') + TrocaArquivos.Num(item.SubsidioCentavos, 7);
        }

        private static List<string> Inicio()
        {
            var retorno = new List<string> { "00OK" };
            retorno.Add("01" + TrocaArquivos.Num(1, 12) + TrocaArquivos.Texto("PROGRAMA DESCONTO " + Operadora.DescontoPercentual + "%", 30) + " 1" + TrocaArquivos.Num(0, 7) + " 0");
            foreach (var motivo in new[] { "CARTAO INVALIDO", "PRODUTO NAO COBERTO", "QUANTIDADE LIMITADA", "TRANSACAO NAO ENCONTRADA" }.Select((m, i) => TrocaArquivos.Num(i + 1, 2) + TrocaArquivos.Texto(m, 36)))
                retorno.Add("05" + motivo);
            return retorno;
        }

        private static List<string> PreAutorizacao(string seq, string[] linhas)
        {
            if (linhas[0].Substring(4, 2) != "01")
                return new List<string> { Status(seq, "01", "ER", "RELEITURA NAO DISPONIVEL") };
            var itens = linhas.Skip(1).Where(l => l.Length >= 44).Select(l => new Item
            {
                Ean = l.Substring(0, 13),
                Quantidade = int.Parse(l.Substring(28, 2)),
                PrecoCentavos = TrocaArquivos.Centavos(l.Substring(30, 7))
            }).ToList();
            var registro = Operadora.Autorizar(linhas[0].Substring(6, 19), itens, out var motivo);
            if (registro == null)
                return new List<string> { Status(seq, "01", "ER", motivo) };
            var retorno = new List<string> { Status(seq, "01", "OK", "", registro.Nsu % 10000000, registro.Nsu, "PORTADOR " + registro.Cartao) };
            retorno.AddRange(registro.Itens.Select(Produto));
            return retorno;
        }

        private static List<string> Consulta(string seq, long nsu)
        {
            var registro = Operadora.Buscar(nsu);
            if (registro == null)
                return new List<string> { Status(seq, "04", "ER", "TRANSACAO NAO ENCONTRADA") };
            var retorno = new List<string> { Status(seq, "04", "OK", registro.Situacao, 0, nsu) };
            retorno.AddRange(registro.Itens.Select(Produto));
            return retorno;
        }

        private static List<string> Venda(string seq, long nsu, string cupom)
        {
            var registro = Operadora.Confirmar(nsu, cupom, out var motivo);
            if (registro == null)
                return new List<string> { Status(seq, "03", "ER", motivo) };
            return new List<string> { Status(seq, "03", "OK", "", 0, nsu), registro.Cupom };
        }

        private static List<string> Cancelamento(string seq, long nsu)
        {
            var registro = Operadora.Cancelar(nsu, out var motivo);
            if (registro == null)
                return new List<string> { Status(seq, "10", "ER", motivo) };
            return new List<string> { Status(seq, "10", "OK", "", 0, nsu), "ESTORNO NSU " + nsu };
        }
    }
}
