/*
 * Loads the movements of one SNGPC note for a store and turns each row into a display model. Two
 * public entry points fix the movement type, Entrada or NotaSaida, and both call Obter. Obter runs
 * one parameterized query and reads its rows in order. The two entry points take their arguments
 * in different orders.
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
    /// Display rows of the movements that an entry note (type 1) or an exit note (type 4) of the
    /// SNGPC register holds.
    /// </summary>
    public static class InfoMovimentacoesDao
    {
        /// <summary>
        /// Every call in this class uses this one shared helper.
        /// </summary>
        static DbHelper db = new DbHelper();

        public static List<InfoMovimentacoesModel> ObterNotaEntradaId(int codEmpresa, int idNota)
        {
            return Obter(codEmpresa, TipoMov.Entrada, idNota);
        }

        public static List<InfoMovimentacoesModel> ObterNotasSaida(int idNota, int codEmpresa)
        {
            return Obter(codEmpresa, TipoMov.NotaSaida, idNota);
        }

        static List<InfoMovimentacoesModel> Obter(int codEmpresa, TipoMov tipo, int idNota)
        {
            // The LEFT JOIN keeps movements whose product code has no product row. Their
            // description then reads as DBNull, which Convert.ToString turns into an empty string.
            IDbCommand cmd = DbHelper.CriarComando("SELECT CodProd_Mov, DescricaoProduto, Lote_Mov, Quantidade_Mov, NumDocumento_Mov, Data_Mov, AConfirm_Mov, Id_Mov, NumRegistroMs_Mov FROM SNGPC..Movimentacoes LEFT JOIN DETNEW..Produto ON CodProduto = CodProd_Mov WHERE Loja_Mov = @loja AND Tipo_Mov = @tipo AND NumDocumento_Mov = @doc");
            cmd.Parameters.Add(new SqlParameter("@loja", codEmpresa));
            cmd.Parameters.Add(new SqlParameter("@tipo", (int)tipo));
            cmd.Parameters.Add(new SqlParameter("@doc", idNota));
            List<InfoMovimentacoesModel> lista = new List<InfoMovimentacoesModel>();
            IDataReader d = db.GetDataReader(cmd);
            // Values are read by column position, so the order of the SELECT list must match these
            // indexes. The date is formatted as dd/MM/yyyy, for example 2024-03-05 becomes
            // "05/03/2024".
            while (d.Read())
                lista.Add(new InfoMovimentacoesModel(Convert.ToString(d.GetValue(0)), Convert.ToString(d.GetValue(1)), Convert.ToString(d.GetValue(2)), Convert.ToString(d.GetValue(3)), Convert.ToString(d.GetValue(4)), tipo, Convert.ToDateTime(d.GetValue(5)).ToString("dd/MM/yyyy"), "", Convert.ToInt32(d.GetValue(6)), Convert.ToInt32(d.GetValue(7)), Convert.ToString(d.GetValue(8))));
            d.Close();
            return lista;
        }
    }
}
