/*
 * Keeps the table CAIXA..AssociacaoBandeiraSitefFp, which maps a card-brand code plus a
 * payment-type code to a payment-method code of the system. InserirAssociacao replaces the table's
 * content: it deletes every row, then sends one batch of INSERT statements built from the list.
 * GetAssociacaoBandeiraSitefFps reads every row back into new objects. FormaPagto.GetCodigoFormPag
 * looks up the same table by brand code and payment type.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using DalviZa.Db;

namespace NFCe.Classes.Cupom
{
    public class AssociacaoBandeiraSitefFp
    {
        public int CodFormPagamentoSistema { get; set; }

        public string CodBandeiraSitef { get; set; }

        public string TipoPagamento { get; set; }

        /// <summary>
        /// The DELETE has no WHERE clause, so it removes every row; it is called only from
        /// InserirAssociacao, just before the table is refilled.
        /// </summary>
        private static void DeletarAssociacao() => new DbHelper().ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM CAIXA..AssociacaoBandeiraSitefFp;"), eTipoReplicacao.NonUpdatable, null, true);

        public static void InserirAssociacao(List<AssociacaoBandeiraSitefFp> associacoesBandeiraSitefFp)
        {
            // An empty list skips both the delete and the inserts, so the existing mapping stays
            // as it was; passing no items cannot be used to clear the table.
            if (associacoesBandeiraSitefFp.Count > 0)
            {
                DeletarAssociacao();

                StringBuilder stb = new StringBuilder();

                foreach (AssociacaoBandeiraSitefFp item in associacoesBandeiraSitefFp)
                {
                    // Single quotes are doubled so each value stays inside its SQL literal. For
                    // example, "0'1" is written as '0''1'. A null code makes the ?. chain yield
                    // null, which string.Format writes as nothing, so the column receives ''.
                    stb.AppendLine(string.Format("INSERT INTO [CAIXA]..[AssociacaoBandeiraSitefFp] ([CodFormPagamentoSistema]," +
                                                                                                     "[CodBandeiraSitef]," +
                                                                                                     "[TipoPagamento]) " +
                                                                                          "VALUES ({0}," +
                                                                                                   "'{1}'," +
                                                                                                   "'{2}');",
                                                 item.CodFormPagamentoSistema,
                                                 item.CodBandeiraSitef?.Replace("'", "''"),
                                                 item.TipoPagamento?.Replace("'", "''")));
                }

                if (stb.Length > 0)
                {
                    // All the INSERT lines, one per list item, go to the database as a single
                    // command.
                    new DbHelper().ExecuteNonQuery(DbHelper.CriarComando(stb.ToString()), eTipoReplicacao.NonUpdatable, null, true);
                }
            }
        }

        public static List<AssociacaoBandeiraSitefFp> GetAssociacaoBandeiraSitefFps()
        {
            // The reader is disposed when this method leaves the using block.
            List<AssociacaoBandeiraSitefFp> lstRes = new List<AssociacaoBandeiraSitefFp>();

            using (IDataReader reader = new DbHelper().GetDataReader(DbHelper.CriarComando("SELECT [CodFormPagamentoSistema],[CodBandeiraSitef],[TipoPagamento] FROM [CAIXA]..AssociacaoBandeiraSitefFp"), false))
            {
                while (reader.Read())
                {
                    // A DBNull in either string column becomes an empty string, because
                    // DBNull.ToString returns "".
                    lstRes.Add(new AssociacaoBandeiraSitefFp()
                    {
                        CodBandeiraSitef = reader["CodBandeiraSitef"].ToString(),
                        CodFormPagamentoSistema = reader["CodFormPagamentoSistema"].ToInt32(),
                        TipoPagamento = reader["TipoPagamento"].ToString()
                    });
                }
            }

            // With no rows in the table the result is an empty list, not null.
            return lstRes;
        }
    }
}
