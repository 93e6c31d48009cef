/*
 * Stores, reads, lists and deletes invoice records for one store (Loja) in the SNGPC tables Notas
 * and NotasSaida. When an access key is not stored yet, it builds a draft invoice, with its
 * controlled-drug lot items, from the DETNEW invoice tables. _Notas and _NotasSaida follow the
 * same pattern on different tables, movement types and TipoOper codes. Every statement goes
 * through _Persistencia, whose readers close their own connection when they are closed.
 * BuscarChave returns either the stored Nota for a key or a draft built from DETNEW, and Gravar
 * treats any Id not above zero as new.
 */
using System;
using System.Data;
using System.Data.OleDb;
using SNGPC.COMP;
using System.Collections.Generic;
using BraviMex.Models.Enuns;
using static SNGPC.COMP.Gerenciadores._Geral;
namespace SNGPC.COMP.Gerenciadores
{
    /// <summary>
    /// Works on SNGPC..Notas. Its linked movements are those with Tipo_Mov 1 whose NumDocumento_Mov
    /// equals Id_Not.
    /// </summary>
    public class _Notas
    {

        /// <summary>
        /// Returns the Id under which the row was written and also stores it in Pr.Id, so the
        /// caller's object carries the new Id after an insert.
        /// </summary>
        public int Gravar(int Loja,Nota Pr)
        {
            if (Pr.Id>0)
            {
                 // An existing Id is rewritten by deleting its row for this store and inserting it
                 // again below, so an update never changes the Id.
                 _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Notas where Loja_Not =" + Loja.ToString() + " AND Id_Not =" + Pr.Id.ToString());
            }
            else
            {
                // The new Id is one above the highest Id_Not in the whole table, across all
                // stores. With 41 as the highest it becomes 42; with an empty table Coalesce
                // yields 0 and the first Id is 1.
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Not),0)+1 from SNGPC..Notas "));
            }

            // SET DATEFORMAT DMY makes the server read the dd/MM/yyyy text day first. Chave is the
            // only value bound through the ? mark; the others are written into the SQL text.
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;INSERT INTO SNGPC..Notas(Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,Data_Not,TipoOper_Not,Chave_Not) Values(" + Loja.ToString() + ",'" + Pr.Id.ToString() + "'," + Pr.Numero.ToString() + "," + Pr.CodForn.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "'," + Pr.TipoOper.ToString() + ",?)", Pr.Chave);

            return Pr.Id;
        }

        /// <summary>
        /// Returns true with an empty message after deleting, or false with the message when the
        /// check below counts nothing.
        /// </summary>
        public bool Excluir(int Loja,Nota Pr, out string Mensgem)
        {
            // Counts type 1 movements linked to this note and store whose Data_Mov is later than
            // the latest dataFim_ctr among this store's controle rows with Status_Ctr above 0.
            // When no such controle row exists, the subquery is NULL, the comparison is never true
            // and the count is 0.
            Int32 B = Convert.ToInt32(_Persistencia.ExeculteScalar("select COUNT(*) from SNGPC..Notas inner join Movimentacoes on Loja_Mov = Loja_Not and Id_Not = NumDocumento_Mov where Tipo_Mov =1 and Id_Not = " + Pr.Id.ToString() + " ANd Loja_Not=" + Loja.ToString() + " AND Data_Mov >(select MAX(dataFim_ctr) from controle where Loja_Ctr = " + Loja.ToString() + " AND Status_Ctr >0)"));
            // Deletion goes ahead only when at least one linked movement lies after that closing
            // date. A note with no linked movements at all counts 0 and is refused.
            if (B > 0)
            {
                // The table name has no SNGPC.. prefix and resolves in the SNGPC database that
                // _Persistencia switches each connection to. Only the note row is deleted here,
                // not its movements.
                _Persistencia.ExeculteNoQuery("DELETE FROM Notas where Loja_Not = "+ Loja.ToString() + " AND Id_Not = " + Pr.Id.ToString());
                Mensgem = "";
                return true;
            }
            else
            {
                Mensgem = "Receita não pode ser excluida, pois ela ja foi enviada ao SNGPC" ;
                return false;
            }

         
        }

