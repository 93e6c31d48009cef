/*
 * Manages controlled-product registrations: rows in DETNEW..ProdSngpc, plus NumRegistroMS and the
 * MedControlado flag on DETNEW..Produto. A per-instance list of registered products is loaded
 * lazily from a join of those two tables. Buscar checks that list first and falls back to
 * BuscarPBM, which reads the plain product and barcode tables. The lot methods read
 * SNGPC..Prod_Estoque by store and product, and ValidaVenda checks a sale quantity against one
 * lot's stock, allowing for the earlier quantity of the unconfirmed movement being edited.
 */
using BraviMex.Models;
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Data;

namespace BraviMex.Dao
{
    public class ProdutoDao
    {
        /// <summary>
        /// Cache of registered products. An empty list means "not loaded", so Carregar runs again
        /// while it is empty.
        /// </summary>
        List<ProdutoModel> ListaGeral = new List<ProdutoModel>();
        DbHelper db = new DbHelper();

        /// <summary>
        /// Doubles single quotes for use inside quoted SQL literals; null passes through as null.
        /// </summary>
        private static string Escapar(string valor) => valor?.Replace("'", "''");

        /// <summary>
        /// Loads the cache first so the existence check below reflects what is already in the
        /// database.
        /// </summary>
        public void Gravar(ProdutoModel produto)
        {
            if (ListaGeral.Count <= 0)
                Carregar();
            int Pos = ListaGeral.FindIndex(i => i.Codigo == produto.Codigo);
            // An existing registration has its ProdSngpc row deleted here and re-inserted below,
            // and its cache entry is replaced with the new object.
            if (Pos >= 0)
            {
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM DETNEW..ProdSngpc where CodProduto ='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), eTipoReplicacao.Manual);
                ListaGeral[Pos] = produto;
            }
            else
            {
                // A new product enters the cache only when it has an MS number, the same condition
                // under which it is written below.
                if (!string.IsNullOrEmpty(produto.Ms))
                    ListaGeral.Add(produto);
            }

            // With an empty Ms both writes are skipped, so an existing product whose ProdSngpc row
            // was deleted above gets no new row. The insert and the update run as separate
            // statements.
            if (!string.IsNullOrEmpty(produto.Ms))
            {
                db.ExecuteNonQuery(DbHelper.CriarComando("INSERT INTO DETNEW..ProdSngpc(CodProduto,Un,ClasseTer,Lista,tipoRec,CodDCB)" +
                                         " Values('" + Escapar(produto.Codigo) + "','" + produto.Un.ToString() + "'," + produto.ClasseTer.ToString() + ",'" + Escapar(produto.Lista) + "'," + produto.TipoRec.ToString() + ",'"+Escapar(produto.CodDCB)+"')"
                                         , 120, CommandType.Text), eTipoReplicacao.Manual);
            
                //Atualiza a tabela de produtos com a MS
                db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE DETNEW..Produto Set NumRegistroMS ='" + Escapar(produto.Ms) + "',MedControlado='S' WHERE CodProduto ='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), eTipoReplicacao.Manual);
            }
        }

        /// <summary>
        /// Sums stock over every store and lot of the product. Example: lots holding 2 and 0 give
        /// 2, and the delete is refused.
        /// </summary>
        public bool Excluir(ProdutoModel produto,out string Msn)
        {
            int qtd = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(SUM(QUANTIDADE_EST),0) FROM SNGPC..Prod_Estoque where CodProd_Est='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), false));
            if (qtd > 0)
            {
                Msn = "Produto ainda tem estoque";
                return false;
            }
            else
            {
                Msn = "";
                // Runs three steps: remove the registration, remove all of the product's stock
                // rows (all now zero or below), then set MedControlado to 'N'.
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM DETNEW..ProdSngpc where CodProduto ='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), eTipoReplicacao.Manual);
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Prod_Estoque where CodProd_Est='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), eTipoReplicacao.Manual);
                db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE DETNEW..Produto set MedControlado='N' where CodProduto ='" + Escapar(produto.Codigo) + "'", 120, CommandType.Text), eTipoReplicacao.Manual);
                ListaGeral.RemoveAll(i => i.Codigo == produto.Codigo);
                return true;
              
            }
        }

