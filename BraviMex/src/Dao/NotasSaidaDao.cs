/*
 * Reads and writes the outgoing invoices stored in SNGPC..NotasSaida, one store at a time, through
 * a single static DbHelper that every method shares. Gravar picks or reuses an Id and replaces the
 * row inside one transaction. Buscar and ObterNotasSaida read rows back, joined to DETNEW..Pessoa
 * for the counterpart's name and document. BuscarInfoNotaChave looks in the register by access key
 * first; on a miss, it builds a note with Id 0 plus its batch items from the finished invoice
 * records in DETNEW. Values are put into the SQL text by concatenation, and only the access key
 * has its quotes doubled.
 */
using DalviZa.Db;
using BraviMex.Models;
using BraviMex.Models.Enuns;
using System;
using System.Collections.Generic;
using System.Data;

namespace BraviMex.Dao
{
    /// <summary>
    /// Same pattern as NotasDao, for outgoing invoices in SNGPC..NotasSaida.
    /// </summary>
    public class NotasSaidaDao
    {
        /// <summary>
        /// The field is public and static, so code outside this class can reach the same DbHelper
        /// instance that every method here uses.
        /// </summary>
        public static DbHelper db = new DbHelper();

        /// <summary>
        /// Delete-then-insert save; new Ids are Max(Id_Not)+1 over every store. Returns the Id,
        /// which is also set on notaSaida.
        /// </summary>
        public static int Gravar(int Loja, NotaModel notaSaida)
        {
            // The delete and the insert run in one transaction, so a failed insert keeps the old row.
            string excluir = "";
            // The Id alone decides between replace and insert. A positive Id keeps that Id; if no
            // row exists yet, the delete removes nothing and the insert still adds the row. An Id
            // of 0 or less asks the server for the next number. For example, with Ids 3 and 9
            // stored under any stores, a new note gets 10.
            if (notaSaida.Id > 0)
                excluir = "DELETE FROM SNGPC..NotasSaida where Loja_Not =" + Loja + " AND Id_Not =" + notaSaida.Id + ";";
            else
                notaSaida.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT  Coalesce(Max(Id_Not),0)+1 from SNGPC..NotasSaida ")));

            // DATEFORMAT DMY must match the dd/MM/yyyy literal, or day and month swap.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;" + excluir + "SET DATEFORMAT DMY;INSERT INTO SNGPC..NotasSaida(Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,Data_Not,TipoOper_Not,Chave_Not) Values(" + Loja + ",'" + notaSaida.Id + "'," + notaSaida.Numero + "," + notaSaida.CodForn + ",'" + notaSaida.Data.ToString("dd/MM/yyyy") + "'," + notaSaida.TipoOper + ",'" + (notaSaida.Chave ?? "").Replace("'", "''") + "');COMMIT TRAN;"));

            // By this point notaSaida.Id already holds the value the insert used, so the returned
            // Id and the caller's object agree.
            return notaSaida.Id;
        }

        /// <summary>
        /// Deletes only the row for this store and Id. A pair with no matching row deletes nothing
        /// and raises no error.
        /// </summary>
        public static void Excluir(int Loja, int id)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..NotasSaida where Loja_Not =" + Loja + " AND Id_Not =" + id));
        }

        /// <summary>
        /// Never returns null; a miss yields a blank NotaModel. The join to Pessoa hides notes
        /// whose customer record is gone.
        /// </summary>
        public NotaModel Buscar(int Loja, int Id)
        {
            NotaModel nota = new NotaModel();
            // The Pessoa join supplies Nome and CPF, which go into NomeForn and CNPJForn. Columns
            // are read by position, so the SELECT order must match the GetValue indexes below.
            IDataReader read = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;Select Id_Not,Numero_Not,Fornecedor_Not,Pessoa.Nome,Pessoa.CPF,Data_Not,TipoOper_Not,Chave_Not from SNGPC..NotasSaida inner join DETNEW..Pessoa on CodPessoa = Fornecedor_not  where Loja_Not = " + Loja + " AND Id_Not = " + Id));
            // The cast to DataTableReader is needed to reach HasRows; it throws
            // InvalidCastException if DbHelper returns any other reader type.
            if (((DataTableReader)read).HasRows)
            {
                // Only the first row is read; if more than one row matches, the rest are ignored.
                read.Read();
                nota = new NotaModel();
                nota.Id = Convert.ToInt32(read.GetValue(0));
                // Numero is read with Convert.ToInt32 here but with Convert.ToInt64 in
                // BuscarInfoNotaChave, so a note number beyond the Int32 range throws only in this
                // method.
                nota.Numero = Convert.ToInt32(read.GetValue(1));
                nota.CodForn = Convert.ToInt32(read.GetValue(2));
                nota.NomeForn = Convert.ToString(read.GetValue(3));
                nota.CNPJForn = Convert.ToString(read.GetValue(4));
                // GetDateTime needs a non-null Data_Not; a null value throws instead of giving a
                // default date.
                nota.Data = read.GetDateTime(5);
                nota.TipoOper = Convert.ToInt32(read.GetValue(6));
                nota.Chave = Convert.ToString(read.GetValue(7));
            }
            return nota;
        }

