// Stand-in for the system maker's PBM server (Wspbms.asmx): the counter's pre-sales, kept in the
// store database (DETNEW..PREVENDA and PrevendaProd, with the delivery, payments and returns).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Services;

namespace Wspbm
{
    public partial class Service1
    {
        /// <summary>The store this server stands in, from the site's appSettings.</summary>
        private static int Loja => Convert.ToInt32(ConfigurationManager.AppSettings["Loja"]);

        /// <summary>
        /// Saves the pre-sale and its items, under a new number (the store's highest plus one) when
        /// Numero is 0; returns the number.
        /// </summary>
        [WebMethod]
        public long GravaPreVendas(Autorizacao Autor)
        {
            using (var conexao = Abrir())
            using (var transacao = conexao.BeginTransaction())
            {
                long numero = Autor.Numero;
                if (numero == 0)
                    numero = Convert.ToInt64(Escalar(conexao, transacao, "SELECT COALESCE(MAX(NumPreVenda), 0) + 1 FROM DETNEW..PREVENDA WHERE CodEmpresa = @p0", Loja));
                Executar(conexao, transacao, "DELETE FROM DETNEW..PrevendaProd WHERE CodEmpresa = @p0 AND NumPrevenda = @p1; DELETE FROM DETNEW..PREVENDA WHERE CodEmpresa = @p0 AND NumPreVenda = @p1", Loja, numero);
                Executar(conexao, transacao, "INSERT INTO DETNEW..PREVENDA (CodEmpresa, NumPreVenda, NumVendedor, Receita, Status, CodCliPV, NomePac, NumCartao, CodPBM, NSU, Data, Gerente, UsrAprovou, Crm, UfCrm, TipoPrescritor) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15)",
                    Loja, numero, Autor.NumVendedorPv, Autor.Receita, string.IsNullOrEmpty(Autor.Status) ? "A" : Autor.Status, Autor.CodCliPV, Autor.NomePac, Autor.NumCartao, Autor.CodPBM, Autor.NSU,
                    Autor.Data == DateTime.MinValue ? DateTime.Now : Autor.Data, Autor.Gerente, Autor.UsrAprovou, Autor.Crm, Autor.UfCrm, (int)Autor.TipoPrescritor);
                foreach (var p in Autor.Produtos ?? new ProdAutorizacao[0])
                    Executar(conexao, transacao, "INSERT INTO DETNEW..PrevendaProd (CodEmpresa, NumPrevenda, CodProduto, Descricao, QuantSol, QuantAut, Ean, Preco, ValorSub, PLiquido, Mensagem, Lote, CodVendedor, TipoPreco, CodPrecificacao, Controlado, PrecoCad) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16)",
                        Loja, numero, Convert.ToInt64(p.Codigo), p.Descricao, p.Quantidade, p.QuantAut, p.Ean, p.ValorBase, p.ValorSubs, p.ValorLiq, p.Mensagem, p.Lote, p.CodVendedor, p.TipoPreco, p.CodPrecificacao, p.Controlado, p.PrecoCad);
                transacao.Commit();
                return numero;
            }
        }

