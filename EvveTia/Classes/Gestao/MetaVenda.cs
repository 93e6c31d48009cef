using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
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

        /// <summary>Metas de um vendedor no mês: de medicamentos (MED) e perfumaria (PERF), cada uma em G1 e G2.</summary>
        public class Meta
        {
            public int CodVendedor { get; set; }
            public string NomeVendedor { get; set; }
            public double TotalMeta { get; set; }
            public double MetaMed { get; set; }
            public double MetaG1Med { get; set; }
            public double MetaG2Med { get; set; }
            public double MetaPerf { get; set; }
            public double MetaG1Perf { get; set; }
            public double MetaG2Perf { get; set; }
        }

        /// <summary>Vendas de um vendedor num dia do mês, pelos grupos da meta dele.</summary>
        public class Venda
        {
            public int CodVendedor { get; set; }
            public string NomeVendedor { get; set; }
            public int Dia { get; set; }
            public string NomeDia { get; set; }
            public double TotalVendas { get; set; }
            public double TotalMed { get; set; }
            public double TotalMedG1 { get; set; }
            public double TotalMedG2 { get; set; }
            public double TotalPerf { get; set; }
            public double TotalPerfG1 { get; set; }
            public double TotalPerfG2 { get; set; }
        }

        private const string SomaMetas = "CAST(SUM(CASE WHEN MetaVenda.Tipo = 'MED' THEN MetaVenda.MetaG1 ELSE 0 END) AS decimal(15,2)) AS MetaG1Med, CAST(SUM(CASE WHEN MetaVenda.Tipo = 'MED' THEN MetaVenda.MetaG2 ELSE 0 END) AS decimal(15,2)) AS MetaG2Med, " +
            "CAST(SUM(CASE WHEN MetaVenda.Tipo = 'PERF' THEN MetaVenda.MetaG1 ELSE 0 END) AS decimal(15,2)) AS MetaG1Perf, CAST(SUM(CASE WHEN MetaVenda.Tipo = 'PERF' THEN MetaVenda.MetaG2 ELSE 0 END) AS decimal(15,2)) AS MetaG2Perf, " +
            "CAST(SUM(CASE WHEN MetaVenda.Tipo = 'MED' THEN MetaVenda.MetaG1 + MetaVenda.MetaG2 ELSE 0 END) AS decimal(15,2)) AS MetaMed, CAST(SUM(CASE WHEN MetaVenda.Tipo = 'PERF' THEN MetaVenda.MetaG1 + MetaVenda.MetaG2 ELSE 0 END) AS decimal(15,2)) AS MetaPerf, " +
            "CAST(SUM(MetaVenda.MetaG1 + MetaVenda.MetaG2) AS decimal(15,2)) AS TotalMeta";

        /// <summary>
        /// Vendas finalizadas da loja no mês (CAIXA..CupomFiscal), cada uma no grupo (G1/G2) e tipo
        /// (MED/PERF) que a meta do vendedor dá à precificação do produto; codVendedor vazio: todos.
        /// </summary>
        private static SqlCommand Vendas(string colunas, string fim, int codEmpresa, int mes, int ano, string codVendedor)
        {
            string vendedor = string.IsNullOrEmpty(codVendedor) ? "" : " AND cf.NroVendedor_cf = @CodVendedor";
            SqlCommand comando = ProdutoSql.Comando("SELECT " + colunas + " FROM CAIXA..CupomFiscal cf LEFT JOIN DETNEW..Vendedor v ON v.CodVendedor = cf.NroVendedor_cf " +
                "LEFT JOIN DETNEW..GrupoMeta gm ON gm.CodGrupoMeta = v.CodGrupoMeta AND gm.CodPrecificacao = cf.CodPrecificacao_cf " +
                "WHERE cf.CodEmpresa_cf = @CodEmpresa AND cf.Status_cf IN ('F', 'N') AND MONTH(cf.DataHora_cf) = @Mes AND YEAR(cf.DataHora_cf) = @Ano" + vendedor + " " + fim,
                "@CodEmpresa", codEmpresa, "@Mes", mes, "@Ano", ano);
            if (vendedor.Length > 0) comando.Parameters.Add(DAL.ObjectParameter("@CodVendedor", Convert.ToInt32(codVendedor)));
            return comando;
        }

        private static string SomaVendas(string grupo, string tipo)
        {
            return "CAST(COALESCE(SUM(CASE WHEN gm.Tipo = '" + tipo + "'" + (grupo == null ? "" : " AND gm.Agrupador = '" + grupo + "'") + " THEN cf.PrecoTotal_cf ELSE 0 END), 0) AS decimal(15,2))";
        }

        private static SqlCommand Metas(string colunas, string fim, int codEmpresa, int mes, int ano, string codVendedor)
        {
            string vendedor = string.IsNullOrEmpty(codVendedor) ? "" : " AND MetaVenda.CodVendedor = @CodVendedor";
            SqlCommand comando = ProdutoSql.Comando("SELECT " + colunas + " FROM DETNEW..MetaVenda LEFT JOIN DETNEW..Vendedor ON Vendedor.CodVendedor = MetaVenda.CodVendedor " +
                "WHERE MetaVenda.CodEmpresa = @CodEmpresa AND MetaVenda.Mes = @Mes AND MetaVenda.Ano = @Ano" + vendedor + " " + fim, "@CodEmpresa", codEmpresa, "@Mes", mes, "@Ano", ano);
            if (vendedor.Length > 0) comando.Parameters.Add(DAL.ObjectParameter("@CodVendedor", Convert.ToInt32(codVendedor)));
            return comando;
        }

        /// <summary>As metas do mês, uma linha por vendedor com o nome dele.</summary>
        public static IDataReader BuscarMetaVenda(int codEmpresa, int mes, int ano, string codVendedor)
        {
            return DAL.GetDataReader(Metas("MetaVenda.CodVendedor, MAX(Vendedor.NomeVendedor) AS NomeVendedor, " + SomaMetas, "GROUP BY MetaVenda.CodVendedor ORDER BY MAX(Vendedor.NomeVendedor)", codEmpresa, mes, ano, codVendedor));
        }

        public static List<Meta> Buscar(int codEmpresa, int mes, int ano, string codVendedor)
        {
            return ListT<Meta>(Metas("MetaVenda.CodVendedor, MAX(Vendedor.NomeVendedor) AS NomeVendedor, " + SomaMetas, "GROUP BY MetaVenda.CodVendedor ORDER BY MetaVenda.CodVendedor", codEmpresa, mes, ano, codVendedor));
        }

        /// <summary>As metas da loja no mês somadas; nenhuma linha quando o mês não tem meta.</summary>
        public static IDataReader BuscarMetas(int codEmpresa, int mes, int ano)
        {
            return DAL.GetDataReader(Metas(SomaMetas, "HAVING COUNT(*) > 0", codEmpresa, mes, ano, ""));
        }

        /// <summary>As vendas do mês somadas por grupo (G1MED, G2MED, G1PERF, G2PERF) e no total, nessa ordem.</summary>
        public static IDataReader BuscarVendas(int codEmpresa, int mes, int ano, string codVendedor)
        {
            return DAL.GetDataReader(Vendas(SomaVendas("G1", "MED") + " AS G1MED, " + SomaVendas("G2", "MED") + " AS G2MED, " + SomaVendas("G1", "PERF") + " AS G1PERF, " +
                SomaVendas("G2", "PERF") + " AS G2PERF, CAST(COALESCE(SUM(cf.PrecoTotal_cf), 0) AS decimal(15,2)) AS TotalVendas", "", codEmpresa, mes, ano, codVendedor));
        }

        /// <summary>As vendas de cada vendedor em cada dia do mês (até ultimoDia), com o nome do dia.</summary>
        public static List<Venda> BuscarVendas(int codEmpresa, int mes, int ano, int ultimoDia, string codVendedor)
        {
            List<Venda> vendas = ListT<Venda>(Vendas("cf.NroVendedor_cf AS CodVendedor, MAX(v.NomeVendedor) AS NomeVendedor, DAY(cf.DataHora_cf) AS Dia, " +
                "CAST(COALESCE(SUM(cf.PrecoTotal_cf), 0) AS decimal(15,2)) AS TotalVendas, " + SomaVendas(null, "MED") + " AS TotalMed, " + SomaVendas("G1", "MED") + " AS TotalMedG1, " + SomaVendas("G2", "MED") + " AS TotalMedG2, " +
                SomaVendas(null, "PERF") + " AS TotalPerf, " + SomaVendas("G1", "PERF") + " AS TotalPerfG1, " + SomaVendas("G2", "PERF") + " AS TotalPerfG2",
                "GROUP BY cf.NroVendedor_cf, DAY(cf.DataHora_cf)", codEmpresa, mes, ano, codVendedor));
            vendas.RemoveAll(v => v.Dia > ultimoDia);
            var dias = new System.Globalization.CultureInfo("pt-BR").DateTimeFormat;
            vendas.ForEach(v => v.NomeDia = dias.GetDayName(new DateTime(ano, mes, v.Dia).DayOfWeek).ToUpper());
            return vendas;
        }

        /// <summary>O total vendido por vendedor no mês.</summary>
        public static IDataReader BuscarVendaVendedor(int codEmpresa, int mes, int ano)
        {
            return DAL.GetDataReader(Vendas("MAX(v.NomeVendedor) AS nomevendedor, CAST(SUM(cf.PrecoTotal_cf) AS decimal(15,2)) AS Vendas", "GROUP BY cf.NroVendedor_cf ORDER BY 2 DESC", codEmpresa, mes, ano, ""));
        }

        /// <summary>A margem bruta (%) das vendas do mês por precificação, sobre o custo do produto na loja.</summary>
        public static IDataReader BuscarMB(int codEmpresa, int mes, int ano)
        {
            return DAL.GetDataReader(ProdutoSql.Comando("SELECT pp.DescricaoPrecificacao, CAST(CASE WHEN SUM(cf.PrecoTotal_cf) = 0 THEN 0 ELSE (SUM(cf.PrecoTotal_cf) - SUM(cf.Quantidade_cf * COALESCE(pr.PrecoCusto, 0))) / SUM(cf.PrecoTotal_cf) * 100 END AS decimal(15,2)) AS MB " +
                "FROM CAIXA..CupomFiscal cf INNER JOIN DETNEW..ProdPrecificacao pp ON pp.CodPrecificacao = cf.CodPrecificacao_cf LEFT JOIN DETNEW..ProdPreco pr ON pr.CodEmpresa = cf.CodEmpresa_cf AND pr.CodProduto = cf.CodProduto_cf " +
                "WHERE cf.CodEmpresa_cf = @CodEmpresa AND cf.Status_cf IN ('F', 'N') AND MONTH(cf.DataHora_cf) = @Mes AND YEAR(cf.DataHora_cf) = @Ano GROUP BY pp.DescricaoPrecificacao ORDER BY pp.DescricaoPrecificacao",
                "@CodEmpresa", codEmpresa, "@Mes", mes, "@Ano", ano));
        }
    }
}