        /// <summary>
        /// Returns a blank Nota, not null, when no row matches. The inner join with DETNEW..Pessoa
        /// also gives a blank Nota when the supplier code has no Pessoa row.
        /// </summary>
        public Nota Buscar(int Loja,int Id)
        {
            Nota NT = new Nota();
            OleDbDataReader Tabela = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Id_Not,Numero_Not,Fornecedor_Not,Pessoa.Nome,Pessoa.CPF,Data_Not,TipoOper_Not,Chave_Not from Notas inner join DETNEW..Pessoa on CodPessoa = Fornecedor_not  where Loja_Not = " + Loja.ToString() + " AND Id_Not = " + Id.ToString());

            if (Tabela.HasRows)
            {
                // Only the first row is read. Pessoa.CPF (column 4) goes into CNPJForn.
                Tabela.Read();
                NT = new Nota
                {
                    Id = Convert.ToInt32(Tabela.GetValue(0)),
                    Numero = Convert.ToInt32(Tabela.GetValue(1)),
                    CodForn = Convert.ToInt32(Tabela.GetValue(2)),
                    NomeForn = Convert.ToString(Tabela.GetValue(3)),
                    CNPJForn = Convert.ToString(Tabela.GetValue(4)),
                    Data = Tabela.GetDateTime(5),
                    TipoOper = Convert.ToInt32(Tabela.GetValue(6)),
                    Chave = Convert.ToString(Tabela.GetValue(7)),
                    
                };
            }
            // Closing the reader also closes the connection _Persistencia opened for it.
            Tabela.Close();

            return NT;

        }
        /// <summary>
        /// Returns one row per note of the store, newest Data_Not first. The date comes as text in
        /// SQL Server style 3 (dd/mm/yy) and the name comes from DETNEW..Pessoa; the inner join
        /// leaves out notes without a matching Pessoa row.
        /// </summary>
        public DataTable ListarSite(int Loja)
        {
            DataTable DT = new DataTable();
            DT.Load(_Persistencia.ExeculteReader("select Id_Not,Numero_Not,convert(varchar,Data_Not,3) as Data,Pessoa.nome from SNGPC..notas  inner join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not  WHERE Loja_Not =" + Loja.ToString() + " order by Data_Not desc"));
            return DT;

        }