        /// <summary>The saved pre-sale with its items, delivery and payments; Numero 0 when there is none.</summary>
        [WebMethod]
        public Autorizacao BuscaAutorizacao(long Numero)
        {
            using (var conexao = Abrir())
            {
                Autorizacao autor = null;
                using (var leitor = Comando(conexao, null, "SELECT NumPreVenda, NumVendedor, Receita, Status, CodCliPV, NomePac, NumCartao, CodPBM, NSU, Data, Gerente, UsrAprovou, Crm, UfCrm, TipoPrescritor FROM DETNEW..PREVENDA WHERE CodEmpresa = @p0 AND NumPreVenda = @p1", Loja, Numero).ExecuteReader())
                    if (leitor.Read())
                        autor = new Autorizacao
                        {
                            Numero = Convert.ToInt64(leitor[0]), NumVendedorPv = Inteiro(leitor[1]), Receita = Texto(leitor[2]), Status = Texto(leitor[3]), CodCliPV = Inteiro(leitor[4]),
                            NomePac = Texto(leitor[5]), NumCartao = Texto(leitor[6]), CodPBM = Inteiro(leitor[7]), NSU = Texto(leitor[8]), Data = leitor[9] is DateTime d ? d : DateTime.MinValue,
                            Gerente = Texto(leitor[10]), UsrAprovou = Texto(leitor[11]), Crm = Inteiro(leitor[12]), UfCrm = Texto(leitor[13]), TipoPrescritor = (byte)Inteiro(leitor[14])
                        };
                if (autor == null) return new Autorizacao();
                var produtos = new List<ProdAutorizacao>();
                using (var leitor = Comando(conexao, null, "SELECT CodProduto, Descricao, QuantSol, QuantAut, Ean, Preco, ValorSub, PLiquido, Mensagem, Lote, CodVendedor, TipoPreco, CodPrecificacao, Controlado, PrecoCad FROM DETNEW..PrevendaProd WHERE CodEmpresa = @p0 AND NumPrevenda = @p1", Loja, Numero).ExecuteReader())
                    while (leitor.Read())
                    {
                        var p = new ProdAutorizacao
                        {
                            Codigo = Convert.ToString(leitor[0]), Descricao = Texto(leitor[1]), Quantidade = Inteiro(leitor[2]), QuantAut = Inteiro(leitor[3]), Ean = Texto(leitor[4]),
                            ValorBase = Decimal(leitor[5]), PMaximo = Decimal(leitor[5]), ValorSubs = Decimal(leitor[6]), ValorLiq = Decimal(leitor[7]), Mensagem = Texto(leitor[8]), Lote = Texto(leitor[9]),
                            CodVendedor = Inteiro(leitor[10]), TipoPreco = Inteiro(leitor[11]), CodPrecificacao = Inteiro(leitor[12]), Controlado = leitor[13] is bool c && c, PrecoCad = Decimal(leitor[14])
                        };
                        p.Total = p.ValorLiq * p.Quantidade;
                        produtos.Add(p);
                    }
                autor.Produtos = produtos.ToArray();
                using (var leitor = Comando(conexao, null, "SELECT Contato, Telefone, Endereco, Bairro, Cidade, CodFormaPagto, TaxaEntrega, TrocoP FROM DETNEW..PreVendaEntrega WHERE CodLoja = @p0 AND NumPrevenda = @p1", Loja, Numero).ExecuteReader())
                    if (leitor.Read())
                        autor.Entrega = new DadosEntrega { CodLoja = Loja, NumPrevenda = Numero, Contato = Texto(leitor[0]), Telefone = Texto(leitor[1]), Endereco = Texto(leitor[2]), Bairro = Texto(leitor[3]), Cidade = Texto(leitor[4]), CodFormaPagto = Inteiro(leitor[5]), TaxaEntrega = Decimal(leitor[6]), TrocoP = Decimal(leitor[7]) };
                var fechamento = new List<DadosFechamento>();
                using (var leitor = Comando(conexao, null, "SELECT CodFormaPagto, Descricao, Valor FROM DETNEW..PreVendaFechamento WHERE CodLoja = @p0 AND NumPrevenda = @p1", Loja, Numero).ExecuteReader())
                    while (leitor.Read())
                        fechamento.Add(new DadosFechamento { CodLoja = Loja, NumPrevenda = Numero, CodFormaPagto = Inteiro(leitor[0]), Descricao = Texto(leitor[1]), Valor = Decimal(leitor[2]) });
                autor.Fechamento = fechamento.ToArray();
                autor.Devolucao = new DadosDevolucao { CodLoja = Loja, NumPrevenda = Numero, IsDevolucao = Convert.ToInt32(Escalar(conexao, null, "SELECT COUNT(*) FROM DETNEW..PreVendaDevolucao WHERE CodLoja = @p0 AND NumPrevenda = @p1", Loja, Numero)) > 0 };
                return autor;
            }
        }

        /// <summary>The login of the store's manager (a user of type G).</summary>
        [WebMethod]
        public string BuscaGerente(int Loja)
        {
            using (var conexao = Abrir())
                return Convert.ToString(Escalar(conexao, null, "SELECT MIN(Login) FROM DETNEW..Usuario WHERE Tipo = 'G'"));
        }

