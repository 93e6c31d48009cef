using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Estoque por produto, loja e lote (DETNEW..ProdEstoque). Sem controle de lote o estoque fica no
    /// lote "0"; a quantidade do produto na loja é a soma dos lotes. As consultas com acessoADM leem o
    /// banco do servidor central.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdEstoque : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public string Lote { get; set; } = LoteSemControle;
        public int Quantidade { get; set; }
        public int QuantLocFisica { get; set; }
        public int QuantEstVenc { get; set; }
        public DateTime? DataValidade { get; set; }
        /// <summary>Razão social da loja, que a lista de estoque das lojas da pré-venda mostra.</summary>
        [Coluna(NAO_MAPEADA = true)]
        public string NomeEmpresa { get; set; }

        internal const string LoteSemControle = "0";

        private const string SqlSoma = "SELECT ProdEstoque.CodEmpresa, ProdEstoque.CodProduto, SUM(ProdEstoque.Quantidade) AS Quantidade, SUM(COALESCE(ProdEstoque.QuantLocFisica, 0)) AS QuantLocFisica, SUM(COALESCE(ProdEstoque.QuantEstVenc, 0)) AS QuantEstVenc FROM DETNEW..ProdEstoque ";
        private const string SqlAgrupa = " GROUP BY ProdEstoque.CodEmpresa, ProdEstoque.CodProduto ORDER BY ProdEstoque.CodEmpresa";

        private static List<ProdEstoque> Listar(bool servidor, string sql, params object[] nomesValores)
        {
            SqlCommand comando = ProdutoSql.Comando(sql, nomesValores);
            return servidor ? ListaServ(comando) : ListT<ProdEstoque>(comando);
        }

        private static List<ProdEstoque> ListaServ(SqlCommand comando)
        {
            DataTable tabela = DAL.GetDataTableServ(comando);
            return tabela.Rows.Cast<DataRow>().Select(linha => new ProdEstoque
            {
                CodEmpresa = Convert.ToInt32(linha["CodEmpresa"]),
                CodProduto = Convert.ToInt64(linha["CodProduto"]),
                Quantidade = Convert.ToInt32(linha["Quantidade"]),
                QuantLocFisica = Convert.ToInt32(linha["QuantLocFisica"]),
                QuantEstVenc = Convert.ToInt32(linha["QuantEstVenc"]),
                NomeEmpresa = Geral.EmpresaNf.GetFindEmpresa(Convert.ToInt32(linha["CodEmpresa"]))?.RazaoSocial
            }).ToList();
        }

        /// <summary>
        /// Estoque do produto na loja (soma dos lotes); quantidade 0 quando não há registro.
        /// </summary>
        public static ProdEstoque Buscar(long codProduto, int codEmpresa, bool acessoADM)
        {
            return Listar(acessoADM, SqlSoma + "WHERE ProdEstoque.CodProduto = @CodProduto AND ProdEstoque.CodEmpresa = @CodEmpresa" + SqlAgrupa, "@CodProduto", codProduto, "@CodEmpresa", codEmpresa).FirstOrDefault()
                ?? new ProdEstoque { CodProduto = codProduto, CodEmpresa = codEmpresa };
        }

        /// <summary>
        /// Estoque do lote do produto na loja.
        /// </summary>
        public static ProdEstoque Buscar(long codProduto, int codEmpresa, bool acessoADM, string lote)
        {
            return Listar(acessoADM, SqlSoma + "WHERE ProdEstoque.CodProduto = @CodProduto AND ProdEstoque.CodEmpresa = @CodEmpresa AND ProdEstoque.Lote = @Lote" + SqlAgrupa, "@CodProduto", codProduto, "@CodEmpresa", codEmpresa, "@Lote", lote ?? LoteSemControle).FirstOrDefault()
                ?? new ProdEstoque { CodProduto = codProduto, CodEmpresa = codEmpresa, Lote = lote };
        }

        public static ProdEstoque Buscar(long codProduto, int codEmpresa)
        {
            return Buscar(codProduto, codEmpresa, false);
        }

        /// <summary>
        /// Estoque do produto em cada loja.
        /// </summary>
        public static List<ProdEstoque> Buscar(long codProduto, bool acessoADM)
        {
            return Listar(acessoADM, SqlSoma + "WHERE ProdEstoque.CodProduto = @CodProduto" + SqlAgrupa, "@CodProduto", codProduto);
        }

        /// <summary>
        /// Estoque do produto em cada loja, no banco do servidor central.
        /// </summary>
        public static List<ProdEstoque> BuscarServ(long codProduto)
        {
            return Buscar(codProduto, true);
        }

        public static List<ProdEstoque> BuscarLotes(long codProduto, int codEmpresa, bool acessoADM)
        {
            SqlCommand comando = ProdutoSql.Comando("SELECT * FROM DETNEW..ProdEstoque WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa ORDER BY DataValidade, Lote", "@CodProduto", codProduto, "@CodEmpresa", codEmpresa);
            return acessoADM ? ListaServLotes(comando) : ListT<ProdEstoque>(comando);
        }

        private static List<ProdEstoque> ListaServLotes(SqlCommand comando)
        {
            return DAL.GetDataTableServ(comando).Rows.Cast<DataRow>().Select(linha => new ProdEstoque
            {
                CodEmpresa = Convert.ToInt32(linha["CodEmpresa"]),
                CodProduto = Convert.ToInt64(linha["CodProduto"]),
                Lote = Convert.ToString(linha["Lote"]),
                Quantidade = Convert.ToInt32(linha["Quantidade"]),
                DataValidade = linha["DataValidade"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(linha["DataValidade"])
            }).ToList();
        }

        /// <summary>
        /// Quantidade do produto na loja; do lote informado quando ele não é vazio.
        /// </summary>
        public static int Estoque(long codProduto, int codEmpresa, string lote)
        {
            return string.IsNullOrEmpty(lote) ? Buscar(codProduto, codEmpresa, false).Quantidade : Buscar(codProduto, codEmpresa, false, lote).Quantidade;
        }

        public static bool ValidarLote(long codProduto, int codEmpresa, string lote)
        {
            return Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COUNT(*) FROM DETNEW..ProdEstoque WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND Lote = @Lote", "@CodProduto", codProduto, "@CodEmpresa", codEmpresa, "@Lote", lote ?? string.Empty))) > 0;
        }

        /// <summary>
        /// Soma a quantidade (negativa baixa) ao estoque do produto na loja, criando o registro do lote
        /// quando ainda não existe; o comando é replicado para a loja.
        /// </summary>
        public static void AlterarQuant(long codProduto, int codEmpresa, int quantidade)
        {
            AlterarQuant(codProduto, codEmpresa, quantidade, LoteSemControle);
        }

        /// <summary>
        /// Como AlterarQuant, no lote informado (vazio: lote "0").
        /// </summary>
        public static void AlterarQuant(long codProduto, int codEmpresa, int quantidade, string lote)
        {
            foreach (SqlCommand comando in ComandosSomar(codProduto, codEmpresa, quantidade, string.IsNullOrEmpty(lote) ? LoteSemControle : lote))
                DAL.ExecuteNonQuery(codEmpresa, comando);
        }

        /// <summary>
        /// Como AlterarQuant, com o comando replicado para todas as lojas.
        /// </summary>
        public static void AlterarQuantAll(long codProduto, int codEmpresa, int quantidade)
        {
            foreach (SqlCommand comando in ComandosSomar(codProduto, codEmpresa, quantidade, LoteSemControle))
                DAL.ExecuteNonQueryAll(codEmpresa, comando);
        }

        private static IEnumerable<SqlCommand> ComandosSomar(long codProduto, int codEmpresa, int quantidade, string lote)
        {
            object[] chave = { "@CodProduto", codProduto, "@CodEmpresa", codEmpresa, "@Lote", lote, "@Quantidade", quantidade };
            yield return ProdutoSql.Comando("INSERT INTO DETNEW..ProdEstoque (CodProduto, CodEmpresa, Lote, Quantidade, QuantLocFisica) SELECT @CodProduto, @CodEmpresa, @Lote, 0, 0 WHERE NOT EXISTS (SELECT 1 FROM DETNEW..ProdEstoque WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND Lote = @Lote)", chave);
            yield return ProdutoSql.Comando("UPDATE DETNEW..ProdEstoque SET Quantidade = Quantidade + @Quantidade WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND Lote = @Lote", chave);
        }

        /// <summary>
        /// Grava a quantidade do lote (vazio: lote "0") do produto na loja, substituindo a anterior.
        /// </summary>
        public static void UpdateQuant(long codProduto, int codEmpresa, int quantidade, string lote)
        {
            lote = string.IsNullOrEmpty(lote) ? LoteSemControle : lote;
            List<SqlCommand> comandos = ComandosSomar(codProduto, codEmpresa, 0, lote).ToList();
            comandos[1] = ProdutoSql.Comando("UPDATE DETNEW..ProdEstoque SET Quantidade = @Quantidade WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa AND Lote = @Lote", "@CodProduto", codProduto, "@CodEmpresa", codEmpresa, "@Lote", lote, "@Quantidade", quantidade);
            foreach (SqlCommand comando in comandos)
                DAL.ExecuteNonQuery(codEmpresa, comando);
        }

        /// <summary>
        /// Estoque do produto em cada distribuidora (DETNEW..ProdEstoqueDistribuidor no servidor
        /// central), com o nome da distribuidora.
        /// </summary>
        public static DataTable BuscarDistribuidorServ(long codProduto)
        {
            return DAL.GetDataTableServ(ProdutoSql.Comando("SELECT Distribuidores.Nome AS Distribuidora, ProdEstoqueDistribuidor.Quantidade, ProdEstoqueDistribuidor.DataAtualizacao FROM DETNEW..ProdEstoqueDistribuidor " +
                "INNER JOIN DETNEW..Distribuidores ON Distribuidores.Codigo = ProdEstoqueDistribuidor.Distribuidor WHERE ProdEstoqueDistribuidor.CodProduto = @CodProduto ORDER BY Distribuidores.Nome", "@CodProduto", codProduto));
        }
    }
}