        /// <summary>
        /// Itens is assigned on both paths: from stored type 1 movements when the key is already
        /// saved, otherwise from the DETNEW entry invoice lots.
        /// </summary>
        public Nota BuscarChave(int loja, string Chave,out List<Movimentacoes> Itens)
        {

            Nota Nt = new Nota();
            _Movimentacoes Movm = new _Movimentacoes();
            Movimentacoes M;
            List<Movimentacoes> It = new List<Movimentacoes>();   
            bool nt  = false;
            // Prefixing "0" turns a missing row into 0, since null adds nothing to the string. A
            // found Id such as 42 becomes "042", which converts back to 42.
            int Nota = Convert.ToInt32("0" + _Persistencia.ExeculteScalar("SELECT coalesce(Id_Not,0) from SNGPC..Notas where Chave_Not =? AND Loja_Not =" + loja.ToString(), Chave));
            if (Nota > 0)
            {
                // A stored note is returned as saved in SNGPC, and its items are read back through
                // _Movimentacoes.Buscar with type 1 and the note Id.
                Nt = Buscar(loja, Nota);
                Itens = Movm.Buscar(loja, 1, Nota);
            }
            else
            { 

                // Joins header, items, lots and products on CodEmpresa, ChaveNfe, NumNF and
                // NumLanc, plus CodProduto and SeqItem for lots, and keeps only products whose
                // MedControlado is not 'N'. Each row is one lot, so an item with two lots gives
                // two rows. TipoNF is 2 for CFOP 5152, 6152 or 1152 and 1 otherwise.
                OleDbDataReader xm = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;select NFEntradaCab.CodEmpresa,NFEntradaCab.CodPessoa,NFEntradaCab.NumNF,CASE WHEN NFEntradaItens.CFOP in(5152,6152,1152) THEN 2 ELSE 1 END as TipoNF, DataEmissao,NFEntradaItens.CodProduto,NFEntradaItens.CodBarra,DescricaoProduto,  NumLote,QuantLote,Quantidade  from DETNEW..NFEntradaCab  "
                                                                 + "	inner join DETNEW..NFEntradaItens "
                                                                 + "	on NFEntradaCab.CodEmpresa = NFEntradaItens.CodEmpresa "
                                                                 + "	and NFEntradaCab.ChaveNfe = NFEntradaItens.ChaveNfe"
                                                                 + "	and NFEntradaCab.NumNF = NFEntradaItens.NumNF"
                                                                 + "	and NFEntradaCab.NumLanc = NFEntradaItens.NumLanc "
                                                                 + "	inner join DETNEW..NfEntradaProdLotes"
                                                                 + "	on NfEntradaProdLotes.CodEmpresa = NFEntradaCab.CodEmpresa "
                                                                 + "	and NfEntradaProdLotes.ChaveNfe = NFEntradaCab.ChaveNfe"
                                                                 + "	and NfEntradaProdLotes.NumNF = NFEntradaCab.NumNF"
                                                                 + "	and NfEntradaProdLotes.NumLanc = NFEntradaCab.NumLanc"
                                                                 + "	and NfEntradaProdLotes.CodProduto = NFEntradaItens.CodProduto  "
                                                                 + "  and NfEntradaProdLotes.SeqItem = NFEntradaItens.SeqItem "
                                                                 + " inner join DETNEW..Produto"
                                                                 + "  on Produto.CodProduto = NFEntradaItens.CodProduto"
                                                                 + " where NFEntradaCab.ChaveNFE =?"
                                                                 + "  AND Produto.MedControlado <>'N'"
                                                                 + " order by DescrProdFornec  ", Chave);
                
                while (xm.Read())
                {
                    M = new Movimentacoes();
                    // Header fields come from the first row only, so TipoOper is the TipoNF of the
                    // first row in DescrProdFornec order; later rows only add items.
                    if (!nt)
                    {
                        Nt.Chave = Chave;
                        Nt.CodForn = Convert.ToInt32(xm.GetValue(1));
                        Nt.Numero = Convert.ToInt64(xm.GetValue(2));
                        Nt.TipoOper = Convert.ToInt32(xm.GetValue(3));
                        Nt.Data = xm.GetDateTime(4);
                        nt = true;
                    }

                    M.CodProduto = Convert.ToString(xm.GetValue(5));
                    M.Descricao = Convert.ToString(xm.GetValue(7));
                    M.Lote = Convert.ToString(xm.GetValue(8));
                    // The quantity is the lot quantity QuantLote (column 9), not the Quantidade
                    // column, and Convert.ToInt32 rounds any fractional value.
                    M.Quantidade = Convert.ToInt32(xm.GetValue(9));
                    // Draft items take the current time as their date and the entry movement type.
                    M.Data = DateTime.Now;
                    M.Tipo = (int)TipoMov.Entrada;
                    It.Add(M);
                    
                }
                // When the key has no rows in DETNEW, or none for controlled products, Nt stays a
                // blank Nota and Itens is an empty list.
                xm.Close();
                 Itens = It; 

            }