        /// <summary>Saves the delivery of a pre-sale, in place of the one it had.</summary>
        [WebMethod]
        public void GravaEntrega(DadosEntrega Entrega)
        {
            using (var conexao = Abrir())
            {
                Executar(conexao, null, "DELETE FROM DETNEW..PreVendaEntrega WHERE CodLoja = @p0 AND NumPrevenda = @p1", Entrega.CodLoja, Entrega.NumPrevenda);
                Executar(conexao, null, "INSERT INTO DETNEW..PreVendaEntrega (CodLoja, NumPrevenda, Contato, Telefone, Endereco, Bairro, Cidade, CodFormaPagto, TaxaEntrega, TrocoP) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                    Entrega.CodLoja, Entrega.NumPrevenda, Entrega.Contato, Entrega.Telefone, Entrega.Endereco, Entrega.Bairro, Entrega.Cidade, Entrega.CodFormaPagto, Entrega.TaxaEntrega, Entrega.TrocoP);
            }
        }

        /// <summary>Saves the payments of a pre-sale, in place of the ones it had.</summary>
        [WebMethod]
        public void GravaFechamento(DadosFechamento[] Fechamento)
        {
            using (var conexao = Abrir())
            {
                foreach (var pre in (Fechamento ?? new DadosFechamento[0]).Select(f => new { f.CodLoja, f.NumPrevenda }).Distinct())
                    Executar(conexao, null, "DELETE FROM DETNEW..PreVendaFechamento WHERE CodLoja = @p0 AND NumPrevenda = @p1", pre.CodLoja, pre.NumPrevenda);
                foreach (var f in Fechamento ?? new DadosFechamento[0])
                    Executar(conexao, null, "INSERT INTO DETNEW..PreVendaFechamento (CodLoja, NumPrevenda, CodFormaPagto, Descricao, Valor) VALUES (@p0, @p1, @p2, @p3, @p4)", f.CodLoja, f.NumPrevenda, f.CodFormaPagto, f.Descricao, f.Valor);
            }
        }

        /// <summary>Marks a pre-sale as a return.</summary>
        [WebMethod]
        public void GravaDevolucao(DadosDevolucao Devolucao)
        {
            using (var conexao = Abrir())
            {
                Executar(conexao, null, "DELETE FROM DETNEW..PreVendaDevolucao WHERE CodLoja = @p0 AND NumPrevenda = @p1", Devolucao.CodLoja, Devolucao.NumPrevenda);
                Executar(conexao, null, "INSERT INTO DETNEW..PreVendaDevolucao (CodLoja, NumPrevenda) VALUES (@p0, @p1)", Devolucao.CodLoja, Devolucao.NumPrevenda);
            }
        }

        /// <summary>Takes the return mark off a pre-sale.</summary>
        [WebMethod]
        public void DeletarDevolucao1(DadosDevolucao Devolucao)
        {
            using (var conexao = Abrir())
                Executar(conexao, null, "DELETE FROM DETNEW..PreVendaDevolucao WHERE CodLoja = @p0 AND NumPrevenda = @p1", Devolucao.CodLoja == 0 ? Loja : Devolucao.CodLoja, Devolucao.NumPrevenda);
        }

        /// <summary>Removes a return pre-sale's link to its original and its returned quantities.</summary>
        [WebMethod]
        public void DeletarDevolucao2(string NumPrevendaDevolucao, int Loja)
        {
            using (var conexao = Abrir())
                Executar(conexao, null, "DELETE FROM DETNEW..PreVendaProdAutorizacaoDevolucao WHERE CodEmpresa = @p0 AND NumPrevendaDevolucao = @p1; DELETE FROM DETNEW..PreVendaAutorizacaoDevolucao WHERE CodEmpresa = @p0 AND NumPrevendaDevolucao = @p1", Loja, Convert.ToInt64(NumPrevendaDevolucao));
        }

        /// <summary>Links a return pre-sale to the pre-sale it returns.</summary>
        [WebMethod]
        public void GravaPreVendaDevolucao(AutorizacaoDevolucao Devolucao)
        {
            using (var conexao = Abrir())
                Executar(conexao, null, "INSERT INTO DETNEW..PreVendaAutorizacaoDevolucao (CodEmpresa, NumPrevendaOriginal, NumPrevendaDevolucao, DataDevolucao, Concluida) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    Devolucao.CodEmpresa, Devolucao.NumPrevendaOriginal, Devolucao.NumPrevendaDevolucao, Devolucao.DataDevolucao, Devolucao.Concluida);
        }

        /// <summary>Records how much of each item a return gives back.</summary>
        [WebMethod]
        public void GravaPreVendaProdAutorizacaoDevolucao(ProdAutorizacaoDevolucao[] Produtos)
        {
            using (var conexao = Abrir())
                foreach (var p in Produtos ?? new ProdAutorizacaoDevolucao[0])
                    Executar(conexao, null, "INSERT INTO DETNEW..PreVendaProdAutorizacaoDevolucao (CodEmpresa, NumPrevendaOriginal, NumPrevendaDevolucao, CodigoProduto, QuantidadeOriginal, QuantidadeDevolvida) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        p.CodEmpresa, p.NumPrevendaOriginal, p.NumPrevendaDevolucao, p.CodigoProduto, p.QuantidadeOriginal, p.QuantidadeDevolvida);
        }

        /// <summary>The link of a return pre-sale to its original; null when it is not a return.</summary>
        [WebMethod]
        public AutorizacaoDevolucao GetPreVendaAutorizacaoDevolucao(long NumPrevenda, int Loja)
        {
            return Devolucoes("NumPrevendaDevolucao", NumPrevenda, Loja).FirstOrDefault();
        }

        /// <summary>The returns made from a pre-sale.</summary>
        [WebMethod]
        public AutorizacaoDevolucao[] GetPreVendaAutorizacaoDevolucoes(long NumPrevenda, int Loja)
        {
            return Devolucoes("NumPrevendaOriginal", NumPrevenda, Loja).ToArray();
        }

        /// <summary>What each return made from a pre-sale gave back, item by item.</summary>
        [WebMethod]
        public ProdAutorizacaoDevolucao[] GetPreVendaProdAutorizacaoDevolucao(long NumPrevenda, int Loja)
        {
            var lista = new List<ProdAutorizacaoDevolucao>();
            using (var conexao = Abrir())
            using (var leitor = Comando(conexao, null, "SELECT NumPrevendaOriginal, NumPrevendaDevolucao, CodigoProduto, QuantidadeOriginal, QuantidadeDevolvida FROM DETNEW..PreVendaProdAutorizacaoDevolucao WHERE CodEmpresa = @p0 AND NumPrevendaOriginal = @p1", Loja, NumPrevenda).ExecuteReader())
                while (leitor.Read())
                    lista.Add(new ProdAutorizacaoDevolucao { CodEmpresa = Loja, NumPrevendaOriginal = Convert.ToInt64(leitor[0]), NumPrevendaDevolucao = Convert.ToInt64(leitor[1]), CodigoProduto = Convert.ToInt64(leitor[2]), QuantidadeOriginal = Inteiro(leitor[3]), QuantidadeDevolvida = Inteiro(leitor[4]) });
            return lista.ToArray();
        }

        private static List<AutorizacaoDevolucao> Devolucoes(string coluna, long numPrevenda, int loja)
        {
            var lista = new List<AutorizacaoDevolucao>();
            using (var conexao = Abrir())
            using (var leitor = Comando(conexao, null, "SELECT NumPrevendaOriginal, NumPrevendaDevolucao, DataDevolucao, Concluida FROM DETNEW..PreVendaAutorizacaoDevolucao WHERE CodEmpresa = @p0 AND " + coluna + " = @p1 ORDER BY NumPrevendaDevolucao", loja, numPrevenda).ExecuteReader())
                while (leitor.Read())
                    lista.Add(new AutorizacaoDevolucao { CodEmpresa = loja, NumPrevendaOriginal = Convert.ToInt64(leitor[0]), NumPrevendaDevolucao = Convert.ToInt64(leitor[1]), DataDevolucao = leitor[2] is DateTime d ? d : DateTime.MinValue, Concluida = leitor[3] is bool c && c });
            return lista;
        }

        private static SqlConnection Abrir()
        {
            // The setting is the one the counter program receives, with the OLE DB provider.
            string texto = ConfigurationManager.AppSettings["ConnectionString"];
            var conexao = new SqlConnection(string.Join(";", texto.Split(';').Where(p => !p.Trim().StartsWith("Provider=", StringComparison.OrdinalIgnoreCase))));
            conexao.Open();
            return conexao;
        }

        private static SqlCommand Comando(SqlConnection conexao, SqlTransaction transacao, string sql, params object[] valores)
        {
            var comando = new SqlCommand(sql, conexao, transacao);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            return comando;
        }

        private static void Executar(SqlConnection conexao, SqlTransaction transacao, string sql, params object[] valores) => Comando(conexao, transacao, sql, valores).ExecuteNonQuery();
        private static object Escalar(SqlConnection conexao, SqlTransaction transacao, string sql, params object[] valores) => Comando(conexao, transacao, sql, valores).ExecuteScalar();
        private static string Texto(object valor) => valor is DBNull ? null : Convert.ToString(valor);
        private static int Inteiro(object valor) => valor is DBNull ? 0 : Convert.ToInt32(valor);
        private static decimal Decimal(object valor) => valor is DBNull ? 0m : Convert.ToDecimal(valor);
    }

    // The messages' types, as the counter's client sends them (values in decimal).
    public class Autorizacao
    {
        public Convenio Convenio { get; set; }
        public long Numero { get; set; }
        public int NumCartaoPV { get; set; }
        public int NumVendedorPv { get; set; }
        public int CodCliPV { get; set; }
        public int NumConvenio { get; set; }
        public int NumCupom { get; set; }
        public int CodPBM { get; set; }
        public long NumTransInter { get; set; }
        public string Status { get; set; }
        public int PDV { get; set; }
        public byte TipoCartao { get; set; }
        public string NumCartao { get; set; }
        public DateTime DataReceita { get; set; }
        public DateTime Data { get; set; }
        public int Crm { get; set; }
        public string UfCrm { get; set; }
        public int NumTrans { get; set; }
        public string NSU { get; set; }
        public string NomePac { get; set; }
        public decimal SaldoPac { get; set; }
        public string Mensagem { get; set; }
        public object Aux { get; set; }
        public string Cupom { get; set; }
        public string CodConvenio { get; set; }
        public ProdAutorizacao[] Produtos { get; set; }
        public bool Autorizada { get; set; }
        public byte TipoPrescritor { get; set; }
        public string Receita { get; set; }
        public string Gerente { get; set; }
        public string UsrAprovou { get; set; }
        public string NumChave { get; set; }
        public DadosEntrega Entrega { get; set; }
        public DadosDevolucao Devolucao { get; set; }
        public DadosFechamento[] Fechamento { get; set; }
    }

    public class ProdAutorizacao
    {
        public string Codigo { get; set; }
        public string Ean { get; set; }
        public string Descricao { get; set; }
        public int Quantidade { get; set; }
        public decimal QuantAut { get; set; }
        public decimal QuantPresc { get; set; }
        public decimal ValorBase { get; set; }
        public decimal ValorSubs { get; set; }
        public decimal ValorLiq { get; set; }
        public decimal PrecoFP { get; set; }
        public decimal PMaximo { get; set; }
        public string Mensagem { get; set; }
        public string Lote { get; set; }
        public decimal Total { get; set; }
        public decimal Desconto { get; set; }
        public string UN { get; set; }
        public int QuantEmb { get; set; }
        public int QuantTotal { get; set; }
        public bool Controlado { get; set; }
        public int CodVendedor { get; set; }
        public int TipoPreco { get; set; }
        public decimal PrecoCad { get; set; }
        public int CodPrecificacao { get; set; }
    }

    public class Convenio
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public byte Tipo { get; set; }
        public byte ExigeAut { get; set; }
        public int TipoPrc { get; set; }
        public string Senha { get; set; }
    }

    public class DadosEntrega
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public string Contato { get; set; }
        public string Telefone { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Cidade { get; set; }
        public int CodFormaPagto { get; set; }
        public decimal TaxaEntrega { get; set; }
        public decimal TrocoP { get; set; }
    }

    public class DadosDevolucao
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        public bool IsDevolucao { get; set; }
    }

    public class DadosFechamento
    {
        public int CodLoja { get; set; }
        public long NumPrevenda { get; set; }
        public int CodFormaPagto { get; set; }
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }

    public class AutorizacaoDevolucao
    {
        public int CodEmpresa { get; set; }
        public long NumPrevendaOriginal { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        public DateTime DataDevolucao { get; set; }
        public bool Concluida { get; set; }
    }

    public class ProdAutorizacaoDevolucao
    {
        public int CodEmpresa { get; set; }
        public long NumPrevendaOriginal { get; set; }
        public long NumPrevendaDevolucao { get; set; }
        public long CodigoProduto { get; set; }
        public int QuantidadeOriginal { get; set; }
        public int QuantidadeDevolvida { get; set; }
    }
}
