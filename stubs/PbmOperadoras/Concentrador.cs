// Stand-in for PharmaSystem's concentrator web service (WS_Busc_Projetos, WS_Eleg_Portador,
// WS_Efet_Transac, WS_Fech_Transac, WS_Conf_Transac, WS_Anul_Transac and the cancellation steps):
// every answer is a <retorno> document built from Operadora.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PbmOperadoras
{
    public static class Concentrador
    {
        private static readonly object Trava = new object();
        // Eligibility sessions: NSU handed out by WS_Eleg_Portador → card.
        private static readonly Dictionary<long, string> Elegiveis = new Dictionary<long, string>();

        public static string Atender(string metodo, Dictionary<string, XElement> p)
        {
            string Valor(string nome) => p.TryGetValue(nome, out var e) ? e.Value : "";
            var cartao = Valor("cartao") != "" ? Valor("cartao") : Valor("cpf").PadLeft(11, '0');
            long nsu = Valor("nsu") == "" ? 0 : long.Parse(Valor("nsu"));
            string motivo;
            switch (metodo)
            {
                case "WS_Busc_Projetos":
                    return new XElement("retorno", new XElement("projetos", new XElement("codigo", "1"),
                        new XElement("descricao", "PROGRAMA DESCONTO " + Operadora.DescontoPercentual + "%"))).ToString();
                case "WS_Eleg_Portador":
                    if (!Operadora.CartaoValido(cartao))
                        return Retorno(1, 0, "CARTAO INVALIDO");
                    nsu = Operadora.NovoNsu();
                    lock (Trava)
                        Elegiveis[nsu] = cartao;
                    return Retorno(0, nsu, "PORTADOR ELEGIVEL");
                case "WS_Efet_Transac":
                    string elegivel;
                    lock (Trava)
                        if (!Elegiveis.TryGetValue(nsu, out elegivel) || elegivel != cartao)
                            return Retorno(1, 0, "ELEGIBILIDADE NAO ENCONTRADA");
                    var itens = XElement.Parse(Valor("produtos")).Elements("produto").Select(e => new Item
                    {
                        Ean = (string)e.Element("ean"),
                        Quantidade = (int)e.Element("qtdade"),
                        PrecoCentavos = Centavos((string)e.Element("prc_bruto"))
                    }).ToList();
                    // The authorisation keeps the eligibility's NSU, which the pharmacy sends from then on.
                    var registro = Operadora.Autorizar(cartao, itens, out motivo, nsu);
                    if (registro == null)
                        return Retorno(1, 0, motivo);
                    lock (Trava) Elegiveis.Remove(nsu);
                    return Retorno(0, registro.Nsu, "TRANSACAO AUTORIZADA", registro.Itens.Select(i => new XElement("produtos",
                        new XElement("ean", i.Ean), new XElement("qtdade", i.QuantAut), new XElement("prc_bruto", i.PrecoCentavos),
                        new XElement("desconto", Operadora.DescontoPercentual * 100), new XElement("prc_receber", i.LiquidoCentavos * i.QuantAut),
                        new XElement("mens_prod", i.Motivo))));
                case "WS_Fech_Transac":
                    registro = Operadora.Confirmar(nsu, Valor("cupom"), out motivo);
                    return registro == null ? Retorno(1, nsu, motivo) : Retorno(0, nsu, "TRANSACAO FECHADA", new[] { new XElement("linhas", registro.Cupom) });
                case "WS_Conf_Transac":
                    registro = Operadora.Buscar(nsu);
                    return registro == null || registro.Situacao != "CONFIRMADA" ? Retorno(1, nsu, "TRANSACAO NAO FECHADA") : Retorno(0, nsu, "IMPRESSAO CONFIRMADA");
                case "WS_Anul_Transac":
                    registro = Operadora.Buscar(nsu);
                    return registro == null || registro.Situacao == "CANCELADA" ? Retorno(1, nsu, "TRANSACAO NAO ENCONTRADA") : Retorno(0, nsu, "ANULACAO INICIADA");
                case "WS_Efet_Cancel":
                    registro = Operadora.Cancelar(nsu, out motivo);
                    return registro == null ? Retorno(1, nsu, motivo) : Retorno(0, nsu, "CANCELAMENTO EFETUADO");
                case "WS_Fech_Cancel":
                case "WS_Conf_Cancel":
                    registro = Operadora.Buscar(nsu);
                    return registro == null || registro.Situacao != "CANCELADA" ? Retorno(1, nsu, "CANCELAMENTO NAO EFETUADO") : Retorno(0, nsu, "CANCELAMENTO CONFIRMADO");
            }
            throw new InvalidOperationException("Método desconhecido: " + metodo);
        }

        // Prices travel as "19.90" (or "1990" with no separator).
        private static long Centavos(string preco)
        {
            return preco.Contains(".") ? (long)Math.Round(decimal.Parse(preco, System.Globalization.CultureInfo.InvariantCulture) * 100) : long.Parse(preco);
        }

        private static string Retorno(int status, long nsu, string instrucoes, IEnumerable<XElement> mais = null)
        {
            return new XElement("retorno", new XElement("status", status), new XElement("nsu_host", nsu), new XElement("instrucoes", instrucoes), mais).ToString();
        }
    }
}
