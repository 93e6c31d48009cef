// Stand-in for the TRN Centre and Funcional Card client programs: requests and replies made of
// "KKK-III = value" lines (TRN: Req\*.001 → Resp\*.001; Funcional: Req\*.ENV → Resp\*.RSP).
using System;
using System.Collections.Generic;
using System.Linq;

namespace PbmOperadoras
{
    public static class LayoutChaveValor
    {
        private static readonly object Trava = new object();
        // TRN card queries open a session (NSU → card) to which the products are added one by one.
        private static readonly Dictionary<long, string> Sessoes = new Dictionary<long, string>();
        private static readonly Dictionary<long, List<Item>> Pendentes = new Dictionary<long, List<Item>>();

        private static Dictionary<string, string> Campos(string[] linhas)
        {
            var campos = new Dictionary<string, string>();
            foreach (var linha in linhas.Where(l => l.Length >= 8 && l[3] == '-'))
                campos[linha.Substring(0, 7)] = linha.Length > 9 ? linha.Substring(9) : "";
            return campos;
        }

        private static string Campo(Dictionary<string, string> campos, string chave)
        {
            return campos.TryGetValue(chave, out var valor) ? valor.Trim() : "";
        }

        // The pharmacy reads values from column 9, so a value it echoes back may carry a blank
        // where a zero was padded in.
        private static long Numero(Dictionary<string, string> campos, string chave)
        {
            var valor = Campo(campos, chave).Replace(' ', '0');
            return valor == "" ? 0 : Convert.ToInt64(valor);
        }

        // The prescriber type of each item, as the authorisation and its confirmation carry it.
        private static string Prescritores(Dictionary<string, string> campos)
        {
            return string.Join(",", campos.Where(k => k.Key.StartsWith("314-")).OrderBy(k => k.Key).Select(k => k.Value.Trim()));
        }

        private static string Linha(string chave, object valor)
        {
            return chave + " = " + valor;
        }

        #region TRN Centre
        public static List<string> AtenderTrn(string arquivo, string[] linhas)
        {
            var c = Campos(linhas);
            var operacao = Campo(c, "011-000");
            long nsu = Numero(c, "012-000");
            string motivo;
            Registro registro;
            // 0202 messages confirm a print or a cancellation; the pharmacy does not wait for them.
            if (Campo(c, "000-000") == "0202")
                return null;
            switch (operacao)
            {
                case "800000":
                    if (!Operadora.CartaoValido(Campo(c, "953-000")))
                        return new List<string> { Linha("009-000", 1), Linha("030-000", "CARTAO INVALIDO") };
                    nsu = Operadora.NovoNsu();
                    lock (Trava)
                    {
                        Sessoes[nsu] = Campo(c, "953-000");
                        Pendentes[nsu] = new List<Item>();
                    }
                    return new List<string> { Linha("009-000", 0), Linha("012-000", TrocaArquivos.Num(nsu, 12)), Linha("030-000", "CARTAO VALIDO") };
                case "800200":
                    return PreAutorizacaoTrn(c, nsu);
                case "800500":
                    registro = Operadora.Buscar(nsu);
                    if (registro == null)
                        return new List<string> { Linha("009-000", 1), Linha("030-000", "TRANSACAO NAO ENCONTRADA") };
                    var consulta = new List<string> { Linha("009-000", 0), Linha("012-000", TrocaArquivos.Num(nsu, 12)), Linha("030-000", registro.Situacao) };
                    consulta.AddRange(registro.Itens.SelectMany(ItemTrn));
                    return consulta;
                case "800300":
                    registro = Operadora.Confirmar(nsu, Campo(c, "002-000"), out motivo);
                    if (registro == null)
                        return new List<string> { Linha("009-000", 1), Linha("030-000", motivo) };
                    return new List<string> { Linha("009-000", 0), Linha("013-000", nsu % 1000000), Linha("030-000", "VENDA CONFIRMADA"), Linha("029-000", registro.Cupom) };
                case "800400":
                    registro = Operadora.Cancelar(nsu, out motivo);
                    return registro == null ? new List<string> { Linha("009-000", 1), Linha("030-000", motivo) }
                                            : new List<string> { Linha("009-000", 0), Linha("030-000", "ESTORNO AUTORIZADO") };
            }
            return new List<string> { Linha("009-000", 1), Linha("030-000", "OPERACAO DESCONHECIDA") };
        }

        // Each product comes in its own request (900 = 1 while more follow); the session's
        // authorisation is recorded when the last one arrives (900 = 0).
        private static List<string> PreAutorizacaoTrn(Dictionary<string, string> c, long nsu)
        {
            List<Item> itens;
            lock (Trava)
                if (!Pendentes.TryGetValue(nsu, out itens))
                    return new List<string> { Linha("009-000", 1), Linha("030-000", "CONSULTE O CARTAO") };
            var retorno = new List<string>();
            if (Campo(c, "901-000") == "01")
            {
                var item = new Item { Ean = Campo(c, "902-000"), Quantidade = int.Parse(Campo(c, "905-000")), PrecoCentavos = long.Parse(Campo(c, "910-000")) };
                itens.Add(item);
                // The product is decided now, so that its reply can be given.
                Operadora.Avaliar(new[] { item });
                retorno.AddRange(ItemTrn(item));
            }
            if (Campo(c, "900-000") == "0")
            {
                lock (Trava) Pendentes.Remove(nsu);
                var registro = Operadora.Autorizar(Sessoes[nsu], itens, out var motivo, nsu);
                retorno.Insert(0, Linha("030-000", registro == null ? motivo : "PRE-AUTORIZACAO CONCLUIDA"));
                retorno.Insert(0, Linha("009-000", registro == null ? 1 : 0));
            }
            else
                retorno.Insert(0, Linha("009-000", 0));
            return retorno;
        }
        #endregion