        public DataTable ObterNotasSaida(int Loja)
        {
            // Lists every note for the store, newest Data_Not first. Style 3 formats the date as
            // dd/mm/yy, so 5 March 2024 shows as 05/03/24. Notes whose Fornecedor_Not has no
            // Pessoa row are left out by the inner join.
            return db.GetDataTable(DbHelper.CriarComando("select Id_Not,Numero_Not,convert(varchar,Data_Not,3) as Data,Pessoa.nome from SNGPC..NotasSaida  inner join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not  WHERE Loja_Not =" + Loja + " order by Data_Not desc"));
        }

        /// <summary>
        /// Register first, then the store's finished outgoing invoices by key; null when both are
        /// empty.
        /// </summary>
        public static Tuple<NotaModel, List<InfoMovimentacoesModel>> BuscarInfoNotaChave(int codEmpresa, string Chave)
        {
            NotaModel nota;

            // Store and key filter the register. A null Chave becomes an empty key, so notes saved
            // without a key can match that search.
            IDataReader read = db.GetDataReader(DbHelper.CriarComando(string.Format(@"SELECT Id_Not, 
                                                             Numero_Not,
                                                             Data_Not as Data,
                                                             Fornecedor_Not,
                                                             Pessoa.nome ,
                                                             TipoOper_Not,
                                                             Chave_Not
                                                     FROM SNGPC..NotasSaida
                                                     inner join DETNEW..Pessoa on Pessoa.CodPessoa = Fornecedor_Not
                                                     WHERE Loja_Not = {0}
                                                     AND Chave_Not = '{1}'", codEmpresa, (Chave ?? "").Replace("'", "''"))));
            if (((DataTableReader)read).HasRows)
            {
                // Only the first matching row becomes the note. The items come from
                // InfoMovimentacoesDao.ObterNotasSaida, looked up by the register Id, not from
                // this query.
                read.Read();
                nota = new NotaModel();
                nota.Id = Convert.ToInt32(read.GetValue(0));
                nota.Numero = Convert.ToInt64(read.GetValue(1));
                nota.Data = read.GetDateTime(2);
                nota.CodForn = Convert.ToInt32(read.GetValue(3));
                nota.NomeForn = Convert.ToString(read.GetValue(4));
                nota.TipoOper = Convert.ToInt32(read.GetValue(5));
                nota.Chave = Convert.ToString(read.GetValue(6));

                // ObterNotasSaida takes the note Id first and the store second, which is the
                // reverse of this method's parameter order.
                return Tuple.Create(nota, InfoMovimentacoesDao.ObterNotasSaida(nota.Id, codEmpresa));
            }
            else
            {
                // Only nature-of-operation codes 1 and 11 are read: 11 becomes type 2, anything
                // else (here 1) type 3. Status 'F' and MedControlado <> 'N' filter as for incoming
                // notes.
                IDataReader readNotasEntrada = db.GetDataReader(DbHelper.CriarComando(string.Format(@"SELECT NfSaidaCab.CodEmpresa,
                                                                                    NfSaidaCab.CodPessoa,
                                                                                    COALESCE((SELECT TOP(1) Nome FROM DETNEW..PESSOA WHERE CODPESSOA = NfSaidaCab.CodPessoa), 'FORNECEDOR EXCLUIDO REVISE O CADASTRO') AS NomeFornecedor,
                                                                                    NfSaidaCab.NumNF,
                                                                                    CASE WHEN CodNatOper = 11 THEN 2 ELSE 3 END as TipoNF,
                                                                                    DataEmissao,
                                                                                    NfSaidaCab.ChaveNfe,
                                                                                    NfSaidaItens.CodProduto,
                                                                                    NfSaidaItens.CodBarra,
                                                                                    DescricaoProduto,
                                                                                    NumLote,
                                                                                    cast(QuantLote as bigint) as QuantLote,
                                                                                    Quantidade,
                                                                                    CodProdAnvisa
                                                                             FROM DETNEW..NfSaidaCab
                                                                             INNER JOIN DETNEW..NFSaidaItens ON NfSaidaCab.CodEmpresa = NfSaidaItens.CodEmpresa
                                                                             AND NfSaidaCab.ChaveNfe = NfSaidaItens.ChaveNfe
                                                                             AND NfSaidaCab.NumNF = NfSaidaItens.NumNF
                                                                             AND NfSaidaCab.NumLanc = NfSaidaItens.NumLanc 
                                                                             INNER JOIN DETNEW..NfSaidaProdLotes ON NfSaidaProdLotes.CodEmpresa = NfSaidaCab.CodEmpresa
                                                                             AND NfSaidaProdLotes.ChaveNfe = NfSaidaCab.ChaveNfe
                                                                             AND NfSaidaProdLotes.NumNF = NfSaidaCab.NumNF
                                                                             AND NfSaidaProdLotes.NumLanc = NfSaidaCab.NumLanc
                                                                             AND NfSaidaProdLotes.CodProduto = NfSaidaItens.CodProduto
                                                                             AND NfSaidaProdLotes.SeqItem = NfSaidaItens.SeqItem
                                                                             INNER JOIN DETNEW..Produto on Produto.CodProduto = NfSaidaItens.CodProduto
                                                                             WHERE NfSaidaCab.ChaveNFE = '{0}'
                                                                             AND Produto.MedControlado <> 'N'
                                                                             AND NfSaidaCab.CodEmpresa = {1}
                                                                             AND NFSaidaCab.Status = 'F'
                                                                             AND CodNatOper in (1,11)", (Chave ?? "").Replace("'", "''"), codEmpresa)));
                // This second query uses the same key and store. If it also has no rows, the
                // method returns null, so callers must check for null before reading Item1.
                if (((DataTableReader)readNotasEntrada).HasRows)
                {
                    nota = new NotaModel();
                    // Gets one InfoMovimentacoesModel per batch row. An item delivered in two
                    // batches therefore appears twice, each entry with its own lot and quantity.
                    List<InfoMovimentacoesModel> lstInfo = new List<InfoMovimentacoesModel>();

                    // Every row repeats the header fields. Each pass overwrites them, so the
                    // returned note holds the values from the last row read.
                    while (readNotasEntrada.Read())
                    {
                        // Id 0 marks a note not yet registered; header fields repeat on every
                        // batch row.
                        nota.Id = 0;
                        // Column 4 is the TipoNF computed in SQL. CodNatOper 11 gives 2, and
                        // CodNatOper 1, the only other code the query lets through, gives 3.
                        nota.TipoOper = Convert.ToInt32(readNotasEntrada.GetValue(4));
                        nota.CodForn = Convert.ToInt32(readNotasEntrada.GetValue(1));
                        nota.NomeForn = Convert.ToString(readNotasEntrada.GetValue(2));
                        nota.Numero = Convert.ToInt64(readNotasEntrada.GetValue(3));
                        nota.Data = readNotasEntrada.GetDateTime(5);
                        // Chave is taken from the invoice row, not from the Chave argument.
                        nota.Chave = Convert.ToString(readNotasEntrada.GetValue(6));

                        // DataMov uses the invoice's issue date as dd/MM/yyyy, while the incoming
                        // fallback in NotasDao stamps the current date. Quantidade is column 11,
                        // QuantLote cast to bigint, rather than the item's Quantidade in column
                        // 12. CodBarra in column 8 is selected but never read.
                        InfoMovimentacoesModel info = new InfoMovimentacoesModel
                        {
                            TipoMov = TipoMov.NotaSaida,
                            DataMov = nota.Data.ToString("dd/MM/yyyy"),
                            CodProduto = readNotasEntrada.GetValue(7).ToString(),
                            NomeProduto = readNotasEntrada.GetValue(9).ToString(),
                            Lote = readNotasEntrada.GetValue(10).ToString(),
                            Quantidade = readNotasEntrada.GetValue(11).ToString(),
                            NumRegistroMs = readNotasEntrada.GetValue(13).ToString()
                        };

                        lstInfo.Add(info);
                    }

                    // Pairs the note, still with Id 0, with every batch item from the invoice
                    // records. Saving that note through Gravar would assign it a new Id.
                    return Tuple.Create(nota, lstInfo);
                }

                // Reached only when neither the register nor the finished invoice records have a
                // row for this key and store.
                return null;
            }
        }
    }
}
