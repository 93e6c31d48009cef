using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Financeiro
{
    /// <summary>
    /// Contas a receber da loja (DETNEW..ContasAReceber): as parcelas de uma venda a prazo guardam
    /// o cupom em ChaveNFE e a forma de pagamento em Tipo. Status: A aberta, B baixada.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ContasAReceber : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int NumeroLanc { get; set; }
        public int CodFornecedor { get; set; }
        public int CentroCusto { get; set; }
        public DateTime DataLancamento { get; set; }
        public DateTime DataVencimento { get; set; }
        public float ValorTotal { get; set; }
        public float Desconto { get; set; }
        public float ValorLiquido { get; set; }
        public string NumeroDuplicata { get; set; }
        public int NumParc { get; set; }
        public string Status { get; set; }
        public string ChaveNFE { get; set; }
        public int Tipo { get; set; }

        public ContasAReceber CloneObject()
        {
            return (ContasAReceber)MemberwiseClone();
        }

        /// <summary>
        /// As parcelas da venda (cupom) recebidas na forma de pagamento, na loja atual.
        /// </summary>
        public static List<ContasAReceber> Buscar(string cupom, int formaPagto)
        {
            return ListT<ContasAReceber>(ProdutoSql.Comando("SELECT * FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa AND ChaveNFE = @Cupom AND Tipo = @Tipo ORDER BY NumParc",
                "@CodEmpresa", Geral.Geral.NumeroLoja, "@Cupom", cupom, "@Tipo", formaPagto));
        }

        /// <summary>
        /// Contas da loja atual no período, pela data de referência: "Vencimento" o vencimento; as
        /// outras (Emissao, Lancamento, nenhuma) a data de lançamento.
        /// </summary>
        public static List<ContasAReceber> Buscar(DateTime dataInicial, DateTime dataFinal, string dataRef)
        {
            string coluna = dataRef == "Vencimento" ? "DataVencimento" : "DataLancamento";
            return ListT<ContasAReceber>(ProdutoSql.Comando("SELECT * FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa AND " + coluna + " >= @DataInicial AND " + coluna + " < @DataFinal ORDER BY " + coluna + ", NumeroLanc",
                "@CodEmpresa", Geral.Geral.NumeroLoja, "@DataInicial", dataInicial.Date, "@DataFinal", dataFinal.Date.AddDays(1)));
        }

        /// <summary>Grava a conta: sem lançamento (0) recebe o seguinte da loja e é incluída; senão é alterada. Devolve o lançamento.</summary>
        public static int GravarConta(ContasAReceber conta)
        {
            if (conta.NumeroLanc > 0)
            {
                Update(conta);
                return conta.NumeroLanc;
            }
            conta.NumeroLanc = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(MAX(NumeroLanc), 0) + 1 FROM DETNEW..ContasAReceber WHERE CodEmpresa = @CodEmpresa", "@CodEmpresa", conta.CodEmpresa)));
            conta.Status = string.IsNullOrEmpty(conta.Status) ? "A" : conta.Status;
            Insert(conta);
            return conta.NumeroLanc;
        }

        public static void ExcluirConta(ContasAReceber conta)
        {
            Delete(conta);
        }

        /// <summary>Muda no banco o status das contas (B: recebida) e grava a data de compensação.</summary>
        public static void AlterarStatus(List<ContasAReceber> contas, char status, DateTime dataCompensacao)
        {
            foreach (ContasAReceber conta in contas)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..ContasAReceber SET Status = @Status, DataCompensacao = @DataCompensacao WHERE CodEmpresa = @CodEmpresa AND NumeroLanc = @NumeroLanc",
                    "@Status", status.ToString(), "@DataCompensacao", dataCompensacao, "@CodEmpresa", conta.CodEmpresa, "@NumeroLanc", conta.NumeroLanc));
        }

        /// <summary>
        /// Boletos das contas na conta corrente: o código de barras (44 dígitos: banco, moeda 9, dígito
        /// módulo 11, fator de vencimento, valor e o campo livre com agência, carteira 09, nosso número
        /// da loja e lançamento e a conta) vira a linha digitável, gravada em NumeroDuplicata de cada
        /// conta. Devolve o HTML dos boletos; codBarra é a linha digitável do último.
        /// </summary>
        public static string GerarBoleto(EmpresaNf empresa, ref List<ContasAReceber> contas, DadosBancarios conta, out string codBarra)
        {
            codBarra = null;
            foreach (ContasAReceber receber in contas)
            {
                string campoLivre = Digitos(conta.NumAgencia, 4) + "09" + Digitos(receber.CodEmpresa + receber.NumeroLanc.ToString("00000000"), 11) + Digitos(conta.NumConta, 7) + "0";
                string semDigito = conta.NumBanco.ToString("000") + "9" + FatorVencimento(receber.DataVencimento) + Math.Round((decimal)receber.ValorLiquido * 100).ToString("0000000000") + campoLivre;
                string barras = semDigito.Substring(0, 4) + DigitoModulo11(semDigito) + semDigito.Substring(4);
                receber.NumeroDuplicata = ContasAPagar.CalcularLinhaDig(barras);
                if (receber.NumeroLanc > 0) GravarConta(receber);
                codBarra = receber.NumeroDuplicata;
            }
            return HtmlBoletos(empresa, contas, conta);
        }

        /// <summary>Função 1 reimprime os boletos com a linha já gravada (gera os que não têm); 2 gera de novo com os dados alterados.</summary>
        public static string ReimprimirBoleto(EmpresaNf empresa, ref List<ContasAReceber> contas, DadosBancarios conta, byte funcao, out string codBarra)
        {
            if (funcao == 2 || contas.Exists(c => (c.NumeroDuplicata ?? string.Empty).ValuesNumeric().Length != 47))
                return GerarBoleto(empresa, ref contas, conta, out codBarra);
            codBarra = contas.Count > 0 ? contas[contas.Count - 1].NumeroDuplicata : null;
            return HtmlBoletos(empresa, contas, conta);
        }

        private static string Digitos(string texto, int tamanho)
        {
            string digitos = (texto ?? string.Empty).ValuesNumeric();
            return digitos.Length > tamanho ? digitos.Substring(digitos.Length - tamanho) : digitos.PadLeft(tamanho, '0');
        }

        /// <summary>Dias desde 07/10/1997; a partir de 22/02/2025 o fator recomeça em 1000.</summary>
        private static string FatorVencimento(DateTime vencimento)
        {
            DateTime reinicio = new DateTime(2025, 2, 22);
            int fator = vencimento.Date >= reinicio ? 1000 + (vencimento.Date - reinicio).Days : (vencimento.Date - new DateTime(1997, 10, 7)).Days;
            return fator.ToString("0000");
        }

        /// <summary>Dígito geral do código de barras: pesos 2 a 9 da direita; 0, 10 e 11 viram 1.</summary>
        private static int DigitoModulo11(string numero)
        {
            int soma = 0, peso = 2;
            for (int i = numero.Length - 1; i >= 0; i--)
            {
                soma += (numero[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            int digito = 11 - soma % 11;
            return digito == 0 || digito > 9 ? 1 : digito;
        }

        private static string HtmlBoletos(EmpresaNf empresa, List<ContasAReceber> contas, DadosBancarios conta)
        {
            StringBuilder html = new StringBuilder("<html><body>");
            foreach (ContasAReceber receber in contas)
            {
                Pessoa sacado = Pessoa.Buscar(receber.CodFornecedor);
                html.Append("<table border='1' cellspacing='0' width='700'>")
                    .Append("<tr><td colspan='2'><b>" + conta.NumBanco.ToString("000") + " " + WebUtility.HtmlEncode(conta.NomeBanco) + "</b> " + receber.NumeroDuplicata + "</td></tr>")
                    .Append("<tr><td>Cedente: " + WebUtility.HtmlEncode(empresa.RazaoSocial) + " CNPJ " + empresa.Cnpj + "</td><td>Agência/Código: " + conta.NumAgencia + "/" + conta.NumConta + "</td></tr>")
                    .Append("<tr><td>Sacado: " + WebUtility.HtmlEncode(sacado?.Nome) + "</td><td>Vencimento: " + receber.DataVencimento.ToString("dd/MM/yyyy") + "</td></tr>")
                    .Append("<tr><td>Documento: " + WebUtility.HtmlEncode(receber.ChaveNFE) + " Parcela " + receber.NumParc + "</td><td>Valor: " + receber.ValorLiquido.ToString("N2") + "</td></tr>")
                    .Append("</table><br/>");
            }
            return html.Append("</body></html>").ToString();
        }

        public float Acrescimos { get; set; }
        public string NomeFornecedor { get; set; }
        public int NumArquivo { get; set; }
        public int TipoNota { get; set; }

        /// <summary>Os pedidos que a conta cobra, vinculados a ela ao gravá-la (DETNEW..ContasVinculadas).</summary>
        [Coluna(NAO_MAPEADA = true)]
        public List<Compras.ContasVinculadas> listPedidos { get; set; }

        /// <summary>
        /// Vincula os pedidos à conta, aguardando o recebimento (Status A).
        /// </summary>
        public static void GravarContaVinculada(List<Compras.ContasVinculadas> pedidos, long numeroLanc)
        {
            foreach (Compras.ContasVinculadas pedido in pedidos)
                DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ContasVinculadas (CodConta, CodFornecedor, CodPedido, CodProduto, CodEmpresa, Status) VALUES (@CodConta, @CodFornecedor, @CodPedido, @CodProduto, @CodEmpresa, 'A')",
                    "@CodConta", numeroLanc, "@CodFornecedor", pedido.CodFornecedor, "@CodPedido", pedido.CodPedido, "@CodProduto", pedido.CodProduto, "@CodEmpresa", pedido.CodEmpresa));
        }
    }
}
