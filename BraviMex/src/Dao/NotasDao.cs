/*
 * Reads and writes note headers in SNGPC..Notas, keyed by store and id, and joins DETNEW..Pessoa
 * to get the supplier name. Gravar either replaces an existing row or assigns a new id when the
 * note has none. The lookups by key check the saved notes first. When nothing is saved,
 * BuscarInfoNota and BuscarChave rebuild the header and the item list from the DETNEW inbound
 * invoice tables, keeping only products whose MedControlado is not 'N'. Every method builds SQL as
 * text with single quotes doubled in string values, and all of them run it through one shared
 * static DbHelper.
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
    /// Mixes static and instance methods: Buscar, ListarSite and BuscarChave need an instance, but
    /// all of them use the same static db field.
    /// </summary>
    public class NotasDao
    {
        /// <summary>
        /// Each method builds its command with DbHelper.CriarComando and runs it through this
        /// single instance.
        /// </summary>
        private static DbHelper db = new DbHelper();

        /// <summary>
        /// Returns the stored id and writes a newly assigned id back into nota.Id, so the caller's
        /// object matches the row.
        /// </summary>
        public static int Gravar(int Loja, NotaModel nota)
        {
            // The delete and the insert run as one batch in a single transaction, so if the insert
            // fails the old row is kept.
            string excluir = "";
            // An id above zero deletes the old row before the insert. Zero or below gets a new id
            // one past the highest Id_Not of any store: 57 when the top is 56, or 1 for an empty
            // table.
            if (nota.Id > 0)
                excluir = "DELETE FROM SNGPC..Notas where Loja_Not =" + Loja + " AND Id_Not =" + nota.Id + ";";
            else
                nota.Id = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT  Coalesce(Max(Id_Not),0)+1 from SNGPC..Notas ")));

            // SET DATEFORMAT DMY makes the server read the dd/MM/yyyy text with day first, so day
            // and month are not swapped. A null Chave is stored as an empty string.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET XACT_ABORT ON;BEGIN TRAN;" + excluir + "SET DATEFORMAT DMY;INSERT INTO SNGPC..Notas(Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,Data_Not,TipoOper_Not,Chave_Not) Values(" + Loja + ",'" + nota.Id + "'," + nota.Numero + "," + nota.CodForn + ",'" + nota.Data.ToString("dd/MM/yyyy") + "'," + nota.TipoOper + ",'" + (nota.Chave ?? "").Replace("'", "''") + "');COMMIT TRAN;"));

            return nota.Id;
        }

        /// <summary>
        /// Deletes only the header row. An id with no match affects no rows.
        /// </summary>
        public static void Excluir(int Loja, long id)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando(string.Format("DELETE FROM SNGPC..Notas where Loja_Not = {0} AND Id_Not = {1}", Loja, id)));
        }

        /// <summary>
        /// Returns a new, empty NotaModel rather than null when nothing matches, so callers must
        /// check Id. The query names Notas without the SNGPC.. prefix, so it uses the connection's
        /// current database.
        /// </summary>
        public NotaModel Buscar(int Loja, int Id)
        {
            NotaModel nota = new NotaModel();
            IDataReader read = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;Select Id_Not,Numero_Not,Fornecedor_Not,Pessoa.Nome,Pessoa.CPF,Data_Not,TipoOper_Not,Chave_Not from Notas inner join DETNEW..Pessoa on CodPessoa = Fornecedor_not  where Loja_Not = " + Loja + " AND Id_Not = " + Id));
            // The cast requires GetDataReader to return a DataTableReader. HasRows guards the
            // single Read, so an empty result keeps the default model.
            if (((DataTableReader)read).HasRows)
            {
                read.Read();
                // Indexes follow the SELECT order, so column 4, Pessoa.CPF, goes into CNPJForn.
                nota = new NotaModel
                {
                    Id = Convert.ToInt32(read.GetValue(0)),
                    Numero = Convert.ToInt32(read.GetValue(1)),
                    CodForn = Convert.ToInt32(read.GetValue(2)),
                    NomeForn = Convert.ToString(read.GetValue(3)),
                    CNPJForn = Convert.ToString(read.GetValue(4)),
                    Data = read.GetDateTime(5),
                    TipoOper = Convert.ToInt32(read.GetValue(6)),
                    Chave = Convert.ToString(read.GetValue(7))
                };
            }
            return nota;
        }

        /// <summary>
        /// Returns the note with its movement list. It tries SNGPC..Notas first, then the DETNEW
        /// inbound invoices, and returns null when neither has a match.
        /// </summary>
        public static Tuple<NotaModel, List<InfoMovimentacoesModel>> BuscarInfoNota(int codEmpresa, string valor, TipoConsultaEntrada tipoConsultaEntrada)
        {
            NotaModel nota;

            // The base query filters by store only, and the branches below add the filter for the
            // lookup type. Any other enum value keeps just the store filter, and the first row
            // read is used.
            string sql = string.Format(@"SELECT Id_Not, 
                                   Numero_Not,
                                   Data_Not as Data,
                                   Fornecedor_Not,
                                   Pessoa.nome ,
                                   TipoOper_Not,
                                   Chave_Not
                           FROM SNGPC..Notas
                           inner join DETNEW..Pessoa on Pessoa.CodPessoa = Fornecedor_Not
                           WHERE Loja_Not = {0}", codEmpresa);

            if (tipoConsultaEntrada == TipoConsultaEntrada.PorChaveNota)
            {
                // A null valor becomes an empty key.
                sql += " AND Chave_not = '" + (valor ?? "").Replace("'", "''") + "'";
            }
            if (tipoConsultaEntrada == TipoConsultaEntrada.PorIdNota)
            {
                // Only notes whose stored key is an empty string match. Convert.ToInt64 throws on
                // a non-numeric valor before any query runs.
                sql += " AND Id_Not  = " + Convert.ToInt64(valor) + " AND Chave_Not = ''";
            }
            if (tipoConsultaEntrada == TipoConsultaEntrada.PorIdNotaExterno)
            {
                // Matches the id whatever the stored key is.
                sql += " AND Id_Not  = " + Convert.ToInt64(valor);
            }

            IDataReader read = db.GetDataReader(DbHelper.CriarComando(sql));

            //Pegando Nota no SNGPC
            if (((DataTableReader)read).HasRows)
            {
                // Only the first row is read.
                read.Read();
                nota = new NotaModel();
                nota.Id = Convert.ToInt32(read.GetValue(0));
                nota.Numero = Convert.ToInt64(read.GetValue(1));
                nota.Data = read.GetDateTime(2);
                nota.CodForn = Convert.ToInt32(read.GetValue(3));
                nota.NomeForn = Convert.ToString(read.GetValue(4));
                nota.TipoOper = Convert.ToInt32(read.GetValue(5));
                nota.Chave = Convert.ToString(read.GetValue(6));
                // Movements come from InfoMovimentacoesDao by store and the found note id.
                return Tuple.Create(nota, InfoMovimentacoesDao.ObterNotaEntradaId(codEmpresa, nota.Id));
            }
            else
            {
                // The fallback always treats valor as an invoice key, even for the two id lookup
                // types, so an unsaved id finds nothing here. It keeps only rows of this store
                // with Status 'F' and returns one row per product lot. A supplier missing from
                // PESSOA gets the fixed placeholder name.
                IDataReader readNotasEntrada = db.GetDataReader(DbHelper.CriarComando(string.Format(@"SELECT NfEntradaCab.CodEmpresa,
                                                                                    NfEntradaCab.CodPessoa,
                                                                                    COALESCE((SELECT TOP(1) Nome FROM DETNEW..PESSOA WHERE CODPESSOA = NfEntradaCab.CodPessoa), 'FORNECEDOR EXCLUIDO REVISE O CADASTRO') AS NomeFornecedor,
                                                                                    NfEntradaCab.NumNF,
                                                                                    1 as TipoOperacao,
                                                                                    DataEmissao,
                                                                                    NfEntradaCab.ChaveNfe,
                                                                                    NfEntradaItens.CodProduto,
                                                                                    NfEntradaItens.CodBarra,
                                                                                    DescricaoProduto,
                                                                                    NumLote,
                                                                                    cast(QuantLote as bigint) as QuantLote,
                                                                                    Quantidade,
                                                                                    CodProdAnvisa
                                                                             FROM DETNEW..NfEntradaCab
                                                                             INNER JOIN DETNEW..NfEntradaItens ON NfEntradaCab.CodEmpresa = NfEntradaItens.CodEmpresa
                                                                             AND NfEntradaCab.ChaveNfe = NfEntradaItens.ChaveNfe
                                                                             AND NfEntradaCab.NumNF = NfEntradaItens.NumNF
                                                                             AND NfEntradaCab.NumLanc = NfEntradaItens.NumLanc 
                                                                             INNER JOIN DETNEW..NfEntradaProdLotes ON NfEntradaProdLotes.CodEmpresa = NfEntradaCab.CodEmpresa
                                                                             AND NfEntradaProdLotes.ChaveNfe = NfEntradaCab.ChaveNfe
                                                                             AND NfEntradaProdLotes.NumNF = NfEntradaCab.NumNF
                                                                             AND NfEntradaProdLotes.NumLanc = NfEntradaCab.NumLanc
                                                                             AND NfEntradaProdLotes.CodProduto = NfEntradaItens.CodProduto
                                                                             AND NfEntradaProdLotes.SeqItem = NfEntradaItens.SeqItem
                                                                             INNER JOIN DETNEW..Produto on Produto.CodProduto = NfEntradaItens.CodProduto
                                                                             WHERE NfEntradaCab.ChaveNFE = '{0}'
                                                                             AND Produto.MedControlado <> 'N'
                                                                             AND NfEntradaCab.CodEmpresa = {1}
                                                                             AND NfEntradaCab.Status = 'F' ", (valor ?? "").Replace("'", "''"), codEmpresa)));

                if (((DataTableReader)readNotasEntrada).HasRows)
                {
                    nota = new NotaModel();
                    List<InfoMovimentacoesModel> lstInfo = new List<InfoMovimentacoesModel>();

                    // The header fields are overwritten on every row with the same invoice values.
                    // Id stays 0, which makes a later Gravar assign a new id.
                    while (readNotasEntrada.Read())
                    {
                        nota.Id = 0;
                        // Always 1, because the query selects the literal 1 as TipoOperacao.
                        nota.TipoOper = Convert.ToInt32(readNotasEntrada.GetValue(4));
                        nota.CodForn = Convert.ToInt32(readNotasEntrada.GetValue(1));
                        nota.NomeForn = Convert.ToString(readNotasEntrada.GetValue(2));
                        nota.Numero = Convert.ToInt64(readNotasEntrada.GetValue(3));
                        nota.Data = readNotasEntrada.GetDateTime(5);
                        nota.Chave = Convert.ToString(readNotasEntrada.GetValue(6));

                        // Quantidade comes from column 11, the lot quantity QuantLote, and
                        // NumRegistroMs from CodProdAnvisa. DataMov is today's date as dd/MM/yyyy
                        // text, not the invoice date.
                        InfoMovimentacoesModel info = new InfoMovimentacoesModel
                        {
                            TipoMov = TipoMov.Entrada,
                            DataMov = DateTime.Now.ToString("dd/MM/yyyy"),
                            CodProduto = readNotasEntrada.GetValue(7).ToString(),
                            NomeProduto = readNotasEntrada.GetValue(9).ToString(),
                            Lote = readNotasEntrada.GetValue(10).ToString(),
                            Quantidade = readNotasEntrada.GetValue(11).ToString(),
                            NumRegistroMs = readNotasEntrada.GetValue(13).ToString()
                        };

                        lstInfo.Add(info);
                    }

                    return Tuple.Create(nota, lstInfo);
                }

                // Callers must handle null when neither source has the note.
                return null;
            }
        }

        public DataTable ListarSite(int Loja)
        {
            // Newest first. Convert style 3 turns the date into dd/mm/yy text, so the Data column
            // is a string.
            return db.GetDataTable(DbHelper.CriarComando("select Id_Not,Numero_Not,convert(varchar,Data_Not,3) as Data,Pessoa.nome from SNGPC..notas  inner join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not  WHERE Loja_Not =" + Loja + " order by Data_Not desc"));
        }

        /// <summary>
        /// Same two-source lookup as BuscarInfoNota, but it returns MovimentacoesModel items
        /// through Itens. When nothing is found it returns an empty NotaModel instead of null.
        /// </summary>
        public NotaModel BuscarChave(int loja, string Chave, out List<MovimentacoesModel> Itens)
        {
            NotaModel nota = new NotaModel();
            MovimentacoesDao daoItens = new MovimentacoesDao();
            MovimentacoesModel item;
            List<MovimentacoesModel> lstItem = new List<MovimentacoesModel>();

            bool primeiro = false;
            // Prefixing "0" turns a null or DBNull scalar into "0", so no match gives id 0. A
            // found 12 becomes "012", which still converts to 12.
            int id = Convert.ToInt32("0" + db.ExecuteScalar(DbHelper.CriarComando("SELECT coalesce(Id_Not,0) from SNGPC..Notas where Chave_Not ='" + (Chave ?? "").Replace("'", "''") + "' AND Loja_Not =" + loja)));
            if (id > 0)
            {
                // Items are the entry movements stored for this note id.
                nota = Buscar(loja, id);
                Itens = daoItens.Buscar(loja, (int)TipoMov.Entrada, id);
            }
            else
            {
                // Unlike BuscarInfoNota, this query filters neither by store nor by status. CFOP
                // 5152, 6152 or 1152 on an item gives TipoNF 2, and any other gives 1. Rows come
                // ordered by DescrProdFornec.
                IDataReader read = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;select NFEntradaCab.CodEmpresa,NFEntradaCab.CodPessoa,NFEntradaCab.NumNF,CASE WHEN NFEntradaItens.CFOP in(5152,6152,1152) THEN 2 ELSE 1 END as TipoNF, DataEmissao,NFEntradaItens.CodProduto,NFEntradaItens.CodBarra,DescricaoProduto,  NumLote,QuantLote,Quantidade  from DETNEW..NFEntradaCab  inner join DETNEW..NFEntradaItens   	on NFEntradaCab.CodEmpresa = NFEntradaItens.CodEmpresa   	and NFEntradaCab.ChaveNfe = NFEntradaItens.ChaveNfe  	and NFEntradaCab.NumNF = NFEntradaItens.NumNF  	and NFEntradaCab.NumLanc = NFEntradaItens.NumLanc  inner join DETNEW..NfEntradaProdLotes  	on NfEntradaProdLotes.CodEmpresa = NFEntradaCab.CodEmpresa   	and NfEntradaProdLotes.ChaveNfe = NFEntradaCab.ChaveNfe  	and NfEntradaProdLotes.NumNF = NFEntradaCab.NumNF  	and NfEntradaProdLotes.NumLanc = NFEntradaCab.NumLanc  	and NfEntradaProdLotes.CodProduto = NFEntradaItens.CodProduto    and NfEntradaProdLotes.SeqItem = NFEntradaItens.SeqItem  inner join DETNEW..Produto    on Produto.CodProduto = NFEntradaItens.CodProduto  where NFEntradaCab.ChaveNFE ='" + (Chave ?? "").Replace("'", "''") + "'    AND Produto.MedControlado <>'N'  order by DescrProdFornec  "));
                while (read.Read())
                {
                    item = new MovimentacoesModel();

                    // The header is taken from the first row only, so TipoOper follows the first
                    // item in that order. NomeForn is never set on this path.
                    if (!primeiro)
                    {
                        nota.Chave = Chave;
                        nota.CodForn = Convert.ToInt32(read.GetValue(1));
                        nota.Numero = Convert.ToInt64(read.GetValue(2));
                        nota.TipoOper = Convert.ToInt32(read.GetValue(3));
                        nota.Data = read.GetDateTime(4);
                        primeiro = true;
                    }
                    item.CodProduto = Convert.ToString(read.GetValue(5));
                    item.Descricao = Convert.ToString(read.GetValue(7));
                    item.Lote = Convert.ToString(read.GetValue(8));
                    // Column 9 is QuantLote, not the item's Quantidade at column 10.
                    item.Quantidade = Convert.ToInt32(read.GetValue(9));
                    item.Data = DateTime.Now;
                    item.Tipo = (int)TipoMov.Entrada;
                    lstItem.Add(item);
                }
                // With no rows, Itens is an empty list and nota keeps its defaults.
                Itens = lstItem;
            }
            return nota;
        }
    }
}
