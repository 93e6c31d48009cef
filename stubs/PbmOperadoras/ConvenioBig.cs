// Stand-in for BigConnecta's agreement web service (wsconvenio.asmx): every method takes a
// t…Param document as text and answers the matching t…Ret document, built from Operadora.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PbmOperadoras
{
    public static class ConvenioBig
    {
        private static readonly object Trava = new object();
        // Transactions opened by MAbrirTransacao: TRANSID → card.
        private static readonly Dictionary<long, string> Abertas = new Dictionary<long, string>();

        public static string Atender(string metodo, string xml)
        {
            var p = XElement.Parse(xml);
            string Valor(string nome) => (string)p.Element(nome) ?? "";
            long transId = Valor("TRANSID") == "" ? 0 : Convert.ToInt64(Valor("TRANSID"));
            var nomeRet = "t" + metodo.Substring(1) + "Ret";
            XElement Ret(string status, params object[] conteudo) => new XElement(nomeRet, new XElement("STATUS", status), conteudo);
            XElement Erro(string mensagem) => Ret("1", new XElement("MSG", mensagem));
            string motivo;
            Registro registro;
            switch (metodo)
            {
                case "MListarEmpresas":
                    return Ret("0", new XElement("EMPRESAS", new XElement("EMPRESA", new XElement("EMPRES_ID", "1"),
                        new XElement("NOME", "PROGRAMA DESCONTO " + Operadora.DescontoPercentual + "%")))).ToString();
                case "MObterGruposProd":
                    return Ret("0", new XElement("GRUPOS", new XElement("GRUPO", new XElement("GRUPO_PROD_ID", "1"),
                        new XElement("DESCRICAO", "DESCONTO " + Operadora.DescontoPercentual + "%")))).ToString();
                case "MConsultarCartoes":
                    if (!Operadora.CartaoValido(Valor("NOME_CARTAO")))
                        return Erro("CARTAO INVALIDO").ToString();
                    return Ret("0", new XElement("CARTOES", new XElement("CARTAO", new XElement("CARTAO_ID", Valor("NOME_CARTAO")),
                        new XElement("EMPRESA_ID", "1")))).ToString();
                case "MAbrirTransacao":
                    if (!Operadora.CartaoValido(Valor("CARTAO")))
                        return Erro("CARTAO INVALIDO").ToString();
                    transId = Operadora.NovoNsu();
                    lock (Trava) Abertas[transId] = Valor("CARTAO");
                    return Ret("0", new XElement("PROG_DESC", "true"), new XElement("PEDE_SENHA", "false"), new XElement("TRANSID", transId)).ToString();
                case "MValidarProdutos":
                    string cartao;
                    lock (Trava)
                        if (!Abertas.TryGetValue(transId, out cartao))
                            return Erro("TRANSACAO NAO ABERTA").ToString();
                    var itens = p.Element("PRODUTOS").Elements("PRODUTO").Select(e => new Item
                    {
                        Ean = (string)e.Element("CODBARRAS"),
                        Quantidade = (int)e.Element("QTDE"),
                        PrecoCentavos = (long)e.Element("PRCUNITBRU")
                    }).ToList();
                    registro = Operadora.Autorizar(cartao, itens, out motivo, transId);
                    // Gross and net are line totals over the quantity asked for; the discount is
                    // over the quantity granted.
                    if (registro == null)
                        return Erro(motivo).ToString();
                    return Ret("0", new XElement("PRODUTOS", itens.Select(i => new XElement("PRODUTO", new XElement("CODBARRAS", i.Ean),
                        new XElement("QTDE", i.QuantAut), new XElement("VLRBRU", i.PrecoCentavos * i.Quantidade),
                        new XElement("VLRDESC", i.SubsidioCentavos * i.QuantAut), new XElement("VLRLIQ", i.LiquidoCentavos * i.Quantidade),
                        new XElement("PERCDESC", i.QuantAut > 0 ? Operadora.DescontoPercentual * 100 : 0), new XElement("OBRIGRECEITA", "false"),
                        new XElement("STATUSPROD", i.QuantAut > 0 ? "0" : "1"), new XElement("MENSAGEM", i.Motivo))))).ToString();
                case "MValidarFormasPagto":
                    return Ret("0", new XElement("FORMAPAGTO", new XElement("CODIGO", "1"), new XElement("PARCELA", new XElement("PERCENTUAL", "100")))).ToString();
                case "MFecharTransacao":
                    registro = Operadora.Confirmar(transId, "", out motivo);
                    return registro == null ? Erro(motivo).ToString()
                                            : Ret("0", new XElement("CUPOMAUT", new XElement("LINHA", "BIGCONNECTA"), new XElement("LINHA", registro.Cupom))).ToString();
                case "MConfirmarTransacao":
                    registro = Operadora.Buscar(transId);
                    return registro != null && registro.Situacao == "CONFIRMADA" ? Ret("0").ToString() : Erro("TRANSACAO NAO FECHADA").ToString();
                case "MCancelarTransacao":
                    registro = Operadora.Cancelar(transId, out motivo);
                    return registro == null ? Erro(motivo).ToString() : Ret("0").ToString();
                case "MCancelarProdTrans":
                    registro = Operadora.Buscar(transId);
                    if (registro == null || registro.Situacao == "CANCELADA")
                        return Erro("TRANSACAO NAO ENCONTRADA").ToString();
                    foreach (var cancelado in p.Element("PRODUTOS").Elements("PRODUTO"))
                        foreach (var item in registro.Itens.Where(i => i.Ean == (string)cancelado.Element("CODBARRAS")))
                            item.QuantAut = Math.Max(0, item.QuantAut - (int)cancelado.Element("QTDECANC"));
                    return Ret("0").ToString();
                case "MConsultarTransacao":
                    registro = Operadora.Buscar(transId);
                    return registro == null ? Erro("TRANSACAO NAO ENCONTRADA").ToString()
                                            : Ret("0", new XElement("AUTORIZACOES", Autorizacao(registro))).ToString();
                case "MObterTransacoesPendentes":
                    return Ret("0", new XElement("TRANSACOES", Operadora.Todos().Where(r => r.Situacao == "AUTORIZADA")
                        .Select(r => new XElement("TRANSACAO", new XElement("TRANSID", r.Nsu), new XElement("CARTAO", r.Cartao))))).ToString();
                case "MObterPagamentos":
                    return Ret("0", new XElement("PAGAMENTOS")).ToString();
                case "MObterAutorizacoesPagto":
                    return Ret("0", new XElement("AUTORIZACOES")).ToString();
            }
            throw new InvalidOperationException("Método desconhecido: " + metodo);
        }

        private static XElement Autorizacao(Registro registro)
        {
            return new XElement("AUTORIZACAO", new XElement("TRANSID", registro.Nsu), new XElement("CARTAO", registro.Cartao));
        }
    }
}
