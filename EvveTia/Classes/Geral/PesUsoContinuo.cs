using System;
using System.Collections.Generic;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Produto de uso contínuo de um cliente (DETNEW..PesUsoContinuo), com a última compra.
    /// </summary>
    [DataBase(NOME = "DETNEW..")]
    public class PesUsoContinuo : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public int CodPessoa { get; set; }
        [Coluna(CHAVE_PRIMARIA = true)]
        public long CodProduto { get; set; }
        [Coluna(NAO_MAPEADA = true)]
        public string DescricaoProduto { get; set; }
        public int QtdUltCompra { get; set; }
        public DateTime DataUltCompra { get; set; }
        public int CodEmpresa { get; set; }
        public long NumUltPrevenda { get; set; }
        /// <summary>Caixas por mês que o cliente usa.</summary>
        public int QtdCxMes { get; set; }

        /// <summary>Os produtos de uso contínuo do cliente, com a descrição.</summary>
        public static List<PesUsoContinuo> Buscar(int codPessoa)
        {
            return ListT<PesUsoContinuo>(ProdutoSql.Comando("SELECT u.*, p.DescricaoProduto FROM DETNEW..PesUsoContinuo u LEFT JOIN DETNEW..Produto p ON p.CodProduto = u.CodProduto WHERE u.CodPessoa = @CodPessoa ORDER BY p.DescricaoProduto", "@CodPessoa", codPessoa));
        }

        /// <summary>Grava o produto do cliente, no lugar do que já havia para ele.</summary>
        public static void Gravar(PesUsoContinuo uso)
        {
            ProdutoSql.Salvar(uso);
        }

        /// <summary>
        /// Liga à pré-venda gravada os produtos do cliente que a confirmação do uso contínuo deixou
        /// sem pré-venda (NumUltPrevenda 0) nesta loja.
        /// </summary>
        public static void SetarNumPrevenda(int codEmpresa, int codPessoa, long numPrevenda)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..PesUsoContinuo SET NumUltPrevenda = @NumPrevenda WHERE CodPessoa = @CodPessoa AND CodEmpresa = @CodEmpresa AND NumUltPrevenda = 0",
                "@NumPrevenda", numPrevenda, "@CodPessoa", codPessoa, "@CodEmpresa", codEmpresa));
        }

        /// <summary>Tira o produto do uso contínuo do cliente.</summary>
        public static void Excluir(int codPessoa, long codProduto)
        {
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..PesUsoContinuo WHERE CodPessoa = @CodPessoa AND CodProduto = @CodProduto", "@CodPessoa", codPessoa, "@CodProduto", codProduto));
        }
        /// <summary>
        /// Os produtos de uso contínuo cuja próxima compra cai entre as datas (inclusive): a última
        /// compra mais os dias que a quantidade comprada dura (30 dias por caixa do mês). Em clientes,
        /// uma linha por cliente: código, nome, telefone, última compra, próxima compra, a última
        /// pré-venda, o vendedor (0) e a pré-venda a refaturar.
        /// </summary>
        public static System.Data.DataTable BuscarLista(DateTime dataIni, DateTime dataFim, out System.Data.DataTable clientes)
        {
            System.Data.DataTable usos = DAL.GetDataTable(ProdutoSql.Comando("SELECT u.CodPessoa, u.CodProduto, p.DescricaoProduto, u.QtdUltCompra, u.DataUltCompra, u.NumUltPrevenda, u.QtdCxMes, pe.Nome, pe.TelCelular AS Telefone " +
                "FROM DETNEW..PesUsoContinuo u LEFT JOIN DETNEW..Produto p ON p.CodProduto = u.CodProduto LEFT JOIN DETNEW..Pessoa pe ON pe.CodPessoa = u.CodPessoa WHERE u.QtdCxMes > 0 ORDER BY pe.Nome, p.DescricaoProduto"));
            System.Data.DataTable itens = new System.Data.DataTable();
            foreach (string coluna in new[] { "CodProduto", "DescricaoProduto", "DataProxCompra", "QtdUltCompra", "CodPessoa" }) itens.Columns.Add(coluna, coluna.StartsWith("Data") ? typeof(DateTime) : coluna == "DescricaoProduto" ? typeof(string) : typeof(long));
            clientes = new System.Data.DataTable();
            foreach (string coluna in new[] { "CodPessoa", "Nome", "Telefone", "DataUltCompra", "DataProxCompra", "NumUltPrevenda", "CodVendedor", "CodPreVenda" }) clientes.Columns.Add(coluna, coluna.StartsWith("Data") ? typeof(DateTime) : coluna == "Nome" || coluna == "Telefone" ? typeof(string) : typeof(long));
            foreach (System.Data.DataRow uso in usos.Rows)
            {
                DateTime ultima = Convert.ToDateTime(uso["DataUltCompra"]);
                DateTime proxima = ultima.AddDays(Convert.ToInt32(uso["QtdUltCompra"]) * 30 / Convert.ToInt32(uso["QtdCxMes"]));
                if (proxima.Date < dataIni.Date || proxima.Date > dataFim.Date) continue;
                itens.Rows.Add(uso["CodProduto"], uso["DescricaoProduto"], proxima, uso["QtdUltCompra"], uso["CodPessoa"]);
                System.Data.DataRow cliente = clientes.Select("CodPessoa = " + uso["CodPessoa"]).FirstOrDefault();
                if (cliente == null)
                    clientes.Rows.Add(uso["CodPessoa"], uso["Nome"], uso["Telefone"], ultima, proxima, uso["NumUltPrevenda"], 0, uso["NumUltPrevenda"]);
                else if (proxima < (DateTime)cliente["DataProxCompra"])
                    cliente["DataProxCompra"] = proxima;
            }
            itens.AcceptChanges();
            clientes.AcceptChanges();
            return itens;
        }
    }
}
