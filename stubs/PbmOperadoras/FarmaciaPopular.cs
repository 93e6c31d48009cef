// Stand-in for Farmácia Popular's authorisation web service (executarSolicitacao,
// confirmarAutorizacao, executarEstorno, confirmarRecebimento), production and homologation alike:
// the request must carry the station DNA that gbasmsb.exe (stubs/FPopular) gives for it, and the
// medicines are granted by Operadora's rules under the patient's CPF.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace PbmOperadoras
{
    public static class FarmaciaPopular
    {
        /// <summary>
        /// Answers a call with its "return" element; the reply's fields take the namespace the
        /// request's fields came in.
        /// </summary>
        public static XElement Atender(string metodo, Dictionary<string, XElement> p)
        {
            var arg0 = p["arg0"];
            var ns = arg0.Elements().Select(e => e.Name.Namespace).FirstOrDefault() ?? XNamespace.None;
            string Valor(XElement e, string nome) => e.Elements().Where(x => x.Name.LocalName == nome).Select(x => x.Value).FirstOrDefault() ?? "";
            XElement Campo(string nome, object valor) => new XElement(ns + nome, valor);
            var medicamentos = arg0.Elements().Where(e => e.Name.LocalName == "arrMedicamentoDTO").ToList();
            long nsu = Valor(arg0, "nuAutorizacao") == "" ? 0 : Convert.ToInt64(Valor(arg0, "nuAutorizacao"));
            string motivo;
            Registro registro;
            var retorno = new XElement("return");
            switch (metodo)
            {
                case "executarSolicitacao":
                    var data = DateTime.Parse(Valor(arg0, "dtEmissaoReceita"), CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    if (Valor(arg0, "dnaEstacao") != Dna(Valor(arg0, "nuCpf"), Valor(arg0, "nuCnpj"), Valor(arg0, "nuCrm"), Valor(arg0, "sgUfCrm"), data))
                    {
                        retorno.Add(Campo("descMensagemErro", "DNA DA ESTACAO INVALIDO"));
                        return retorno;
                    }
                    var itens = medicamentos.Select(m => new Item
                    {
                        Ean = Valor(m, "coCodigoBarra"),
                        Quantidade = int.Parse(Valor(m, "qtSolicitada")),
                        PrecoCentavos = (long)Math.Round(double.Parse(Valor(m, "vlPrecoVenda"), CultureInfo.InvariantCulture) * 100)
                    }).ToList();
                    registro = Operadora.Autorizar(Valor(arg0, "nuCpf"), itens, out motivo);
                    if (registro == null)
                    {
                        retorno.Add(Campo("descMensagemErro", motivo));
                        return retorno;
                    }
                    retorno.Add(Campo("nuAutorizacao", registro.Nsu), Campo("noPessoa", "BENEFICIARIO " + registro.Cartao), Campo("descMensagemErro", ""),
                        itens.Select(i => Campo("arrMedicamentoDTO", Medicamento(ns, i))));
                    return retorno;
                case "confirmarAutorizacao":
                    registro = Operadora.Confirmar(nsu, Valor(arg0, "nuCupomFiscal"), out motivo);
                    if (registro == null)
                        retorno.Add(Campo("descMensagemErro", motivo));
                    else
                        retorno.Add(Campo("descMensagemErro", ""), registro.Itens.Select(i => Campo("arrMedicamentoDTO", Medicamento(ns, i))));
                    return retorno;
                case "executarEstorno":
                    registro = Operadora.Cancelar(nsu, out motivo);
                    retorno.Add(Campo("descMensagemErro", registro == null ? motivo : "ESTORNO REALIZADO"));
                    return retorno;
                case "confirmarRecebimento":
                    registro = Operadora.Buscar(nsu);
                    if (registro == null || registro.Situacao != "CONFIRMADA")
                        retorno.Add(Campo("mensagemRetorno", "AUTORIZACAO NAO CONFIRMADA"));
                    else
                        retorno.Add(Campo("mensagemRetorno", "RECEBIMENTO CONFIRMADO"), Campo("cupomVinculado", registro.Cupom));
                    return retorno;
            }
            throw new InvalidOperationException("Método desconhecido: " + metodo);
        }

        // What the programme pays for the line (vlPrecoSubsidiadoMS, in reais).
        private static IEnumerable<XElement> Medicamento(XNamespace ns, Item item)
        {
            yield return new XElement(ns + "coCodigoBarra", item.Ean);
            yield return new XElement(ns + "qtAutorizada", item.QuantAut);
            yield return new XElement(ns + "vlPrecoSubsidiadoMS", (item.SubsidioCentavos * item.QuantAut / 100m).ToString(CultureInfo.InvariantCulture));
            yield return new XElement(ns + "dsUnidApresentacao", "CX");
            yield return new XElement(ns + "inAutorizacaoMedicamento", item.Motivo);
            yield return new XElement(ns + "statusTransacao", item.QuantAut > 0 ? "AUTORIZADO" : "NAO AUTORIZADO");
        }

        public static string Dna(string cpf, string cnpj, string crm, string uf, string data)
        {
            using (var sha1 = SHA1.Create())
                return "DNA" + string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(string.Join("|", cpf, cnpj, crm, uf, data))).Select(b => b.ToString("x2")));
        }
    }
}
