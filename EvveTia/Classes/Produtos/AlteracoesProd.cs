/*
 * Records each changed field of a product's registration or prices as one row in
 * HISTORICO..AlteracoesProd. RetornaClasse builds a row stamped with the current date and time and
 * status "F". RetornaValAnt sets the store and, for fields that name a ProdPreco property,
 * overwrites ValorAntigo with that store's current value, so it must run before the rows are
 * saved. Gravar, GravarListaAlteracoes and AddNewListAlt insert the rows, and Buscar reads them
 * back by period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Produtos
{
    /// <summary>
    /// Registro de cada campo alterado no cadastro e nos preços dos produtos (HISTORICO..AlteracoesProd).
    /// </summary>
    [DataBase(NOME = "HISTORICO..")]
    public class AlteracoesProd : Gerenciador
    {
        public int CodEmpresa { get; set; }
        public long CodProduto { get; set; }
        public DateTime DataAlt { get; set; }
        public string HoraAlt { get; set; }
        public string DescCampo { get; set; }
        public string ValorAntigo { get; set; }
        public string ValorNovo { get; set; }
        public string UsuarioAlt { get; set; }
        public int NumLanc { get; set; }
        public string NumNF { get; set; }
        public string Status { get; set; }
        public int CodZona { get; set; }

        /// <summary>
        /// DataAlt and HoraAlt come from two separate reads of the clock, and CodZona stays 0.
        /// </summary>
        public static AlteracoesProd RetornaClasse(int codEmpresa, long codProduto, string descCampo, int numLanc, string numNF, string valorAntigo, string valorNovo, string usuario)
        {
            return new AlteracoesProd
            {
                CodEmpresa = codEmpresa, CodProduto = codProduto, DescCampo = descCampo, NumLanc = numLanc, NumNF = numNF, ValorAntigo = valorAntigo, ValorNovo = valorNovo,
                UsuarioAlt = usuario, DataAlt = DateTime.Now, HoraAlt = DateTime.Now.ToString("HH:mm:ss"), Status = "F"
            };
        }

        /// <summary>
        /// Põe a loja nas alterações e, nas de preço, o valor que o campo tem hoje no ProdPreco da loja como valor antigo.
        /// </summary>
        public static void RetornaValAnt(int codEmpresa, ref List<AlteracoesProd> alteracoes)
        {
            foreach (AlteracoesProd alteracao in alteracoes)
            {
                alteracao.CodEmpresa = codEmpresa;
                // The price is looked up once per alteration, even when several rows share a
                // product.
                ProdPreco preco = ProdPreco.Buscar(alteracao.CodProduto, codEmpresa);
                // DescCampo is matched against ProdPreco property names. When the name is not such
                // a property, or the store has no price row, ValorAntigo keeps whatever the caller
                // set.
                System.Reflection.PropertyInfo campo = typeof(ProdPreco).GetProperty(alteracao.DescCampo ?? string.Empty);
                if (preco == null || campo == null) continue;
                object valor = campo.GetValue(preco, null);
                // Float values get two decimals, so 12.5f becomes "12.50" with the current
                // culture's separator. Other values go through Convert.ToString, which turns null
                // into an empty string.
                alteracao.ValorAntigo = valor is float numero ? numero.ToString("0.00") : Convert.ToString(valor);
            }
        }

        public static void Gravar(AlteracoesProd alteracao)
        {
            // An unset DataAlt (MinValue) is replaced by the current time, but HoraAlt is written
            // as given.
            DAL.ExecuteNonQuery(ProdutoSql.Comando("INSERT INTO HISTORICO..AlteracoesProd (CodEmpresa, CodProduto, DataAlt, HoraAlt, DescCampo, ValorAntigo, ValorNovo, UsuarioAlt, NumLanc, NumNF, Status, CodZona) VALUES (@CodEmpresa, @CodProduto, @DataAlt, @HoraAlt, @DescCampo, @ValorAntigo, @ValorNovo, @UsuarioAlt, @NumLanc, @NumNF, @Status, @CodZona)",
                "@CodEmpresa", alteracao.CodEmpresa, "@CodProduto", alteracao.CodProduto, "@DataAlt", alteracao.DataAlt == DateTime.MinValue ? DateTime.Now : alteracao.DataAlt, "@HoraAlt", alteracao.HoraAlt,
                "@DescCampo", alteracao.DescCampo, "@ValorAntigo", alteracao.ValorAntigo, "@ValorNovo", alteracao.ValorNovo, "@UsuarioAlt", alteracao.UsuarioAlt, "@NumLanc", alteracao.NumLanc,
                "@NumNF", alteracao.NumNF, "@Status", alteracao.Status, "@CodZona", alteracao.CodZona));
        }

        public static void GravarListaAlteracoes(List<AlteracoesProd> alteracoes)
        {
            // Each row is a separate insert, so a failure midway leaves the earlier rows written.
            alteracoes.ForEach(Gravar);
        }

        public static void AddNewListAlt(List<AlteracoesProd> alteracoes)
        {
            GravarListaAlteracoes(alteracoes);
        }

        /// <summary>
        /// Alterações do produto no período (datas inclusivas).
        /// </summary>
        public static DataTable Buscar(long codProduto, DateTime dataIni, DateTime dataFim)
        {
            // A product code of 0 selects every product. The end date is moved forward one day so
            // that the whole last day is included: 1 to 31 March reads DataAlt before 1 April.
            return DAL.GetDataTable(ProdutoSql.Comando("SELECT AlteracoesProd.*, Produto.DescricaoProduto FROM HISTORICO..AlteracoesProd LEFT JOIN DETNEW..Produto ON Produto.CodProduto = AlteracoesProd.CodProduto WHERE (@CodProduto = 0 OR AlteracoesProd.CodProduto = @CodProduto) AND AlteracoesProd.DataAlt >= @DataIni AND AlteracoesProd.DataAlt < @DataFim ORDER BY AlteracoesProd.DataAlt, AlteracoesProd.HoraAlt",
                "@CodProduto", codProduto, "@DataIni", dataIni.Date, "@DataFim", dataFim.Date.AddDays(1)));
        }

        public static DataTable Buscar(DateTime dataIni, DateTime dataFim)
        {
            // Passes product 0, so alterations of every product in the period are returned.
            return Buscar(0, dataIni, dataFim);
        }
    }
}
