using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Grupo de metas de venda (DETNEW..GrupoMeta): uma linha por precificação do grupo, com o
    /// agrupador, o tipo de meta e as metas G1 e G2.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class GrupoMeta : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodGrupoMeta { get; set; }
        public string Descricao { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPrecificacao { get; set; }
        public string Agrupador { get; set; }
        public string Tipo { get; set; }
        public float MetaG1 { get; set; }
        public float MetaG2 { get; set; }

        /// <summary>
        /// Os grupos (código e descrição).
        /// </summary>
        public static List<GrupoMeta> Listar()
        {
            return ListT<GrupoMeta>(CommandSql.Select("SELECT CodGrupoMeta, MAX(Descricao) AS Descricao FROM DETNEW..GrupoMeta GROUP BY CodGrupoMeta ORDER BY CodGrupoMeta"));
        }

        /// <summary>
        /// As precificações do grupo com o agrupador, o tipo e as metas dele.
        /// </summary>
        public static List<ProdPrecificacao> BuscarDetalhes(int codGrupoMeta)
        {
            return ListT<ProdPrecificacao>(ProdutoSql.Comando("SELECT ProdPrecificacao.CodPrecificacao, ProdPrecificacao.DescricaoPrecificacao, GrupoMeta.Agrupador, GrupoMeta.Tipo, GrupoMeta.MetaG1, GrupoMeta.MetaG2 FROM DETNEW..GrupoMeta INNER JOIN DETNEW..ProdPrecificacao ON ProdPrecificacao.CodPrecificacao = GrupoMeta.CodPrecificacao WHERE GrupoMeta.CodGrupoMeta = @Cod ORDER BY ProdPrecificacao.DescricaoPrecificacao", "@Cod", codGrupoMeta));
        }

        /// <summary>
        /// Os tipos de meta do grupo.
        /// </summary>
        public static List<string> BuscarTipos(int codGrupoMeta)
        {
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT DISTINCT Tipo FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = @Cod AND Tipo IS NOT NULL ORDER BY Tipo", "@Cod", codGrupoMeta))
                .Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r[0])).ToList();
        }

        public static int ProxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodGrupoMeta), 0) + 1 FROM DETNEW..GrupoMeta")));
        }

        /// <summary>
        /// Grava as linhas do grupo, substituindo as que ele tinha, num só lote e numa transação: se uma
        /// linha falha, o grupo fica como estava.
        /// </summary>
        public static void Gravar(List<GrupoMeta> linhas)
        {
            const string linha = "DELETE FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = @CodGrupoMeta{0} AND CodPrecificacao = @CodPrecificacao{0};"
                + "INSERT INTO DETNEW..GrupoMeta (CodGrupoMeta, Descricao, CodPrecificacao, Agrupador, Tipo, MetaG1, MetaG2) VALUES (@CodGrupoMeta{0}, @Descricao{0}, @CodPrecificacao{0}, @Agrupador{0}, @Tipo{0}, @MetaG1{0}, @MetaG2{0});";
            DAL.ExecuteNonQuery(ProdutoSql.Comando("SET XACT_ABORT ON;BEGIN TRAN;"
                + string.Concat(linhas.Select((l, i) => "DELETE FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = @CodGrupoMeta" + i + ";"))
                + string.Concat(linhas.Select((l, i) => string.Format(linha, i))) + "COMMIT TRAN;",
                linhas.SelectMany((l, i) => new object[] { "@CodGrupoMeta" + i, l.CodGrupoMeta, "@Descricao" + i, l.Descricao, "@CodPrecificacao" + i, l.CodPrecificacao,
                    "@Agrupador" + i, l.Agrupador, "@Tipo" + i, l.Tipo, "@MetaG1" + i, l.MetaG1, "@MetaG2" + i, l.MetaG2 }).ToArray()));
        }

        public static void Excluir(GrupoMeta grupo)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..GrupoMeta WHERE CodGrupoMeta = @Cod", "@Cod", grupo.CodGrupoMeta));
        }
    }
}
