/*
 * Manages controlled-product records through a list that mirrors the join of DETNEW..Produto and
 * DETNEW..ProdSngpc. Gravar, Excluir and Buscar keep that list and the tables in step. The list is
 * filled by Carregar only while it is empty, so the first Gravar, Buscar or Listar call pays for
 * loading it. Lookups that miss the list fall back to a direct database query. Lot queries read
 * SNGPC..Prod_Estoque per store. ValidaVenda checks a requested quantity against a lot's stock,
 * crediting back the quantity of an unconfirmed movement being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;

namespace SNGPC.COMP.Gerenciadores
{
    public class _Produto
    {
        /// <summary>
        /// An empty list counts as not loaded, so while the join returns no rows every access runs
        /// Carregar again.
        /// </summary>
        List<Produto> ListaGeral = new List<Produto>();
        /// <summary>
        /// For an existing code, deletes its ProdSngpc row and swaps the list entry. A new code is
        /// added to the list only when it has an Ms value. The insert and the Produto update
        /// (NumRegistroMS plus MedControlado='S') run only when Ms is non-empty. Saving an existing
        /// product with an empty Ms therefore deletes its ProdSngpc row without re-inserting it,
        /// while the list keeps the new object.
        /// </summary>
        public void Gravar(Produto Pr)
        {
            // Loading first lets FindIndex see products already stored.
            if (ListaGeral.Count <= 0) Carregar();
            int Indice = ListaGeral.FindIndex(i => i.Codigo == Pr.Codigo);
            if (Indice >= 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM DETNEW..ProdSngpc where CodProduto ='" + _Sql.Texto(Pr.Codigo) + "'");
                ListaGeral[Indice] = Pr;
            }
            else
            {
                                if (!string.IsNullOrEmpty(Pr.Ms))
                    ListaGeral.Add(Pr);
            }
            if (!string.IsNullOrEmpty(Pr.Ms))
            {
                // Un, ClasseTer and TipoRec go in unquoted as numbers; the text fields pass
                // through _Sql.Texto so embedded quotes are doubled.
                _Persistencia.ExeculteNoQuery("INSERT INTO DETNEW..ProdSngpc(CodProduto,Un,ClasseTer,Lista,tipoRec,CodDCB) Values('" + _Sql.Texto(Pr.Codigo) + "','" + Pr.Un.ToString() + "'," + Pr.ClasseTer.ToString()+ ",'"+_Sql.Texto(Pr.Lista)+"',"+Pr.TipoRec.ToString()+",'"+_Sql.Texto(Pr.CodDCB)+"')");
                _Persistencia.ExeculteNoQuery("UPDATE DETNEW..Produto Set NumRegistroMS ='" + _Sql.Texto(Pr.Ms) + "',MedControlado='S' WHERE CodProduto ='" + _Sql.Texto(Pr.Codigo) + "'");                
            }
           
        }
        /// <summary>
        /// Sums stock over every store and lot of the product. If the sum is above zero, returns
        /// false with a message. Otherwise it removes the ProdSngpc and stock rows, sets
        /// MedControlado='N' and drops the product from the list. COALESCE makes a product with no
        /// stock rows count as 0, so it can be deleted.
        /// </summary>
        public bool Excluir(Produto Pr, out string Msn)
        {
            int estoque = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(SUM(QUANTIDADE_EST),0) FROM SNGPC..Prod_Estoque where CodProd_Est='" + _Sql.Texto(Pr.Codigo) + "'"));

            if (estoque>0)
            {
                Msn = "Produto ainda tem estoque";
                return false;
            }
            else
            {
                Msn = "";
                _Persistencia.ExeculteNoQuery("DELETE FROM DETNEW..ProdSngpc where CodProduto ='" + _Sql.Texto(Pr.Codigo) + "'");
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Prod_Estoque where CodProd_Est='" + _Sql.Texto(Pr.Codigo) + "'");
                _Persistencia.ExeculteNoQuery("UPDATE DETNEW..Produto set MedControlado='N' where CodProduto ='" + _Sql.Texto(Pr.Codigo) + "'");
                ListaGeral.RemoveAll(i => i.Codigo == Pr.Codigo);
                return true;
            }
        }
        /// <summary>
        /// Codes longer than 12 characters are matched against Ean and shorter ones against Codigo;
        /// for example, a 13-digit barcode goes by Ean while "123" goes by Codigo. With no match in
        /// the list, the search falls back to BuscarPBM.
        /// </summary>
        public Produto Buscar(string Codigo)
        {
            Produto Resultado = new Produto();
            if (ListaGeral.Count <= 0) Carregar();
            if (Codigo.Length > 12)
            {
                Resultado = ListaGeral.Find(i => i.Ean == Codigo);
            }
            else
            {
                Resultado = ListaGeral.Find(i => i.Codigo == Codigo);
            }
            if (Resultado == null)
                Resultado = BuscarPBM(Codigo);
            return Resultado;
        }
        /// <summary>
        /// Queries Produto left-joined with ProdCodBarra directly, so it also finds products
        /// without a ProdSngpc row, filling only Codigo, Descricao and Ean. A code containing a
        /// comma returns null. With no matching row, an empty Produto is returned. When several
        /// rows match (one per barcode), the last row read wins.
        /// </summary>
        Produto BuscarPBM(string Codigo)
        {
            Produto Resultado = new Produto();
            string Busca;
            if(Codigo.Contains(","))
            {
                return null;
            }
            if (Codigo.Length > 12)
            {
                 Busca = "ProdCodBarra.CodBarra ='" + _Sql.Texto(Codigo) + "' ";
            }
            else
            {
                // A short code that is not a whole number makes this conversion throw before any
                // query runs.
                int Cod = Convert.ToInt32(Codigo);
                Busca = "Produto.CodProduto ='" + Codigo + "' ";
            }
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Distinct Produto.CodProduto,DescricaoProduto,ProdCodBarra.CodBarra  FROM DETNEW..Produto left JOIN DETNEW..ProdCodBarra ON ProdCodBarra.CodProduto = Produto.CodProduto WHERE " + Busca);

            while (Dr.Read())
            {
                Resultado = new Produto();
                Resultado.Codigo = Convert.ToString(Dr.GetValue(0));
                Resultado.Descricao = Convert.ToString(Dr.GetValue(1));
                Resultado.Ean = Convert.ToString(Dr.GetValue(2));
            }
            Dr.Close();
            return Resultado;
        }
        /// <summary>
        /// Only lots of this product in this store whose quantity is still above zero.
        /// </summary>
        public List<Lote> BuscaLote(int Loja, string Codigo)
        {
            List<Lote> Resultado = new List<Lote>();
            Lote Item;
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Lote_est,Quantidade_est from SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString() + " AND Quantidade_Est >0 AND CodProd_Est ='" + _Sql.Texto(Codigo) + "'");
            while (Dr.Read())
            {
                Item = new Lote();
                Item.Numero = Convert.ToString(Dr.GetValue(0));
                Item.Quantidade = Convert.ToInt32(Dr.GetValue(1));
                Resultado.Add(Item);
            }
            Dr.Close();
            return Resultado;
        }
        /// <summary>
        /// Same query as BuscaLote without the Quantidade_Est &gt; 0 filter, so emptied or negative
        /// lots are included.
        /// </summary>
        public List<Lote> BuscaLoteGeral(int Loja, string Codigo)
        {
            List<Lote> Resultado = new List<Lote>();
            Lote Item;
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Lote_est,Quantidade_est from SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString() + " AND CodProd_Est ='" + _Sql.Texto(Codigo) + "'");
            while (Dr.Read())
            {
                Item = new Lote();
                Item.Numero = Convert.ToString(Dr.GetValue(0));
                Item.Quantidade = Convert.ToInt32(Dr.GetValue(1));
                Resultado.Add(Item);
            }
            Dr.Close();
            return Resultado;
        }
        /// <summary>
        /// Returns the list itself rather than a copy, so caller changes affect later Buscar and
        /// Gravar lookups.
        /// </summary>
        public List<Produto> Listar()
        {
            if (ListaGeral.Count<=0)Carregar();
            return ListaGeral;
        }
        /// <summary>
        /// Reads every product flagged MedControlado='S' straight from DETNEW..Produto, bypassing
        /// the list, sorted by description.
        /// </summary>
        public System.Data.DataTable ListarSite()
        {
            System.Data.DataTable Resultado = new System.Data.DataTable();
            Resultado.Load(_Persistencia.ExeculteReader("Select CodProduto,DescricaoProduto,NumRegistroMs from DETNEW..Produto Where MedControlado ='S' order by DescricaoProduto "));
            return Resultado;
        }
        /// <summary>
        /// Appends every product that has a ProdSngpc row (inner join) in description order. It
        /// does not clear the list first, so it is called only while the list is empty.
        /// </summary>
        void Carregar()
        {
            Produto Pr;
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Produto.CodProduto,DescricaoProduto,NumRegistroMs,Un,ClasseTer,Lista,TipoRec,CodBarra,ProdSNGPC.CodDCB from DETNEW..Produto INNER JOIN DETNEW..ProdSngpc ON ProdSngpc.CodProduto = Produto.CodProduto order by DescricaoProduto");
            while (Dr.Read())
            {
                Pr = new Produto();
                Pr.Codigo = Convert.ToString(Dr.GetValue(0));
                Pr.Descricao = Convert.ToString(Dr.GetValue(1));
                Pr.Ms = Convert.ToString(Dr.GetValue(2));
                Pr.Un = Convert.ToByte(Dr.GetValue(3));
                Pr.ClasseTer = Convert.ToByte(Dr.GetValue(4));
                Pr.Lista= Convert.ToString(Dr.GetValue(5));
                // Prefixing "0" turns a null or DBNull TipoRec into "0" instead of a conversion
                // error; a stored 3 becomes "03" and parses as 3.
                Pr.TipoRec = Convert.ToInt32("0" + Dr.GetValue(6)?.ToString());
                Pr.Ean = Convert.ToString(Dr.GetValue(7));
                Pr.CodDCB = Convert.ToString(Dr.GetValue(8));
                ListaGeral.Add(Pr);
            }
            Dr.Close();
        }
        /// <summary>
        /// Returns false with a message when the requested quantity exceeds the lot's stock in that
        /// store. For example, with stock 5, an unconfirmed old movement of 3 and a new quantity of
        /// 7, the check uses 7-3=4 and passes. A lot with no stock row is accepted.
        /// </summary>
        public bool ValidaVenda(int Loja,string Codigo,string Lote,int Quant, long Id, out string Mens)
        {
            Mens = "";
            int QuantMod = 0;
            int Confirm = Convert.ToInt32(_Persistencia.ExeculteScalar("Select AConfirm_Mov From SNGPC..Movimentacoes where Loja_Mov =" + Loja.ToString() + " AND CodProd_mov ='" + _Sql.Texto(Codigo) + "' ANd Lote_Mov ='" + _Sql.Texto(Lote) + "' AND Id_Mov =" + Id.ToString()));
            // Only an existing movement (Id > 0) that is not yet confirmed has its old quantity
            // credited back; otherwise QuantMod stays 0.
            if (Id > 0 & Confirm == 0)
            {
                QuantMod = Convert.ToInt32(_Persistencia.ExeculteScalar("Select COALESCE(Quantidade_Mov,0) From SNGPC..Movimentacoes where Loja_Mov =" + Loja.ToString() + " AND CodProd_mov ='" + _Sql.Texto(Codigo) + "' ANd Lote_Mov ='" + _Sql.Texto(Lote) + "' AND Id_Mov =" + Id.ToString()));
            }
            Lote Resultado;
            OleDbDataReader Dr = _Persistencia.ExeculteReader("Select Lote_est,Quantidade_est from SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString() + " AND CodProd_Est ='" + _Sql.Texto(Codigo) + "' and Lote_Est='" + _Sql.Texto(Lote) + "'");
            // Only the first matching stock row is read.
            if (Dr.HasRows)
            {
                Dr.Read();
                Resultado = new Lote();
                Resultado.Numero = Convert.ToString(Dr.GetValue(0));
                Resultado.Quantidade = Convert.ToInt32(Dr.GetValue(1));
                if (Quant-QuantMod > Resultado.Quantidade)
                {
                    Mens = " Quantidade e maior que o estoque do Lote. Estoque: " + Resultado.Quantidade.ToString();
                    Dr.Close();
                    return false;
                }

            }
            Dr.Close();
            return true;
        }

    }

}