            return Nt;
        }
    }


    /// <summary>
    /// Mirrors _Notas on SNGPC..NotasSaida, using movement type 4, TipoOper 2 or 3, and the DETNEW
    /// outgoing invoice tables.
    /// </summary>
    public class _NotasSaida
    {

        public int Gravar(int Loja, Nota Pr)
        {
            if (Pr.Id > 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..NotasSaida where Loja_Not =" + Loja.ToString() + " AND Id_Not =" + Pr.Id.ToString());
            }
            else
            {
                // Same replace-or-append rule as _Notas.Gravar, with the maximum taken over
                // NotasSaida only.
                Pr.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Not),0)+1 from SNGPC..NotasSaida "));
            }

            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;INSERT INTO SNGPC..NotasSaida(Loja_Not,Id_Not,Numero_Not,Fornecedor_Not,Data_Not,TipoOper_Not,Chave_Not) Values(" + Loja.ToString() + ",'" + Pr.Id.ToString() + "'," + Pr.Numero.ToString() + "," + Pr.CodForn.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "'," + Pr.TipoOper.ToString() + ",?)", Pr.Chave);

            return Pr.Id;
        }

        public bool Excluir(int Loja, Nota Pr, out string Mensgem)
        {
            // Same closing-date check as _Notas.Excluir, but over type 4 movements. A zero count
            // refuses the delete.
            Int32 B = Convert.ToInt32(_Persistencia.ExeculteScalar("select COUNT(*) from SNGPC..NotasSaida inner join Movimentacoes on Loja_Mov = Loja_Not and Id_Not = NumDocumento_Mov  where Tipo_Mov =4 and Id_Not =" + Pr.Id.ToString() + " ANd Loja_Not=" + Loja.ToString() + " AND Data_Mov >(select MAX(dataFim_ctr) from controle where Loja_Ctr = " + Loja.ToString() + " AND Status_Ctr >0)"));
            if (B > 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..NotasSaida where Loja_Not = " + Loja.ToString() + " AND Id_Not = " + Pr.Id.ToString());
                Mensgem = "";
                return true;
            }
            else
            {
                Mensgem = "Nota não pode ser excluida, pois ela ja foi enviada ao SNGPC";
                return false;
            }


        }

        public Nota Buscar(int Loja, int Id)
        {
            Nota NT = new Nota();
            // Gives a blank Nota when no row or no Pessoa matches, as _Notas.Buscar does.
            OleDbDataReader Tabela = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Id_Not,Numero_Not,Fornecedor_Not,Pessoa.Nome,Pessoa.CPF,Data_Not,TipoOper_Not,Chave_Not from SNGPC..NotasSaida inner join DETNEW..Pessoa on CodPessoa = Fornecedor_not  where Loja_Not = " + Loja.ToString() + " AND Id_Not = " + Id.ToString());

            if (Tabela.HasRows)
            {
                Tabela.Read();
                NT = new Nota();

                NT.Id = Convert.ToInt32(Tabela.GetValue(0));
                NT.Numero = Convert.ToInt32(Tabela.GetValue(1));
                NT.CodForn = Convert.ToInt32(Tabela.GetValue(2));
                NT.NomeForn = Convert.ToString(Tabela.GetValue(3));
                NT.CNPJForn = Convert.ToString(Tabela.GetValue(4));
                NT.Data = Tabela.GetDateTime(5);
                NT.TipoOper = Convert.ToInt32(Tabela.GetValue(6));
                NT.Chave = Convert.ToString(Tabela.GetValue(7));

            }
            Tabela.Close();

            return NT;

        }
        public DataTable ListarSite(int Loja)
        {
            DataTable DT = new DataTable();
            DT.Load(_Persistencia.ExeculteReader("select Id_Not,Numero_Not,convert(varchar,Data_Not,3) as Data,Pessoa.nome from SNGPC..NotasSaida  inner join DETNEW..Pessoa  on Pessoa.CodPessoa = Fornecedor_Not  WHERE Loja_Not =" + Loja.ToString() + " order by Data_Not desc"));
            return DT;

        }

        public Nota BuscarChave(int loja, string Chave, out List<Movimentacoes> Itens)
        {

            Nota Nt = new Nota();
            _Movimentacoes Movm = new _Movimentacoes();
            Movimentacoes M;
            List<Movimentacoes> It = new List<Movimentacoes>();
            bool nt = false;
            // A found Id loads the stored note and its type 4 movements; otherwise the draft is
            // built from the DETNEW outgoing invoices below.
            int Nota = Convert.ToInt32("0" + _Persistencia.ExeculteScalar("SELECT coalesce(Id_Not,0) from SNGPC..NotasSaida where Chave_Not =? AND Loja_Not =" + loja.ToString(), Chave));
            if (Nota > 0)
            {
                Nt = Buscar(loja, Nota);
                Itens = Movm.Buscar(loja, 4 , Nota);
            }
            else
            {

                // TipoNF is 2 for CFOP 5152, 6152 or 1152 and 3 otherwise. The joins and the
                // MedControlado filter match the entry query in _Notas.BuscarChave.
                OleDbDataReader xm = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;select NfSaidaCab.CodEmpresa,NfSaidaCab.CodPessoa,NfSaidaCab.NumNF,CASE WHEN NfSaidaItens.CFOP in(5152,6152,1152) THEN 2 ELSE 3 END as TipoNF, "
                                                                 + "  DataEmissao,NfSaidaItens.CodProduto,NfSaidaItens.CodBarra,DescricaoProduto,  NumLote,QuantLote,Quantidade  from DETNEW..NfSaidaCab"
                                                                 + "	inner join DETNEW..NFSaidaItens "
                                                                 + "	on NfSaidaCab.CodEmpresa = NfSaidaItens.CodEmpresa "
                                                                 + "	and NfSaidaCab.ChaveNfe = NfSaidaItens.ChaveNfe"
                                                                 + "	and NfSaidaCab.NumNF = NfSaidaItens.NumNF"
                                                                 + "	and NfSaidaCab.NumLanc = NfSaidaItens.NumLanc "
                                                                 + "	inner join DETNEW..NfSaidaProdLotes"
                                                                 + "	on NfSaidaProdLotes.CodEmpresa = NfSaidaCab.CodEmpresa "
                                                                 + "	and NfSaidaProdLotes.ChaveNfe = NfSaidaCab.ChaveNfe"
                                                                 + "	and NfSaidaProdLotes.NumNF = NfSaidaCab.NumNF"
                                                                 + "	and NfSaidaProdLotes.NumLanc = NfSaidaCab.NumLanc"
                                                                 + "	and NfSaidaProdLotes.CodProduto = NfSaidaItens.CodProduto  "
                                                                 + "  and NfSaidaProdLotes.SeqItem = NfSaidaItens.SeqItem "
                                                                 + " inner join DETNEW..Produto"
                                                                 + "  on Produto.CodProduto = NfSaidaItens.CodProduto"
                                                                 + " where NfSaidaCab.ChaveNFE =?"
                                                                 + "  AND Produto.MedControlado <>'N'"
                                                                 + " order by DescrProdFornec  ", Chave);

                while (xm.Read())
                {
                    M = new Movimentacoes();
                    if (!nt)
                    {
                        Nt.Chave = Chave;
                        Nt.CodForn = Convert.ToInt32(xm.GetValue(1));
                        Nt.Numero = Convert.ToInt64(xm.GetValue(2));
                        Nt.TipoOper = Convert.ToInt32(xm.GetValue(3));
                        Nt.Data = xm.GetDateTime(4);
                        nt = true;
                    }

                    M.CodProduto = Convert.ToString(xm.GetValue(5));
                    M.Descricao = Convert.ToString(xm.GetValue(7));
                    M.Lote = Convert.ToString(xm.GetValue(8));
                    M.Quantidade = Convert.ToInt32(xm.GetValue(9));
                    M.Data = DateTime.Now;
                    // Draft items get the NotaSaida movement type and the current time.
                    M.Tipo = (int)TipoMov.NotaSaida;
                    It.Add(M);

                }
                xm.Close();
                Itens = It;

            }

            return Nt;

        }
    }
}
