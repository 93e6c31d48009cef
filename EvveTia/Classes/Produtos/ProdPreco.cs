using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Preços do produto por loja (DETNEW..ProdPreco). PrecoPromocao vale para PPromMultiplo unidades
    /// (preço unitário = PrecoPromocao / PPromMultiplo), como a SQL das telas o calcula.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class ProdPreco : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodEmpresa { get; set; }
        public int CodZonaPreco { get; set; }
        public float PrecoCusto { get; set; }
        public float PrecoFabrica { get; set; }
        public float PrecoMaximo { get; set; }
        public float PrecoVenda { get; set; }
        public float PrecoVenda2 { get; set; }
        public float PrecoVenda3 { get; set; }
        public float PrecoVenda4 { get; set; }
        public float PrecoPromocao { get; set; }
        public int PPromMultiplo { get; set; }
        public DateTime? DataInicioPromocao { get; set; }
        public DateTime? DataValPromocao { get; set; }
        public float PercDesconto { get; set; }
        /// <summary>
        /// Preço mínimo de venda praticado no balcão (0: sem limite).
        /// </summary>
        public float PrecoDelimitador { get; set; }

        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }

        private static List<ProdPreco> Listar(string where, params object[] nomesValores)
        {
            return ListT<ProdPreco>(ProdutoSql.Comando("SELECT ProdPreco.*, Produto.DescricaoProduto FROM DETNEW..ProdPreco INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdPreco.CodProduto " + where + " ORDER BY Produto.DescricaoProduto", nomesValores));
        }

        public static ProdPreco Buscar(long codProduto, int codEmpresa)
        {
            return Listar("WHERE ProdPreco.CodProduto = @CodProduto AND ProdPreco.CodEmpresa = @CodEmpresa", "@CodProduto", codProduto, "@CodEmpresa", codEmpresa).FirstOrDefault();
        }

        public static List<ProdPreco> Buscar(int codEmpresa)
        {
            return Listar("WHERE ProdPreco.CodEmpresa = @CodEmpresa", "@CodEmpresa", codEmpresa);
        }

        /// <summary>
        /// Preços da loja dos produtos do grupo de preço.
        /// </summary>
        public static List<ProdPreco> GetItensGrupoPreco(int codEmpresa, int codGrupoPreco)
        {
            return Listar("WHERE ProdPreco.CodEmpresa = @CodEmpresa AND Produto.CodGrupoPreco = @CodGrupoPreco", "@CodEmpresa", codEmpresa, "@CodGrupoPreco", codGrupoPreco);
        }

        public static List<ProdPreco> GetItenGrupoPreco(int codEmpresa, int codGrupoPreco)
        {
            return GetItensGrupoPreco(codEmpresa, codGrupoPreco);
        }

        /// <summary>
        /// Grava os preços das linhas alteradas da grade (colunas CodProduto e as de preço presentes)
        /// em todas as lojas do produto, ou só na loja da coluna CodEmpresa quando a grade a traz.
        /// </summary>
        public static void GravarAlteracaoPrecos(List<DataRowView> linhas, bool replicar)
        {
            foreach (DataRowView linha in linhas)
            {
                int codEmpresa = linha.Row.Table.Columns.Contains("CodEmpresa") ? Convert.ToInt32(linha["CodEmpresa"]) : 0;
                GravarLinha(linha, codEmpresa, 0, replicar);
            }
        }

        /// <summary>
        /// Grava os preços e margens das linhas na loja informada, ou nas lojas da zona de preço
        /// informada, ou em todas quando as duas são 0. Os preços de promoção da lista (grupos de preço
        /// da nota) são gravados em seguida.
        /// </summary>
        public static void GravarAlteracaoPrecosMargens(List<DataRowView> linhas, List<ProdPreco> promocoes, string login, int codZona = 0, bool replicar = true, int codEmpresa = 0)
        {
            foreach (DataRowView linha in linhas)
                GravarLinha(linha, codEmpresa, codZona, replicar);
            foreach (ProdPreco promocao in promocoes)
                Executar(ProdutoSql.Comando("UPDATE DETNEW..ProdPreco SET PrecoPromocao = @PrecoPromocao, DataValPromocao = @DataValPromocao WHERE CodProduto = @CodProduto AND CodEmpresa = @CodEmpresa",
                    "@PrecoPromocao", promocao.PrecoPromocao, "@DataValPromocao", promocao.DataValPromocao, "@CodProduto", promocao.CodProduto, "@CodEmpresa", promocao.CodEmpresa), replicar);
        }

        private static readonly string[] ColunasPreco = { "PrecoFabrica", "PrecoCusto", "PrecoVenda", "PrecoMaximo", "PrecoVenda2", "PrecoVenda3", "PrecoVenda4", "PrecoPromocao", "DataValPromocao" };

        private static void GravarLinha(DataRowView linha, int codEmpresa, int codZona, bool replicar)
        {
            List<object> nomesValores = new List<object> { "@CodProduto", Convert.ToInt64(linha["CodProduto"]), "@CodEmpresa", codEmpresa, "@CodZona", codZona };
            List<string> sets = new List<string>();
            foreach (string coluna in ColunasPreco.Where(c => linha.Row.Table.Columns.Contains(c)))
            {
                sets.Add(coluna + " = @" + coluna);
                nomesValores.Add("@" + coluna);
                nomesValores.Add(linha[coluna] == DBNull.Value || coluna == "DataValPromocao" ? linha[coluna] : Convert.ToSingle(linha[coluna]));
            }
            if (sets.Count == 0) return;
            Executar(ProdutoSql.Comando("UPDATE DETNEW..ProdPreco SET " + string.Join(", ", sets) + " WHERE CodProduto = @CodProduto AND (@CodEmpresa = 0 OR CodEmpresa = @CodEmpresa) AND (@CodZona = 0 OR CodZonaPreco = @CodZona)", nomesValores.ToArray()), replicar);
        }

        private static void Executar(System.Data.SqlClient.SqlCommand comando, bool replicar)
        {
            if (replicar) DAL.ExecuteNonQuery(comando);
            else DAL.ExecuteNonQuerySR(comando);
        }

        /// <summary>
        /// Percentual de comissão do vendedor sobre o preço na loja.
        /// </summary>
        public float PerCom { get; set; }
    }
}
