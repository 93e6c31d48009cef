using System;
using System.Collections.Generic;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Gestao
{
    /// <summary>
    /// Metas de venda de cada vendedor (DETNEW..MetaVenda) por grupo e tipo de meta, com as metas G1 e
    /// G2, a comissão e, quando lançadas por período, o mês e o ano.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class MetaVenda : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodMetaVenda { get; set; }
        public int CodVendedor { get; set; }
        public int CodEmpresa { get; set; }
        public int CodGrupoMeta { get; set; }
        public string Tipo { get; set; }
        public float MetaG1 { get; set; }
        public float MetaG2 { get; set; }
        public float ValorComissao { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }

        public static List<MetaVenda> Buscar(int codVendedor)
        {
            return ListT<MetaVenda>(ProdutoSql.Comando("SELECT * FROM DETNEW..MetaVenda WHERE CodVendedor = @CodVendedor ORDER BY Ano, Mes, Tipo", "@CodVendedor", codVendedor));
        }

        /// <summary>
        /// Grava as metas do vendedor, substituindo as que ele tinha.
        /// </summary>
        public static void Gravar(List<MetaVenda> metas)
        {
            foreach (MetaVenda meta in metas)
            {
                if (meta.CodMetaVenda == 0) meta.CodMetaVenda = ProxCodigo();
                ProdutoSql.Salvar(meta);
            }
        }

        /// <summary>
        /// Inclui (0: com o próximo código) ou altera (1) a meta.
        /// </summary>
        public static void Gravar(MetaVenda meta, int tipoPersistencia)
        {
            if (tipoPersistencia == 0) meta.CodMetaVenda = ProxCodigo();
            ProdutoSql.Salvar(meta);
        }

        /// <summary>
        /// Apaga as metas do vendedor.
        /// </summary>
        public static void Excluir(int codVendedor)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..MetaVenda WHERE CodVendedor = @CodVendedor", "@CodVendedor", codVendedor));
        }

        public static void Excluir(MetaVenda meta)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..MetaVenda WHERE CodMetaVenda = @Cod", "@Cod", meta.CodMetaVenda));
        }

        private static long ProxCodigo()
        {
            return Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(CodMetaVenda), 0) + 1 FROM DETNEW..MetaVenda")));
        }
    }
}