        /// <summary>
        /// Checks the cache first and falls back to BuscarPBM when nothing is found there.
        /// </summary>
        public ProdutoModel Buscar(string Codigo)
        {
            ProdutoModel prod = new ProdutoModel();
            if (ListaGeral.Count <= 0 )
                Carregar();
           
            // A code longer than 12 characters is taken as a barcode and matched on Ean. Example:
            // a 13-digit EAN takes this branch, while "12345" is matched on Codigo.
            if (Codigo.Length >12)
            {
                prod = ListaGeral.Find(i => i.Ean == Codigo);
               
            }
            else
            {
                prod = ListaGeral.Find(i => i.Codigo == Codigo);
               
            }

            if (prod == null)
                prod = BuscarPBM(Codigo);
            
            return prod;
        }

        /// <summary>
        /// Returns null for a code containing a comma. Otherwise, with no matching row it returns
        /// an empty ProdutoModel rather than null.
        /// </summary>
        private ProdutoModel BuscarPBM(string Codigo)
        {
            ProdutoModel prod = new ProdutoModel();
            string Comparacao;
           
            if (Codigo.Contains(","))
            {
                return null;
            }

            if (Codigo.Length >12)
            {               
                Comparacao = "ProdCodBarra.CodBarra ='"+ Escapar(Codigo) + "' ";
            }
            else
            {
                // Works as a numeric check: a short code that is not an integer throws
                // FormatException here, before any query runs.
                int x = Convert.ToInt32(Codigo);
                Comparacao = "Produto.CodProduto ='" + Escapar(Codigo) + "' ";

            }

           IDataReader reader;

            // The left join yields one row per barcode, and the loop keeps the last row read. A
            // product with no barcode gets Ean "", because Convert.ToString turns DBNull into an
            // empty string.
            reader = db.GetDataReader(DbHelper.CriarComando("Select Distinct Produto.CodProduto,DescricaoProduto,ProdCodBarra.CodBarra  " +
                                                            " FROM DETNEW..Produto left JOIN DETNEW..ProdCodBarra ON ProdCodBarra.CodProduto = Produto.CodProduto "+
                                                            "WHERE " + Comparacao, 120, CommandType.Text),false);
           
            while (reader.Read())
            {
                prod = new ProdutoModel();
                prod.Codigo = Convert.ToString(reader.GetValue(0));
                prod.Descricao = Convert.ToString(reader.GetValue(1));

                prod.Ean = Convert.ToString(reader.GetValue(2));
            }
            return prod;

        }

        /// <summary>
        /// Returns only lots with positive quantity, including their MS number. An empty list means
        /// there is no stock.
        /// </summary>
        public List<LoteModel> BuscaLote(int Loja,string Codigo)
        {
            List<LoteModel> Lista = new List<LoteModel>();
            LoteModel lote;
            IDataReader reader;
            reader = db.GetDataReader(DbHelper.CriarComando("Select Lote_est,Quantidade_est, NumRegistroMs_Est from SNGPC..Prod_Estoque where Loja_Est ="+ Loja.ToString()+" AND Quantidade_Est >0 AND CodProd_Est ='" + Escapar(Codigo) + "'", 120, CommandType.Text),false);

            while( reader.Read())
            {
                lote = new LoteModel();
                lote.Numero = Convert.ToString(reader.GetValue(0));
                lote.Quantidade = Convert.ToInt32(reader.GetValue(1));
                lote.NumRegistroMs = reader.GetValue(2).ToString();
                Lista.Add(lote);
            }
            return Lista;
        }

