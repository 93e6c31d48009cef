/*
 * Stores a store's stock movements in the SNGPC Movimentacoes table and keeps the Prod_Estoque
 * quantities in step with them. Gravar is the main write path: an edit deletes the old row through
 * Excluir, which reverses its stock with VoltarEstoque, and then inserts the new row, which
 * AtualizarEstoque applies. VerificaPeriodo guards both paths by refusing confirmed movements
 * dated on or before the latest period end in controle with Status_Ctr above 0. Rows with
 * Aconfirmar = 1 are pending: they are stored but leave stock alone until an edit or
 * VerificaAconfirmarNota confirms them. All SQL is built as text, with string values passed
 * through Literal, and runs on one static DbHelper.
 */
using DalviZa.Db;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using BraviMex.Models;

namespace BraviMex.Dao
{
    public class MovimentacoesDao
    {
        /// <summary>
        /// Static, so every instance of this class and the static BuscarAConfirm share the same
        /// helper.
        /// </summary>
        private static DbHelper db = new DbHelper();

        /// <summary>
        /// Quotes a value for the SQL text by wrapping it in single quotes and doubling any quote
        /// inside it, so A'1 becomes 'A''1'. A null value becomes the empty literal ''.
        /// </summary>
        private static string Literal(string valor)
        {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns true with an empty Mens on success, or false with a user message. An existing
        /// row is replaced by delete plus insert under the same Id. A new row gets the next Id
        /// first.
        /// </summary>
        public bool Gravar ( int  Loja, MovimentacoesModel Mov ,out string Mens)
        {
            bool atualizaData = false;
            if(Mov.Id > 0)
            {
                MovimentacoesModel Movi = Buscar(Loja,Mov.Id);
                // A pending row being confirmed. Excluir only checks the period of the stored
                // pending row, and that check always passes, so the new date is not checked here.
                // Excluir leaves stock alone for a pending row, and the insert below then applies
                // the stock change for the first time.
                if(Movi.Aconfirmar == 1 & Mov.Aconfirmar == 0)
                {
                    if(!Excluir(Loja,Movi,out Mens)) return false;
                    // Marks that after the insert, every Tipo 2 row of the document gets the
                    // server's current date and time.
                    atualizaData = true;
                }
                else
                { 
                    if(VerificaPeriodo(Loja,Mov))
                    {
                        // If nothing compared here has changed, nothing is written. Dates are
                        // compared by day, so a change in time of day alone counts as no change.
                        // Fields left out of the comparison, such as Status or NumDocumento, do
                        // not by themselves cause a rewrite.
                        if(Mov.CodProduto == Movi.CodProduto & Mov.Tipo == Movi.Tipo & Mov.Lote == Movi.Lote & Mov.Quantidade == Movi.Quantidade & Mov.Aconfirmar == Movi.Aconfirmar & Mov.Data.ToString("dd/MM/yyyy") == Movi.Data.ToString("dd/MM/yyyy") & Movi.NumRegistroMs == Mov.NumRegistroMs)
                        {
                            Mens = "";
                            return true;
                        }else
                        {
                            // Deletes the old row and reverses its stock effect if it was
                            // confirmed. The insert below then writes the new values under the
                            // same Id.
                            if(!Excluir(Loja,Movi,out Mens)) return false;
                            if (Movi.Aconfirmar == 1 & Mov.Aconfirmar == 0) atualizaData = true;
                        }           
                    }else
                    {
                        Mens = "Periodo da movimentação ja foi enviado para o SNGPC";
                         return false;
                    }                                          
                }
            }
            else
            {
               // The new Id is the largest Id_Mov across all stores plus one, or 1 when the table
               // is empty. For example, a largest Id of 41 gives 42.
               Mov.Id =Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT  Coalesce(Max(Id_Mov),0)+1 from SNGPC..Movimentacoes ", 120, System.Data.CommandType.Text),false));
               // For every type except entries, the date is aligned with the latest date already
               // stored for the same store, type and document. When the document has no rows yet,
               // COALESCE returns the server's current time. For example, if lines exist on 10/03
               // and the new line says 11/03, it takes the stored 10/03 value. A line on the same
               // day keeps its own time.
               if(Mov.Tipo != 1)
               {
                    DateTime dat = Convert.ToDateTime(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(Data_mov),getdate()) from SNGPC..Movimentacoes WHere Loja_mov =" + Loja.ToString() + " AND Tipo_mov =" + Mov.Tipo.ToString() + " AND NumDocumento_mov =" + Literal(Mov.NumDocumento) +" ", 120, System.Data.CommandType.Text),false)) ;
                    if (Mov.Data.ToString("dd/MM/yyyy") != dat.ToString("dd/MM/yyyy"))
                    {
                        Mov.Data = dat;
                    }
               }

            }
            // SET DATEFORMAT DMY makes the server read the dd/MM/yyyy text as day-month-year, so
            // the stored date has no time part. The lot is upper-cased on write. The insert reuses
            // Mov.Id, which is how an edit keeps the row's Id.
            db.ExecuteNonQuery(DbHelper.CriarComando("SET DATEFORMAT DMY;" +
                                                     "INSERT INTO SNGPC..Movimentacoes(Loja_Mov,Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,UsoProlo_Mov, NumRegistroMs_Mov) " +
                                                     "Values(" + Loja.ToString() + ",'" + Mov.Tipo.ToString() + "','" + Mov.Data.ToString("dd/MM/yyyy") + "'," + Literal(Mov.NumDocumento) + "," + Literal(Mov.CodProduto) + "," + Literal(Mov.Lote.ToUpper()) + "," + Mov.Quantidade.ToString() +"," + Mov.Status.ToString() + "," + Mov.Aconfirmar.ToString() + "," + Mov.Id.ToString() + "," + Literal(Convert.ToString(Mov.UsoProlongado)) + "," + Literal(Mov.NumRegistroMs) + " )", 120, System.Data.CommandType.Text), eTipoReplicacao.eTRNull,null,true);
            if(atualizaData)
            {
                AtualizarDataAconfirm(Loja,Mov.NumDocumento);
            }
            // Runs after the insert. It does nothing for pending rows.
            AtualizarEstoque(Loja,Mov);                                                    
           
            
            Mens = "";
            return true;
        }  
       
        /// <summary>
        /// Sets Data_Mov to the server's current date and time on every Tipo 2 row of the document
        /// in this store.
        /// </summary>
        private void AtualizarDataAconfirm(int Loja,string IdRec)
        {
             db.ExecuteNonQuery(DbHelper.CriarComando("Update SNGPC..movimentacoes set Data_Mov = getdate() where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =2 AND NumDocumento_Mov = " + Literal(IdRec),120,System.Data.CommandType.Text),eTipoReplicacao.eTRNull,null,true);
        }
        /// <summary>
        /// Updates the note on the one row matched by store, product, lot, document and Id. A null
        /// Obs becomes '', and quotes in it are doubled.
        /// </summary>
        public void AlterarObs(int Loja, MovimentacoesModel Mov)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE SNGPC..Movimentacoes SET Obs_Mov ='" + Mov.Obs?.Replace("'", "''") + "' WHERE Loja_mov=" + Loja.ToString() + " AND CodProd_mov = " + Literal(Mov.CodProduto) + " AND Lote_mov =" + Literal(Mov.Lote) + " and NumDocumento_mov =" + Literal(Mov.NumDocumento) + " and id_mov =" + Mov.Id.ToString(), 120, System.Data.CommandType.Text), eTipoReplicacao.eTRNull,null,true);

        }
        /// <summary>
        /// Sets every Tipo 2 row of the document to the given day. The time part is dropped by the
        /// dd/MM/yyyy format.
        /// </summary>
        public void AtualizarDataReceita(int Loja, DateTime Data,string IdRec)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("SET DATEFORMAT DMY;Update SNGPC..movimentacoes set Data_Mov = '" + Data.ToString("dd/MM/yyyy") + "' where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =2 AND NumDocumento_Mov = " + Literal(IdRec), 120, System.Data.CommandType.Text), eTipoReplicacao.eTRNull,null,true);
        }

        /// <summary>
        /// True means the movement may still be written or deleted. False means its date falls
        /// inside a period already ended in controle.
        /// </summary>
        public bool VerificaPeriodo( int Loja, MovimentacoesModel Mov)
        {
            
             // Pending movements are always allowed, whatever their date.
             if(Mov.Aconfirmar == 1) return true;                
             // MAX over no rows gives NULL, so COALESCE substitutes the server's current time.
             // With no qualifying period, a confirmed movement is therefore refused unless its
             // date lies in the future. The cast throws if the helper returns another reader type.
             IDataReader d = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;select coalesce(MAX(dataFim_ctr),getdate()) from SNGPC..controle where Loja_Ctr =" + Loja.ToString() + " AND Status_Ctr >0",120,System.Data.CommandType.Text),false);
             if (!((System.Data.DataTableReader)d).HasRows) return false;
             d.Read();
             // The comparison is inclusive. For example, with a period end of 31/03, a movement
             // dated 31/03 is refused and one dated 01/04 is allowed.
             if (Mov.Data <= d.GetDateTime(0)) return false;
             
            return true;
        }

        /// <summary>
        /// Applies a movement to the stock row keyed by store, product, lot and NumRegistroMs. Tipo
        /// 1 adds and Tipos 2 to 4 subtract. Any other type returns before touching the database.
        /// </summary>
        public  void AtualizarEstoque (int Loja, MovimentacoesModel Mov)
        {
            char Oper = ' ';
            switch (Mov.Tipo)
            {
                case 1:
                    Oper = '+';
                    break;

                case 2:
                    Oper = '-';
                    break;

                case 3:
                    Oper = '-';
                    break;

                case 4:
                    Oper = '-';
                    break;
            }
            if (Oper == ' ') return;
            if (Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando( "Select Count(*) from SNGPC..Prod_Estoque Where Loja_Est=" + Loja.ToString() + " And CodProd_Est=" + Literal(Mov.CodProduto) + " AND Lote_Est=" + Literal(Mov.Lote) + " And NumRegistroMs_Est = " + Literal(Mov.NumRegistroMs), 120, System.Data.CommandType.Text), false)) > 0)
            {
                // The arithmetic runs in SQL on the stored value. For example, stock 10 with a
                // Tipo 2 of 3 becomes 7. Pending movements leave the row as it is.
                if(Mov.Aconfirmar == 0) db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE SNGPC..Prod_Estoque set Quantidade_est =(Quantidade_est " + Oper.ToString() + " " + Mov.Quantidade.ToString() + ") Where Loja_Est=" + Loja.ToString() + " And CodProd_Est=" + Literal(Mov.CodProduto) + " AND Lote_Est=" + Literal(Mov.Lote) + " And NumRegistroMs_Est = " + Literal(Mov.NumRegistroMs), 120, System.Data.CommandType.Text),eTipoReplicacao.eTRNull,null,true);
            }
            else
            {
                // With no stock row, an outgoing movement changes nothing, so no row with a
                // negative quantity is created.
                if (Oper == '-') return;
                if(Mov.Aconfirmar == 0)
                {
                // The first confirmed entry for this key creates the stock row with the movement's
                // quantity.
                db.ExecuteNonQuery(DbHelper.CriarComando("INSERT INTO SNGPC..Prod_Estoque(Loja_Est,CodProd_est,Lote_Est,Quantidade_Est, NumRegistroMS_Est) Values(" + Loja.ToString() +  "," + Literal(Mov.CodProduto) + "," + Literal(Mov.Lote) + "," + Mov.Quantidade.ToString() + ","+ Literal(Mov.NumRegistroMs) +")", 120, System.Data.CommandType.Text),eTipoReplicacao.eTRNull,null,true);
                }
            }
            
        }

        /// <summary>
        /// Reverses AtualizarEstoque. Tipo 1 subtracts and Tipos 2 to 4 add back, so undoing a Tipo
        /// 2 of 5 turns stock 10 into 15. The UPDATE matches on store, product and lot only, and
        /// changes nothing when no row exists.
        /// </summary>
        public void VoltarEstoque ( int Loja , MovimentacoesModel Mov)
        {
            char Oper = ' ';
            switch (Mov.Tipo)
            {
                case 1:
                    Oper = '-';
                    break;

                case 2:
                    Oper = '+';
                    break;

                case 3:
                    Oper = '+';
                    break;

                case 4:
                    Oper = '+';
                    break;
            }
            if (Oper == ' ') return;
            db.ExecuteNonQuery(DbHelper.CriarComando("UPDATE SNGPC..Prod_Estoque set Quantidade_est =(Quantidade_est "  + Oper.ToString()+ " " + Mov.Quantidade.ToString() + ") Where Loja_Est=" + Loja.ToString() + " And CodProd_Est=" + Literal(Mov.CodProduto) + " AND Lote_Est=" + Literal(Mov.Lote), 120, System.Data.CommandType.Text),eTipoReplicacao.eTRNull, null,true);

        }
        /// <summary>
        /// Confirms pending Tipo 2 rows in this store whose product and lot appear among the Tipo 1
        /// entries of the given note. Only rows that the current stock can cover are confirmed.
        /// </summary>
        public void VerificaAconfirmarNota(int Loja,NotaModel Not)
        {
           IDataReader da =  db.GetDataReader(DbHelper.CriarComando("select Mov.Loja_mov,Mov.Id_Mov,Mov.NumDocumento_Mov " +
                " from SNGPC..Movimentacoes as Mov " +
                " INNER JOIN(" +
                            " select Loja_Mov,CodProd_Mov,Lote_Mov,SUM(Quantidade_Mov) as Quant from SNGPC..Movimentacoes where Tipo_Mov =1 and NumDocumento_Mov ="+ Not.Id.ToString() +
                            " group by Loja_Mov,CodProd_Mov,Lote_Mov " +
                            " ) as Nota " +
                " on Mov.Loja_Mov = Nota.Loja_Mov  " +
                " and Mov.CodProd_Mov = Nota.CodProd_Mov " +
                " and  Mov.Lote_Mov = Nota.Lote_Mov  " +
                " where Mov.Loja_mov =" + Loja.ToString() + " AND mov.AConfirm_Mov =1 " +
                " and mov.Tipo_Mov =2 ",120,System.Data.CommandType.Text),false);
            while (da.Read())
            {
                // Reloads the whole row by Id. The reader supplies only store, Id and document.
                MovimentacoesModel Mov = Buscar(Loja,Convert.ToInt32(da.GetValue(1)));
                // Setting Aconfirmar to 0 makes Gravar take its pending-to-confirmed branch, which
                // subtracts the quantity from stock.
                Mov.Aconfirmar = 0;
                Mov.Data = DateTime.Now;
                // A missing stock row counts as 0. Stock is read again for each row, so earlier
                // confirmations in this loop reduce what later ones can use.
                object estoque = db.ExecuteScalar(DbHelper.CriarComando("SELECT Quantidade_est From SNGPC..Prod_Estoque where Loja_est =" + Loja.ToString() + " AND CodProd_Est =" + Literal(Mov.CodProduto) + " AND Lote_Est =" + Literal(Mov.Lote), 120, System.Data.CommandType.Text),false);
                int dispon = (estoque == null || estoque == DBNull.Value) ? 0 : Convert.ToInt32(estoque);
                // Leaves the row pending when stock is short. For example, stock 3 against a
                // pending 5 is skipped.
                if (dispon < Mov.Quantidade) continue;
                // The outcome of Gravar is discarded.
                Gravar(Loja,Mov,out _);
                // Stamps every Tipo 2 row of the reader's document with the server's current time,
                // taken from the reader's third column.
                db.ExecuteNonQuery(DbHelper.CriarComando("Update SNGPC..Movimentacoes set Data_Mov = getdate() WHERE Loja_Mov =" + Loja.ToString() + " AND Tipo_Mov =2 AND NumDocumento_Mov =" + Literal(da.GetValue(2)?.ToString()), 120, System.Data.CommandType.Text),eTipoReplicacao.eTRNull,null,true);
            }
        }
        
        /// <summary>
        /// Returns false with a message when the period check fails. Otherwise a confirmed row has
        /// its stock reversed before the row is deleted by store and Id, and a pending row is
        /// deleted without touching stock.
        /// </summary>
        public bool Excluir(int Loja,MovimentacoesModel Mov , out string Mensgem)
        {
            if (VerificaPeriodo(Loja,Mov))
            {
                if(Mov.Aconfirmar == 0)
                {
                    VoltarEstoque(Loja,Mov);
                }
                db.ExecuteNonQuery(DbHelper.CriarComando("DELETE FROM SNGPC..Movimentacoes where Loja_Mov =" + Loja.ToString() + " AND Id_Mov =" + Mov.Id.ToString(), 120, System.Data.CommandType.Text), eTipoReplicacao.eTRNull,null,true);

                Mensgem = "";
                return true;
            }
            else
            {
                Mensgem = "Movimentação não pode ser excluida, pois ela ja foi enviada ao SNGPC";
                return false;
            }
        }
        
        /// <summary>
        /// Returns every line of one document and type in the store, with the product description
        /// from a left join. A missing product gives an empty description. The column indexes below
        /// must follow the SELECT order. An empty list is returned when nothing matches.
        /// </summary>
        public List<MovimentacoesModel> Buscar (int Loja,int Tipo, int NumDoc)
        {
            List<MovimentacoesModel> lista = new List<MovimentacoesModel>();
            MovimentacoesModel m;
            IDataReader d = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;Select Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,DescricaoProduto,Obs_mov, NumRegistroMs_Mov from SNGPC..Movimentacoes left join DETNEW..Produto on CodProduto = Codprod_Mov where Loja_mov = " + Loja.ToString() +" AND Tipo_Mov = " + Tipo.ToString() + " AND NumDocumento_Mov=" + NumDoc.ToString(), 120, System.Data.CommandType.Text),false);
            while(d.Read())
            {
                m = new MovimentacoesModel();
                m.Tipo = Convert.ToInt32(d.GetValue(0));
                m.Data = d.GetDateTime(1);
                m.NumDocumento = Convert.ToString(d.GetValue(2));
                m.CodProduto = Convert.ToString(d.GetValue(3));
                m.Lote = Convert.ToString(d.GetValue(4));
                m.Quantidade = Convert.ToInt32(d.GetValue(5));
                m.Status = Convert.ToByte(d.GetValue(6));
                m.Aconfirmar = Convert.ToByte(d.GetValue(7));
                m.Id = Convert.ToInt64(d.GetValue(8));
                m.Descricao = Convert.ToString(d.GetValue(9));
                m.Obs = Convert.ToString(d.GetValue(10));
                m.NumRegistroMs = Convert.ToString(d.GetValue(11));
                lista.Add(m);
                                 
            }
            return lista;
        }
        /// <summary>
        /// Lists pending movements of one type for a store, one row per date, document, product,
        /// status and description. Quantities are summed and lots are joined by the FOR XML
        /// subquery. STUFF removes only the first comma, so lots A1 and B2 come back as " A1, B2"
        /// with a leading space. That subquery does not filter on date. No Id is loaded.
        /// </summary>
        public static List<MovimentacoesModel> BuscarAConfirm(int Loja, int Tipo)
        {
            List<MovimentacoesModel> lista = new List<MovimentacoesModel>();
            MovimentacoesModel m;
            IDataReader d = db.GetDataReader(DbHelper.CriarComando(string.Format(@"
                                                                SET DATEFORMAT DMY;
                                                                SELECT * FROM (
                                                                Select Tipo_Mov,
	                                                                   Data_Mov,
	                                                                   NumDocumento_Mov,
	                                                                   CodProd_Mov,   
                                                                (SELECT 
                                                                STUFF((SELECT  ', ' + Lote_Mov
                                                                            FROM SNGPC..Movimentacoes Mv 
			                                                                where Mv.Loja_Mov =  Movimentacoes.Loja_Mov and Mv.NumDocumento_Mov = Movimentacoes.NumDocumento_Mov
			                                                                and Mv.Tipo_Mov = Movimentacoes.Tipo_Mov AND Mv.AConfirm_Mov = Movimentacoes.AConfirm_Mov
			                                                                and Mv.CodProd_Mov = Movimentacoes.CodProd_Mov
                                                                        FOR XML PATH('')), 1, 1, '') AS listStr) AS Lote_Mov,
	                                                                   sum(Quantidade_Mov) as Quantidade_mov,
	                                                                   Status_Mov,
	                                                                   AConfirm_Mov,
	                                                                   DescricaoProduto 
                                                                from SNGPC..Movimentacoes 
                                                                left join DETNEW..Produto on CodProduto = Codprod_Mov 
                                                                where Loja_mov = {0} AND Tipo_Mov = {1} AND AConfirm_Mov=1
                                                                group by Loja_Mov,
	                                                                     Tipo_Mov,
	                                                                     Data_Mov,
		                                                                 NumDocumento_Mov,
		                                                                 CodProd_Mov,
		                                                                 Status_Mov,
		                                                                 AConfirm_Mov,
		                                                                 DescricaoProduto
                                                                ) AS Res", Loja, Tipo), 120, System.Data.CommandType.Text), false);
            while (d.Read())
            {
                m = new MovimentacoesModel();
                m.Tipo = Convert.ToInt32(d.GetValue(0));
                m.Data = d.GetDateTime(1);
                m.NumDocumento = Convert.ToString(d.GetValue(2));
                m.CodProduto = Convert.ToString(d.GetValue(3));
                m.Lote = Convert.ToString(d.GetValue(4));
                m.Quantidade = Convert.ToInt32(d.GetValue(5));
                m.Status = Convert.ToByte(d.GetValue(6));
                m.Aconfirmar = Convert.ToByte(d.GetValue(7));
                m.Descricao = Convert.ToString(d.GetValue(8));
                lista.Add(m);

            }
            return lista;
        }
        /// <summary>
        /// Returns a new empty model when no row matches. If several rows matched, the last one
        /// read would win. Obs is not loaded here.
        /// </summary>
        public MovimentacoesModel Buscar (int Loja,long Id)
        {
            MovimentacoesModel m = new MovimentacoesModel();
            IDataReader d = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;Select Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,DescricaoProduto, NumRegistroMs_Mov from SNGPC..Movimentacoes left join DETNEW..Produto on CodProduto = Codprod_Mov where Loja_mov = " + Loja.ToString() + " AND Id_Mov = " + Id.ToString(), 120, System.Data.CommandType.Text),false);
            while (d.Read())
            {
                m = new MovimentacoesModel
                {
                    Tipo = Convert.ToInt32(d.GetValue(0)),
                    Data = d.GetDateTime(1),
                    NumDocumento = Convert.ToString(d.GetValue(2)),
                    CodProduto = Convert.ToString(d.GetValue(3)),
                    Lote = Convert.ToString(d.GetValue(4)),
                    Quantidade = Convert.ToInt32(d.GetValue(5)),
                    Status = Convert.ToByte(d.GetValue(6)),
                    Aconfirmar = Convert.ToByte(d.GetValue(7)),
                    Id = Convert.ToInt64(d.GetValue(8)),
                    Descricao = Convert.ToString(d.GetValue(9)),
                    NumRegistroMs = Convert.ToString(d.GetValue(10))
                };
               
            }
            return m;
        }

       
        /// <summary>
        /// Returns one product lot's movements between two days, both inclusive. DataI starts at
        /// 00:00:00 and DatF ends at 23:59:59, so equal dates cover the whole day.
        /// </summary>
        public DataTable BuscarMovimento(int Loja, string Codigo, DateTime DataI, DateTime DatF,string Lote)
        {
          // Types outside 1 to 4 give a NULL Tipo label. Status 0 is shown as released and
          // anything else as blocked.
          return db.GetDataTable(DbHelper.CriarComando("SET DATEFORMAT DMY;Select id_Mov,Data_Mov,"+
                                                        "case Tipo_mov "+
                                                              "WHEN 1 THEN 'Entrada' "+
				                                              "WHEN 2 THEN 'Saida' "+
				                                              "WHEN 3 THEN 'Perda' "+ 
				                                              "WHEN 4 THEN 'Nota Saida' "+
                                                        "END as Tipo, NumDocumento_Mov,Lote_Mov,Quantidade_Mov,"+
			                                            " case When Status_Mov = 0 THEN 'Lib' ELSE 'Bloq.' END AS Status "+
                                                        " from SNGPC..Movimentacoes  where Loja_mov = " + Loja.ToString() + " AND CodProd_Mov="+ Literal(Codigo) + " and Lote_Mov ="+Literal(Lote)+" AND Data_Mov Between '"+DataI.ToString("dd/MM/yyyy 00:00:00")+"' AND '"+DatF.ToString("dd/MM/yyyy 23:59:59")+ "'",120,System.Data.CommandType.Text),false);
        }
        /// <summary>
        /// Same query as VerificaPeriodo: it returns the latest period end, or the server's current
        /// time when there is none. It falls back to the local clock only if the reader reports no
        /// rows.
        /// </summary>
        public DateTime UltimoEnvio(int Loja)
        {
            IDataReader d = db.GetDataReader(DbHelper.CriarComando("SET DATEFORMAT DMY;select coalesce(MAX(dataFim_ctr),getdate()) from SNGPC..controle where Loja_Ctr =" + Loja.ToString() + " and Status_Ctr >0",120,System.Data.CommandType.Text),false);
            if (((System.Data.DataTableReader)d).HasRows)
            {
                d.Read();
                return d.GetDateTime(0);
            }
            else return DateTime.Now;
        }
        /// <summary>
        /// Flags every entry row of the product in this store with 'S', which removes them from the
        /// BuscarPrimMov results.
        /// </summary>
        public void AtualizarPrimMov(int Loja, string CodProduto)
        {
            db.ExecuteNonQuery(DbHelper.CriarComando("SET DATEFORMAT DMY;Update SNGPC..movimentacoes set UsoProlo_mov = 'S' where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =1 AND CodProd_mov = " + Literal(CodProduto),120,System.Data.CommandType.Text),eTipoReplicacao.eTRNull,null,true);
        }
        public DataTable BuscarPrimMov(int Loja)
        {
            // COALESCE turns the missing maximum of a store with no inventory into 0.
            int NumInv = Convert.ToInt32(db.ExecuteScalar(DbHelper.CriarComando("SELECT COALESCE(MAX(Numero_Inv),0) from Inventario where Loja_inv = " + Loja.ToString(),120,System.Data.CommandType.Text),false));
            // Selects entries dated after the last period end that are not flagged 'S'. It
            // excludes products that had an entry between the last confirmed inventory date and
            // that period end, and products in the latest inventory number. With no period end,
            // Data_Mov > NULL is never true, so no rows come back. UsoProlo_mov <> 'S' also drops
            // rows where that column is NULL. The inner joins drop products missing from Produto
            // or ProdSngpc. ClasseTer 1 is labelled antimicrobial, and any other value is labelled
            // special control.
            string sql =
                "declare @DataUltInv as datetime   " +
                "declare @loja int =" + Loja.ToString() +
                " declare @NumInv int =" + NumInv.ToString() +
                " declare @dataultmov datetime  " +
                "set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = @loja ) " +
                "set @dataultmov =( select MAX(DataFim_Ctr) from SNGPC..Controle where Status_Ctr >0 and Loja_Ctr =@loja)  " +
                "select CodProd_Mov,Produto.DescricaoProduto,ProdFabricante.RazaoSocial as Fabricante,Produto.NumRegistroMS,Lote_Mov,(case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' else 'CONTROLE ESPECIAL' end) as  ClasseTer  " +
                "from Movimentacoes " +
                "inner join DETNEW..Produto on Produto.CodProduto = CodProd_Mov " +
                "inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov " +
                "left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante  " +
                "where Loja_Mov =@loja and Tipo_Mov = 1 and Data_Mov > @dataultmov and UsoProlo_mov <>'S' " +
                "and CodProd_Mov not in( select CodProd_Mov from Movimentacoes where Loja_Mov =@loja and Tipo_Mov = 1 and cast(Data_Mov as date) between @DataUltInv and @dataultmov ) " +
                "and CodProd_Mov not in( select CodProduto_Inv from Inventario where Loja_Inv =@loja and Numero_Inv = @NumInv)";


            return db.GetDataTable(DbHelper.CriarComando(sql, 120, System.Data.CommandType.Text),false);
        }
    }
}
