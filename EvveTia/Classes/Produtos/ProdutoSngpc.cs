using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Cadastro de um produto controlado no SNGPC: DETNEW..ProdSngpc com o registro no Ministério da
    /// Saúde (Produto.NumRegistroMS). Gravar marca o produto como controlado; Excluir só o retira do
    /// controle quando não há estoque no livro (SNGPC..Prod_Estoque).
    /// </summary>
    public class ProdutoSngpc
    {
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string Ms { get; set; }
        public int Un { get; set; }
        public int ClasseTer { get; set; }
        public string Lista { get; set; }
        public int TipoRec { get; set; }
        public string CodDCB { get; set; }

        private static ProdutoSngpc Ler(string sql, string codigo)
        {
            long cod;
            if (!long.TryParse(codigo, out cod)) return new ProdutoSngpc();
            System.Data.DataTable tabela = DAL.GetDataTable(ProdutoSql.Comando(sql, "@CodProduto", cod));
            if (tabela.Rows.Count == 0) return new ProdutoSngpc();
            System.Data.DataRow linha = tabela.Rows[0];
            Func<string, int> inteiro = c => linha[c] == DBNull.Value ? 0 : Convert.ToInt32(linha[c]);
            return new ProdutoSngpc
            {
                Codigo = Convert.ToString(linha["CodProduto"]), Descricao = Convert.ToString(linha["DescricaoProduto"]), Ms = Convert.ToString(linha["NumRegistroMS"]),
                Un = inteiro("Un"), ClasseTer = inteiro("ClasseTer"), Lista = Convert.ToString(linha["Lista"]), TipoRec = inteiro("TipoRec"), CodDCB = Convert.ToString(linha["CodDCB"])
            };
        }

        /// <summary>
        /// O produto já cadastrado no SNGPC; Codigo nulo quando não está.
        /// </summary>
        public static ProdutoSngpc GetById(string codigo)
        {
            return Ler("SELECT Produto.CodProduto, Produto.DescricaoProduto, Produto.NumRegistroMS, ProdSngpc.Un, ProdSngpc.ClasseTer, ProdSngpc.Lista, ProdSngpc.TipoRec, ProdSngpc.CodDCB FROM DETNEW..ProdSngpc INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdSngpc.CodProduto WHERE ProdSngpc.CodProduto = @CodProduto", codigo);
        }

        /// <summary>
        /// O produto do cadastro geral, com os dados SNGPC que já tiver.
        /// </summary>
        public static ProdutoSngpc GetByIdTBProduto(string codigo)
        {
            return Ler("SELECT Produto.CodProduto, Produto.DescricaoProduto, Produto.NumRegistroMS, ProdSngpc.Un, ProdSngpc.ClasseTer, ProdSngpc.Lista, ProdSngpc.TipoRec, ProdSngpc.CodDCB FROM DETNEW..Produto LEFT JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Produto.CodProduto WHERE Produto.CodProduto = @CodProduto", codigo);
        }

        public static void Gravar(ProdutoSngpc produto)
        {
            long cod = Convert.ToInt64(produto.Codigo);
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdSngpc WHERE CodProduto = @CodProduto", "@CodProduto", cod));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO DETNEW..ProdSngpc (CodProduto, Un, ClasseTer, Lista, TipoRec, CodDCB) VALUES (@CodProduto, @Un, @ClasseTer, @Lista, @TipoRec, @CodDCB)",
                "@CodProduto", cod, "@Un", produto.Un, "@ClasseTer", produto.ClasseTer, "@Lista", produto.Lista, "@TipoRec", produto.TipoRec, "@CodDCB", produto.CodDCB));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..Produto SET NumRegistroMS = @Ms, MedControlado = 'S' WHERE CodProduto = @CodProduto", "@Ms", produto.Ms, "@CodProduto", cod));
        }

        /// <summary>
        /// Retira o produto do controle e devolve 0; com estoque no livro não retira e devolve esse estoque.
        /// </summary>
        public static int Excluir(ProdutoSngpc produto)
        {
            long cod = Convert.ToInt64(produto.Codigo);
            int estoque = Convert.ToInt32(DAL.ExecuteScalar(ProdutoSql.Comando("SELECT COALESCE(SUM(Quantidade_Est), 0) FROM SNGPC..Prod_Estoque WHERE CodProd_Est = @CodProduto", "@CodProduto", cod)));
            if (estoque > 0) return estoque;
            DAL.ExecuteNonQuery(ProdutoSql.Comando("DELETE FROM DETNEW..ProdSngpc WHERE CodProduto = @CodProduto", "@CodProduto", cod));
            DAL.ExecuteNonQuery(ProdutoSql.Comando("UPDATE DETNEW..Produto SET MedControlado = 'N' WHERE CodProduto = @CodProduto", "@CodProduto", cod));
            return 0;
        }

        /// <summary>
        /// O produto controlado já tem o cadastro SNGPC.
        /// </summary>
        public static bool ProdSngpcValidar(string codigo)
        {
            return GetById(codigo).Codigo != null;
        }
    }
}