        /// <summary>
        /// Unlike BuscaLote, this also returns lots with zero or negative quantity, and it leaves
        /// NumRegistroMs unset.
        /// </summary>
        public List<LoteModel> BuscaLoteGeral(int Loja, string Codigo)
        {
            List<LoteModel> Lista = new List<LoteModel>();
            LoteModel lote;
            IDataReader reader;
            reader = db.GetDataReader(DbHelper.CriarComando("Select Lote_est,Quantidade_est from SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString() + " AND CodProd_Est ='" + Escapar(Codigo) + "'", 120, CommandType.Text), false);

            while (reader.Read())
            {
                lote = new LoteModel();
                lote.Numero = Convert.ToString(reader.GetValue(0));
                lote.Quantidade = Convert.ToInt32(reader.GetValue(1));
                Lista.Add(lote);
            }
            return Lista;
        }


        /// <summary>
        /// Returns the cache list itself, not a copy.
        /// </summary>
        public List<ProdutoModel> Listar()
        {
            if (ListaGeral.Count <= 0)
                Carregar();
            return ListaGeral;
        }

        /// <summary>
        /// Always queries the database and lists every product flagged MedControlado = 'S'.
        /// </summary>
        public DataTable ListarSite()
        {
            return db.GetDataTable(DbHelper.CriarComando(@"Select CodProduto,DescricaoProduto,NumRegistroMs from DETNEW..Produto Where MedControlado ='S' order by DescricaoProduto ", 120, CommandType.Text), false);
        }

        /// <summary>
        /// The inner join limits the cache to products that have a ProdSngpc row. Rows are appended
        /// without clearing the list, which holds because callers run this only while the list is
        /// empty.
        /// </summary>
        private void Carregar()
        {
            ProdutoModel prod;
            IDataReader reader = db.GetDataReader(DbHelper.CriarComando(@"Select Produto.CodProduto,DescricaoProduto,NumRegistroMs,Un,ClasseTer,Lista,TipoRec,CodBarra, ProdSNGPC.CodDCB from DETNEW..Produto INNER JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Produto.CodProduto order by DescricaoProduto", 120, CommandType.Text),false);

            while (reader.Read())
            {
                prod = new ProdutoModel();
                prod.Codigo =Convert.ToString(reader.GetValue(0));
                prod.Descricao = Convert.ToString(reader.GetValue(1));
                prod.Ms = Convert.ToString(reader.GetValue(2));
                prod.Un = Convert.ToByte(reader.GetValue(3));
                prod.ClasseTer = Convert.ToByte(reader.GetValue(4));
                prod.Lista = Convert.ToString(reader.GetValue(5));
                // Prefixing "0" makes a null or empty value parse as 0, e.g. "" becomes "0" and
                // then 0, while "3" becomes "03" and then 3.
                prod.TipoRec =  Convert.ToInt32("0"+reader.GetValue(6)?.ToString());
                prod.Ean = Convert.ToString(reader.GetValue(7));
                prod.CodDCB = Convert.ToString(reader.GetValue(8));
                ListaGeral.Add(prod);
            }
        }

        /// <summary>
        /// Na hora da venda, deverá validar se a quatidade esta disponivel no estoque.
        /// </summary>
        /// <returns></returns>
        public bool ValidaVenda(int Loja,string Codigo,string Lote, int Quant, long Id, out string Mens, string numRegistroMs)
        {
            Mens = "";
            int qtd_antiga = 0;
            // Reads the confirmation value of the movement being edited. With no such movement
            // (for example Id 0) the result is treated as 0.
            int Efetivado = Convert.ToInt32( db.ExecuteScalar(DbHelper.CriarComando("Select AConfirm_Mov From SNGPC..Movimentacoes where Loja_Mov ="+ Loja.ToString()+" AND CodProd_mov ='"+ Escapar(Codigo)+"' ANd Lote_Mov ='"+Escapar(Lote)+"' AND Id_Mov =" + Id.ToString(), 120, CommandType.Text), false));
            // When an existing, unconfirmed movement is edited, its earlier quantity is
            // subtracted, so only the increase is checked against stock.
            if (Id > 0 & Efetivado == 0)
            {
                qtd_antiga = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("Select COALESCE(Quantidade_Mov,0) From SNGPC..Movimentacoes where Loja_Mov =" + Loja.ToString() + " AND CodProd_mov ='" + Escapar(Codigo) + "' ANd Lote_Mov ='" + Escapar(Lote) + "' AND Id_Mov =" + Id.ToString(), 120, CommandType.Text), false));
            }

      

            LoteModel lt;

            IDataReader reader = db.GetDataReader(DbHelper.CriarComando("Select Lote_est,Quantidade_est from SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString() + " AND CodProd_Est ='" + Escapar(Codigo) + "' and Lote_Est='"+Escapar(Lote)+ "' AND NumRegistroMs_Est = '" + Escapar(numRegistroMs) + "'", 120, CommandType.Text),false);
            // The reader must be a DataTableReader for this cast to succeed. When no lot row
            // matches, no check is made and the method returns true.
            if(((DataTableReader)reader).HasRows)
            {
                reader.Read();
                {
                    lt = new LoteModel();
                    lt.Numero = Convert.ToString(reader.GetValue(0));
                    lt.Quantidade = Convert.ToInt32(reader.GetValue(1));

                    // Only the first matching row is checked. Example: earlier 3, new 5, lot stock
                    // 1 gives 5 - 3 = 2 > 1, so the sale is refused; with stock 2 it passes.
                    if (Quant - qtd_antiga > lt.Quantidade)
                    {
                        Mens = $" Quantidade e maior que o estoque do Lote ({lt.Numero}), desse Ms ({numRegistroMs}). Estoque: " + lt.Quantidade.ToString();
                        return false;
                    }
                }

              

            }

            return true;

        }
    }
    }
