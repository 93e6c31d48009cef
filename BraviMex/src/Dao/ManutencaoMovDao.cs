/*
 * Supports movement maintenance for one store. ObterMovPeriodo reads the movements with
 * AConfirm_Mov = 0 in a date range and folds consecutive rows into one ManutencaoMov per type,
 * document and date. Each of these groups holds its product lines. AlteracaoMovEst rewrites edited
 * lines in place. For each line it first gives the old values back to stock through
 * MovimentacoesDao, then updates the row, then takes the new values out of stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DalviZa.Db;
using BraviMex.Models;
using BraviMex.Models.Enuns;

namespace BraviMex.Dao
{
    /// <summary>
    /// Movement maintenance (Balcao UcManutencaoMov): the confirmed movements of a period grouped by
    /// document, and the change of their lots and quantities with the lot stock kept in step.
    /// </summary>
    public static class ManutencaoMovDao
    {
        static DbHelper db = new DbHelper();

        public static List<ManutencaoMov> ObterMovPeriodo(int loja, DateTime dataInicial, DateTime dataFinal)
        {
            IDbCommand cmd = DbHelper.CriarComando("SELECT Tipo_Mov, NumDocumento_Mov, Data_Mov, CodProd_Mov, DescricaoProduto, Lote_Mov, Quantidade_Mov, NumRegistroMs_Mov FROM SNGPC..Movimentacoes LEFT JOIN DETNEW..Produto ON CodProduto = CodProd_Mov WHERE Loja_Mov = @loja AND AConfirm_Mov = 0 AND Data_Mov >= @ini AND Data_Mov < @fim ORDER BY Data_Mov, Tipo_Mov, NumDocumento_Mov");
            cmd.Parameters.Add(new SqlParameter("@loja", loja));
            cmd.Parameters.Add(new SqlParameter("@ini", dataInicial.Date));
            // The end bound is exclusive and set to midnight after dataFinal, so the whole final
            // day is included. For example, a dataFinal of the 10th at 15:30 becomes "< the 11th
            // at 00:00".
            cmd.Parameters.Add(new SqlParameter("@fim", dataFinal.Date.AddDays(1)));
            List<ManutencaoMov> lista = new List<ManutencaoMov>();
            ManutencaoMov atual = null;
            IDataReader d = db.GetDataReader(cmd);
            while (d.Read())
            {
                int tipo = Convert.ToInt32(d.GetValue(0));
                string numDoc = Convert.ToString(d.GetValue(1));
                DateTime data = Convert.ToDateTime(d.GetValue(2));
                // Grouping only compares with the previous group, so it depends on the ORDER BY
                // keeping rows with equal date, type and document next to each other. The date is
                // compared with its time part, so two different times give two separate groups.
                if (atual == null || atual.TipoOper != tipo || atual.NumeroDocumento != numDoc || atual.Data != data)
                {
                    // The label is the enum member name of the numeric type.
                    atual = new ManutencaoMov(((TipoMov)tipo).ToString(), numDoc, data, tipo);
                    lista.Add(atual);
                }
                atual.AddMovProd(new ManutencaoMovProd { CodProduto = Convert.ToInt64(d.GetValue(3)), DescricaoProduto = Convert.ToString(d.GetValue(4)), Lote = Convert.ToString(d.GetValue(5)), Quantidade = Convert.ToInt32(d.GetValue(6)), NumRegistroMs = Convert.ToString(d.GetValue(7)) });
            }
            d.Close();
            return lista;
        }

        /// <summary>
        /// produtosAnteriores is the copy of the lines taken before the edit, in the same order as
        /// mov.Produtos: each line's old stock is given back, the movement row is rewritten and the
        /// new values leave the stock again.
        /// </summary>
        public static void AlteracaoMovEst(ManutencaoMov mov, List<ManutencaoMovProd> produtosAnteriores, int loja)
        {
            // A null copy means there is nothing to compare against, so neither the stock nor the
            // rows change.
            if (produtosAnteriores == null) return;
            MovimentacoesDao movDao = new MovimentacoesDao();
            // Lines are paired by index. Lines beyond the shorter of the two lists are ignored.
            for (int i = 0; i < produtosAnteriores.Count && i < mov.Produtos.Count; i++)
            {
                ManutencaoMovProd anterior = produtosAnteriores[i];
                ManutencaoMovProd novo = mov.Produtos[i];
                // The old stock must be given back before the row changes, because the row is
                // found by its old lot. After that, the new values leave the stock.
                movDao.VoltarEstoque(loja, Modelo(mov, anterior));
                // The WHERE clause matches on the previous product code and lot. This lets the
                // update still find the row when the lot itself is being changed.
                IDbCommand cmd = DbHelper.CriarComando("UPDATE SNGPC..Movimentacoes SET Lote_Mov = @lote, Quantidade_Mov = @quant, NumRegistroMs_Mov = @ms WHERE Loja_Mov = @loja AND Tipo_Mov = @tipo AND NumDocumento_Mov = @doc AND CodProd_Mov = @cod AND Lote_Mov = @loteAnt");
                cmd.Parameters.Add(new SqlParameter("@lote", novo.Lote ?? ""));
                cmd.Parameters.Add(new SqlParameter("@quant", novo.Quantidade));
                cmd.Parameters.Add(new SqlParameter("@ms", novo.NumRegistroMs ?? ""));
                cmd.Parameters.Add(new SqlParameter("@loja", loja));
                cmd.Parameters.Add(new SqlParameter("@tipo", mov.TipoOper));
                cmd.Parameters.Add(new SqlParameter("@doc", mov.NumeroDocumento));
                cmd.Parameters.Add(new SqlParameter("@cod", anterior.CodProduto));
                // Null lots are stored and matched as empty strings, the same way as in the SET
                // clause.
                cmd.Parameters.Add(new SqlParameter("@loteAnt", anterior.Lote ?? ""));
                db.ExecuteNonQuery(cmd, eTipoReplicacao.eTRNull, null, true);
                movDao.AtualizarEstoque(loja, Modelo(mov, novo));
            }
        }

        /// <summary>
        /// Builds the stock model by combining the header fields of the movement with the values of
        /// one line. The product code is converted to a string.
        /// </summary>
        static MovimentacoesModel Modelo(ManutencaoMov mov, ManutencaoMovProd prod)
        {
            return new MovimentacoesModel { Tipo = mov.TipoOper, Data = mov.Data, NumDocumento = mov.NumeroDocumento, CodProduto = prod.CodProduto.ToString(), Lote = prod.Lote, Quantidade = prod.Quantidade, NumRegistroMs = prod.NumRegistroMs };
        }
    }
}