        #region Funcional Card
        public static List<string> AtenderFuncional(string arquivo, string[] linhas)
        {
            var c = Campos(linhas);
            string motivo;
            Registro registro;
            switch (Campo(c, "011-000"))
            {
                case "107":
                    return Operadora.CartaoValido(Campo(c, "098-000"))
                        ? new List<string> { Linha("009-000", 0), Linha("308-000", "CARTAO VALIDO") }
                        : new List<string> { Linha("009-000", 1), Linha("308-000", "CARTAO INVALIDO") };
                case "108":
                    return new List<string> { Linha("350-000", Campo(c, "325-000") == "8" ? "PRODUTO NAO COBERTO" : "QUANTIDADE LIMITADA") };
                case "109":
                    var itens = Enumerable.Range(1, int.Parse(Campo(c, "312-000"))).Select(i => new Item
                    {
                        Ean = Campo(c, "318-" + TrocaArquivos.Num(i, 3)),
                        Quantidade = int.Parse(Campo(c, "326-" + TrocaArquivos.Num(i, 3))),
                        PrecoCentavos = long.Parse(Campo(c, "323-" + TrocaArquivos.Num(i, 3)))
                    }).ToList();
                    registro = Operadora.Autorizar(Campo(c, "098-000"), itens, out motivo);
                    if (registro == null)
                        return new List<string> { Linha("009-000", 1), Linha("030-000", motivo) };
                    registro.Prescritor = Prescritores(c);
                    // 304 is what the customer pays for what was granted; per item, 325 is 0 when
                    // granted in full, 8 when refused and 1 when the quantity was cut.
                    var retorno = new List<string> { Linha("009-000", 0), Linha("012-000", registro.Nsu), Linha("300-000", registro.Nsu),
                        Linha("030-000", "TRANSACAO AUTORIZADA"), Linha("304-000", TrocaArquivos.Num(itens.Sum(i => i.LiquidoCentavos * i.QuantAut), 12)) };
                    for (int i = 0; i < itens.Count; i++)
                    {
                        var indice = TrocaArquivos.Num(i + 1, 3);
                        retorno.Add(Linha("318-" + indice, itens[i].Ean));
                        retorno.Add(Linha("324-" + indice, TrocaArquivos.Num(itens[i].PrecoCentavos, 8)));
                        retorno.Add(Linha("325-" + indice, itens[i].QuantAut == 0 ? 8 : itens[i].QuantAut < itens[i].Quantidade ? 1 : 0));
                    }
                    return retorno;
                case "110":
                    registro = Operadora.Buscar(Numero(c, "300-000"));
                    return registro == null ? new List<string> { Linha("009-000", 1), Linha("030-000", "TRANSACAO NAO ENCONTRADA") }
                                            : new List<string> { Linha("009-000", 0), Linha("012-000", registro.Nsu), Linha("030-000", registro.Situacao) };
                case "041":
                    var numTrans = Numero(c, "300-000");
                    // The confirmation must carry the prescription that was authorised.
                    registro = Operadora.Buscar(numTrans);
                    if (registro != null && registro.Prescritor != Prescritores(c))
                        return new List<string> { Linha("009-000", 1), Linha("030-000", "PRESCRITOR DIVERGENTE") };
                    registro = Operadora.Confirmar(numTrans, Campo(c, "002-000"), out motivo);
                    return registro == null ? new List<string> { Linha("009-000", 1), Linha("030-000", motivo) }
                                            : new List<string> { Linha("009-000", 0), Linha("013-000", numTrans), Linha("030-000", "VENDA CONFIRMADA") };
                case "106":
                    registro = Operadora.Buscar(Numero(c, "027-000"));
                    return new List<string> { Linha("009-000", registro != null && registro.Situacao == "CONFIRMADA" ? 0 : 1) };
                case "52":
                    // The reversal amount is in cents, digits only, like every amount field.
                    if (!Campo(c, "003-000").All(char.IsDigit))
                        return new List<string> { Linha("009-000", 1), Linha("030-000", "VALOR INVALIDO") };
                    registro = Operadora.Cancelar(Numero(c, "027-000"), out motivo);
                    return registro == null ? new List<string> { Linha("009-000", 1), Linha("030-000", motivo) }
                                            : new List<string> { Linha("009-000", 0), Linha("030-000", "ESTORNO AUTORIZADO") };
            }
            return new List<string> { Linha("009-000", 1), Linha("030-000", "OPERACAO DESCONHECIDA") };
        }
        #endregion

        private static IEnumerable<string> ItemTrn(Item item)
        {
            yield return Linha("902-000", item.Ean);
            yield return Linha("905-000", TrocaArquivos.Num(item.QuantAut, 3));
            yield return Linha("910-000", TrocaArquivos.Num(item.PrecoCentavos, 7));
            yield return Linha("912-000", TrocaArquivos.Num(item.LiquidoCentavos, 7));
            yield return Linha("909-000", TrocaArquivos.Num(item.QuantAut > 0 ? Operadora.DescontoPercentual * 100 : 0, 4));
        }
    }
}
