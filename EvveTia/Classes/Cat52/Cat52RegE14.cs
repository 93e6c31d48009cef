/*
 * Holds one E14 fiscal coupon record from the Cat52 files and saves lists of them into
 * CAIXA..Cat52RegE14. SetGravarRegistros handles each record in turn. It first deletes any stored
 * row with the same manufacturer number and COO, then inserts the record, so importing a coupon
 * again replaces it instead of adding a duplicate. The delete and the insert are sent as two
 * separate commands.
 */
using System;
using System.Collections.Generic;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace EvveTia.Classes.Cat52
{
    /// <summary>
    /// Registro E14 (cupom fiscal) dos arquivos Cat52 da impressora fiscal, gravado em CAIXA..Cat52RegE14.
    /// </summary>
    public class Cat52RegE14
    {
        public string NumFabricante { get; set; }
        public string Modelo { get; set; }
        public string NumeroUsuario { get; set; }
        public string CCF { get; set; }
        public string COO { get; set; }
        public decimal ValorBruto { get; set; }
        public decimal Desconto { get; set; }
        public string TipoDesconto { get; set; }
        public decimal Acrescimo { get; set; }
        public string TipoAcrescimo { get; set; }
        public decimal ValorLiquido { get; set; }
        public string Cancelado { get; set; }
        public decimal CanceladoAcrescimo { get; set; }
        public string OrdemDescontoAcrescimo { get; set; }

        /// <summary>
        /// Grava os registros; um cupom (impressora e COO) já importado é substituído.
        /// </summary>
        public static void SetGravarRegistros(List<Cat52RegE14> registros)
        {
            foreach (Cat52RegE14 r in registros)
            {
                // COO arrives as text but is written as an integer, so "000123" is stored as 123
                // and a null COO as 0. Non-numeric text throws FormatException, which stops the
                // loop with the earlier records already written.
                int coo = Convert.ToInt32(r.COO);
                // The replacement key is only the manufacturer number and the COO. If one list
                // holds two records with the same pair, only the last one remains.
                DAL.ExecuteNonQuerySR(ProdutoSql.Comando("DELETE FROM CAIXA..Cat52RegE14 WHERE NumeroFabricante = @NumeroFabricante AND COO = @COO", "@NumeroFabricante", r.NumFabricante, "@COO", coo));
                // The NumeroFabricante column receives the NumFabricante property. The same
                // converted coo is used here as in the delete, so the row inserted is the one a
                // later import will match.
                DAL.ExecuteNonQuerySR(ProdutoSql.Comando("INSERT INTO CAIXA..Cat52RegE14 (NumeroFabricante, Modelo, NumeroUsuario, CCF, COO, ValorBruto, Desconto, TipoDesconto, Acrescimo, TipoAcrescimo, ValorLiquido, Cancelado, CanceladoAcrescimo, OrdemDescontoAcrescimo) " +
                    "VALUES (@NumeroFabricante, @Modelo, @NumeroUsuario, @CCF, @COO, @ValorBruto, @Desconto, @TipoDesconto, @Acrescimo, @TipoAcrescimo, @ValorLiquido, @Cancelado, @CanceladoAcrescimo, @OrdemDescontoAcrescimo)",
                    "@NumeroFabricante", r.NumFabricante, "@Modelo", r.Modelo, "@NumeroUsuario", r.NumeroUsuario, "@CCF", r.CCF, "@COO", coo,
                    "@ValorBruto", r.ValorBruto, "@Desconto", r.Desconto, "@TipoDesconto", r.TipoDesconto, "@Acrescimo", r.Acrescimo, "@TipoAcrescimo", r.TipoAcrescimo,
                    "@ValorLiquido", r.ValorLiquido, "@Cancelado", r.Cancelado, "@CanceladoAcrescimo", r.CanceladoAcrescimo, "@OrdemDescontoAcrescimo", r.OrdemDescontoAcrescimo));
            }
        }
    }
}
