/*
 * Records stock movements per store in Movimentacoes and keeps the lot quantities in Prod_Estoque
 * in step. Tipo 1 adds to stock while 2, 3 and 4 subtract; a movement with Aconfirmar 1 is stored
 * but leaves stock untouched until it is confirmed. Once a period is sent (a Controle row with
 * Status_Ctr above 0), movements dated on or before its DataFim_Ctr can no longer change. Gravar
 * never updates a row in place: an edit deletes the stored movement through Excluir, which undoes
 * its stock effect via VoltarEstoque, then inserts it again and reapplies stock through
 * AtualizarEstoque.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data;
namespace SNGPC.COMP.Gerenciadores
{
    public class _Movimentacoes
    {
        public _Movimentacoes() { }

        public bool Gravar(int Loja,Movimentacoes Mov, out string Mens)
        {
            // AtuData is set when a pending movement is confirmed, so after the insert all exits
            // (Tipo 2) of its document take today's date.
            bool AtuData = false;
            if (Mov.Id > 0)
            {
                // Buscar returns an empty Movimentacoes when the Id is not found, so Alter then
                // holds default values.
                Movimentacoes Alter = Buscar(Loja, Mov.Id);
                // Pending to confirmed skips the period check: Excluir passes because the stored
                // row is pending, and no stock is reverted since pending rows never changed it.
                if (Alter.Aconfirmar == 1 & Mov.Aconfirmar == 0)
                { 
                    if (!Excluir(Loja,Alter,out Mens))
                    {
                            return false;
                    }
                    AtuData = true;
                }
                else if (VerificaPeriodo(Loja, Mov))
                {
                    // An edit that changes none of product, type, lot, quantity, flag or day is a
                    // no-op: nothing is written and stock stays as is.
                    if (Mov.CodProduto == Alter.CodProduto & Mov.Tipo == Alter.Tipo & Mov.Lote == Alter.Lote & Mov.Quantidade == Alter.Quantidade & Mov.Aconfirmar == Alter.Aconfirmar & Mov.Data.ToString("dd/MM/yyyy") == Alter.Data.ToString("dd/MM/yyyy"))
                    {
                        Mens = "";
                        return true;
                    }
                    else
                    {
                        // Any real change deletes the stored row first, undoing its stock effect
                        // if it was confirmed; the row is then inserted again under the same Id.
                        if (!Excluir(Loja, Alter, out Mens)) return false;
                        if (Alter.Aconfirmar == 1 & Mov.Aconfirmar == 0)
                        {
                            AtuData = true;
                        }
                    }
                }
                else
                {
                    Mens = "Periodo da movimentação ja foi enviado para o SNGPC";
                    return false; 
                }
            }
            else
            {
                // A new Id is one above the highest in the whole table, across every store.
                Mov.Id = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  Coalesce(Max(Id_Mov),0)+1 from SNGPC..Movimentacoes "));
                // Every movement except entries is dated like the newest row of the same store,
                // type and document. Example: a document with a row on 10/03 turns a new line
                // dated 12/03 into 10/03; a document with no rows gets the current date and time
                // unless the line already falls on today.
                if (Mov.Tipo != 1)
                {
                    DateTime MAxData = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Data_mov),getdate()) from SNGPC..Movimentacoes WHere Loja_mov =" + Loja.ToString() + " AND Tipo_mov =" + Mov.Tipo.ToString() + " AND NumDocumento_mov ='" + _Geral.EscaparSql(Mov.NumDocumento) + "' "));
                
                    if (Mov.Data.ToString("dd/MM/yyyy") != MAxData.ToString("dd/MM/yyyy")) 
                    {
                        Mov.Data = MAxData;
                    }
                }
            }
            // The lot is stored upper-cased and the date by day only, read day first under SET
            // DATEFORMAT DMY.
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;INSERT INTO SNGPC..Movimentacoes(Loja_Mov,Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,UsoProlo_Mov) Values(" + Loja.ToString() + ",'" + Mov.Tipo.ToString() + "','" + Mov.Data.ToString("dd/MM/yyyy") + "','" + _Geral.EscaparSql(Mov.NumDocumento) + "','" + _Geral.EscaparSql(Mov.CodProduto) + "','" + _Geral.EscaparSql(Mov.Lote.ToUpper()) + "'," + Mov.Quantidade.ToString() + "," + Mov.Status.ToString() + "," + Mov.Aconfirmar.ToString() + "," + Mov.Id.ToString() + ",'" + _Geral.EscaparSql(Convert.ToString(Mov.UsoProlongado)) + "')");
            // The movement keeps its registration at ANVISA, or the product's when it brings none, as BraviMex does.
            _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Movimentacoes SET NumRegistroMs_Mov = COALESCE(NULLIF(?, ''), (SELECT NumRegistroMS FROM DETNEW..Produto WHERE CodProduto = CodProd_Mov)) WHERE Loja_Mov = ? AND Id_Mov = ?", Mov.NumRegistroMs, Loja, Mov.Id);
            if (AtuData)
            {
                AtualizarDataAconfirm(Loja, Mov.NumDocumento);
            }
            // Stock is applied last, for new rows and edits alike; on an edit the old effect was
            // already undone by Excluir.
            AtualizarEstoque(Loja, Mov);            
            Mens = "";
            return true;
        }

        /// <summary>
        /// Resets to now the date of every exit (Tipo 2) of the document, not just the one
        /// confirmed.
        /// </summary>
        private void AtualizarDataAconfirm(int Loja, string IdRec)
        {
            _Persistencia.ExeculteNoQuery("Update SNGPC..movimentacoes set Data_Mov = getdate() where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =2 AND NumDocumento_Mov = '" + _Geral.EscaparSql(IdRec) + "'");
        }

        /// <summary>
        /// The observation is matched by product, lot, document and Id together; a mismatch on any
        /// of them updates nothing.
        /// </summary>
        public void AlterarObs(int Loja,Movimentacoes Mov)
        {
            _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Movimentacoes SET Obs_Mov ='" + _Geral.EscaparSql(Mov.Obs) + "' WHERE Loja_mov=" + Loja.ToString() + " AND CodProd_mov = '" + _Geral.EscaparSql(Mov.CodProduto) + "' AND Lote_mov ='" + _Geral.EscaparSql(Mov.Lote) + "' and NumDocumento_mov ='" + _Geral.EscaparSql(Mov.NumDocumento) + "' and id_mov =" + Mov.Id.ToString());
        }

        public void AtualizarDataReceita(int Loja,DateTime Data, string IdRec)
        {
            
            // Only the day of Data is kept, so every exit of the document gets that date at
            // midnight.
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;Update SNGPC..movimentacoes set Data_Mov = '" + Data.ToString("dd/MM/yyyy") + "' where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =2 AND NumDocumento_Mov = '" + _Geral.EscaparSql(IdRec) + "'");
        }

        /// <summary>
        /// Pending movements may always change. Otherwise the movement must be dated strictly after
        /// the latest sent period's end: with an end of 31/01, a movement on 01/02 passes. When no
        /// period was sent, COALESCE makes the bound the current time.
        /// </summary>
        public bool VerificaPeriodo(int Loja, Movimentacoes Mov)
        {
            if (Mov.Aconfirmar == 1) return true;
            OleDbDataReader obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;select coalesce(MAX(dataFim_ctr),getdate()) from SNGPC..controle where Loja_Ctr =" + Loja.ToString() + " AND Status_Ctr >0");
            if(!obj.HasRows) return false;
            obj.Read();
            return Mov.Data > obj.GetDateTime(0);
        }

        public void AtualizarEstoque(int Loja,Movimentacoes Mov)
        {
            // Entries add and the other three types subtract; any other type leaves stock and
            // registration untouched.
            char OP = ' ';
            switch (Mov.Tipo) {
                case 1:
                    OP = '+';
                    break;
                case 2:
                    OP = '-';
                    break;
                case 3:
                    OP = '-';
                    break;
                case 4:
                    OP = '-';
                    break;
            }
            if (OP == ' ') return;
            // An existing lot row is changed only by confirmed movements: stock 10 and an exit of
            // 3 leave 7.
            if (Convert.ToInt32(_Persistencia.ExeculteScalar("Select Count(*) from SNGPC..Prod_Estoque Where Loja_Est=" + Loja.ToString() + " And CodProd_Est='" + _Geral.EscaparSql(Mov.CodProduto) + "' AND Lote_Est='" + _Geral.EscaparSql(Mov.Lote) + "'")) > 0)
            {
                if(Mov.Aconfirmar == 0)
                _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Prod_Estoque set Quantidade_est =(Quantidade_est " + OP.ToString() + " " + Mov.Quantidade.ToString() + ") Where Loja_Est=" + Loja.ToString() + " And CodProd_Est='" + _Geral.EscaparSql(Mov.CodProduto) + "' AND Lote_Est='" + _Geral.EscaparSql(Mov.Lote) + "'");
            }
            else
            { 
                // With no lot row yet, an exit creates none and returns before the registration
                // update; only a confirmed entry inserts a row with its quantity.
                if(OP == '-')return;
                if (Mov.Aconfirmar == 0)
                { 
                    _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Prod_Estoque(Loja_Est,CodProd_est,Lote_Est,Quantidade_Est) Values(" + Loja.ToString() + ",'" + _Geral.EscaparSql(Mov.CodProduto) + "','" + _Geral.EscaparSql(Mov.Lote) + "'," + Mov.Quantidade.ToString() + ")");
                }
            }            
            // The lot's row carries the registration at ANVISA, as BraviMex writes it.
            _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Prod_Estoque SET NumRegistroMs_Est = COALESCE(NULLIF(?, ''), (SELECT NumRegistroMS FROM DETNEW..Produto WHERE CodProduto = CodProd_Est)) WHERE Loja_Est = ? AND CodProd_Est = ? AND Lote_Est = ? AND COALESCE(NumRegistroMs_Est, '') = ''", Mov.NumRegistroMs, Loja, Convert.ToInt64(Mov.CodProduto), Mov.Lote);
        }

        /// <summary>
        /// Undoes AtualizarEstoque with the opposite sign, so deleting an entry of 4 from stock 10
        /// leaves 6. It does not look at Aconfirmar; Excluir calls it only for confirmed movements.
        /// A lot with no row stays without one.
        /// </summary>
        public void VoltarEstoque(int Loja, Movimentacoes Mov)
        {
            char OP = ' ';
            switch (Mov.Tipo)
            {
                case 1:
                    OP = '-';
                    break;
                case 2:
                    OP = '+';
                    break;
                case 3:
                    OP = '+';
                    break;
                case 4:
                    OP = '+';
                    break;
            }
            _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Prod_Estoque set Quantidade_est =(Quantidade_est " + OP.ToString() + " " + Mov.Quantidade.ToString() + ") Where Loja_Est=" + Loja.ToString() + " And CodProd_Est='" + _Geral.EscaparSql(Mov.CodProduto) + "' AND Lote_Est='" + _Geral.EscaparSql(Mov.Lote) + "'");
        }

        public void VerificaAconfirmarNota(int Loja,Nota Not)
        {
            // Finds the store's pending exits (Tipo 2, AConfirm 1) whose product and lot appear
            // among the entries of this note, joined on store, product and lot.
            OleDbDataReader obj = _Persistencia.ExeculteReader("select Mov.Loja_mov,Mov.Id_Mov,Mov.NumDocumento_Mov  from SNGPC..Movimentacoes as Mov  INNER JOIN( " +
                "\tselect Loja_Mov,CodProd_Mov,Lote_Mov,SUM(Quantidade_Mov) as Quant from SNGPC..Movimentacoes where Tipo_Mov =1 and NumDocumento_Mov =" + Not.Id.ToString() + "\tgroup by Loja_Mov,CodProd_Mov,Lote_Mov " +
                "\t) as Nota  on Mov.Loja_Mov = Nota.Loja_Mov   and Mov.CodProd_Mov = Nota.CodProd_Mov  and  Mov.Lote_Mov = Nota.Lote_Mov   where Mov.Loja_mov =" + Loja.ToString() + " AND mov.AConfirm_Mov =1  and mov.Tipo_Mov =2 ");
            while (obj.Read())
            {
                Movimentacoes Mv = Buscar(Loja, Convert.ToInt32(obj.GetValue(1)));
                Mv.Aconfirmar = 0;
                Mv.Data = DateTime.Now;
                // A missing stock row reads as 0. Example: null gives an empty text and then 0.
                int Quant; int.TryParse(_Persistencia.ExeculteScalar("SELECT Quantidade_est From SNGPC..Prod_Estoque where Loja_est =" + Loja.ToString() + " AND CodProd_Est ='" + _Geral.EscaparSql(Mv.CodProduto) + "' AND Lote_Est ='" + _Geral.EscaparSql(Mv.Lote) + "'")?.ToString(), out Quant);
                // An exit larger than the lot's current stock stays pending: stock 5 skips an exit
                // of 8 but confirms one of 3, leaving 2 for the next match.
                if (Quant < Mv.Quantidade){continue;}
                // Gravar takes its pending-to-confirmed path, so the old row is deleted,
                // reinserted and its quantity subtracted; its result is ignored.
                this.Gravar(Loja, Mv, out _);
                // Then every exit of the same document is dated now.
                _Persistencia.ExeculteNoQuery("Update SNGPC..Movimentacoes set Data_Mov = getdate() WHERE Loja_Mov =" + Loja.ToString() + " AND Tipo_Mov =2 AND NumDocumento_Mov ='" + _Geral.EscaparSql(obj.GetValue(2)?.ToString()) + "'");                
            }
        }
        /// <summary>
        /// A movement in a sent period is refused. Otherwise a confirmed one first returns its
        /// quantity to stock, then its row is deleted by store and Id.
        /// </summary>
        public bool Excluir(int Loja, Movimentacoes Mov,out string Mensgem)
        {
            if (VerificaPeriodo(Loja, Mov))
            {
                if (Mov.Aconfirmar == 0)
                {
                    VoltarEstoque(Loja, Mov);
                }
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Movimentacoes where Loja_Mov =" + Loja.ToString() + " AND Id_Mov =" + Mov.Id.ToString());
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
        /// Lists a document's movements of one type, with the product description from the left
        /// join (empty when the product has no row) and the observation.
        /// </summary>
        public List<Movimentacoes> Buscar(int Loja, int Tipo,int NumDoc)
        {
            List<Movimentacoes> Lista = new List<Movimentacoes>();
            Movimentacoes Pi;
            OleDbDataReader obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,DescricaoProduto,Obs_mov from SNGPC..Movimentacoes left join DETNEW..Produto on CodProduto = Codprod_Mov where Loja_mov = " + Loja.ToString() + " AND Tipo_Mov = " + Tipo.ToString() + " AND NumDocumento_Mov=" + NumDoc.ToString());
            while (obj.Read())
            {
                Pi = new Movimentacoes();
                Pi.Tipo = Convert.ToInt32(obj.GetValue(0));
                Pi.Data = obj.GetDateTime(1);
                Pi.NumDocumento = Convert.ToString(obj.GetValue(2));
                Pi.CodProduto = Convert.ToString(obj.GetValue(3));
                Pi.Lote = Convert.ToString(obj.GetValue(4));
                Pi.Quantidade = Convert.ToInt32(obj.GetValue(5));
                Pi.Status = Convert.ToByte(obj.GetValue(6));
                Pi.Aconfirmar = Convert.ToByte(obj.GetValue(7));
                Pi.Id = Convert.ToInt64(obj.GetValue(8));
                Pi.Descricao = Convert.ToString(obj.GetValue(9));
                Pi.Obs = Convert.ToString(obj.GetValue(10));
                Lista.Add(Pi);
            }
            return Lista;
        }

        /// <summary>
        /// Lists the store's pending movements of one type; unlike the document search it leaves
        /// Obs unset.
        /// </summary>
        public List<Movimentacoes> BuscarAConfirm(int Loja, int Tipo)
        {
            List<Movimentacoes> Lista = new List<Movimentacoes>();
            Movimentacoes Pi;
            OleDbDataReader obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,DescricaoProduto from SNGPC..Movimentacoes left join DETNEW..Produto on CodProduto = Codprod_Mov where Loja_mov = " + Loja.ToString() + " AND Tipo_Mov = " + Tipo.ToString() + " AND AConfirm_Mov=1");            
            while (obj.Read())
            {
                Pi = new Movimentacoes();
                Pi.Tipo = Convert.ToInt32(obj.GetValue(0));
                Pi.Data = obj.GetDateTime(1);
                Pi.NumDocumento = Convert.ToString(obj.GetValue(2));
                Pi.CodProduto = Convert.ToString(obj.GetValue(3));
                Pi.Lote = Convert.ToString(obj.GetValue(4));
                Pi.Quantidade = Convert.ToInt32(obj.GetValue(5));
                Pi.Status = Convert.ToByte(obj.GetValue(6));
                Pi.Aconfirmar = Convert.ToByte(obj.GetValue(7));
                Pi.Id = Convert.ToInt64(obj.GetValue(8));
                Pi.Descricao = Convert.ToString(obj.GetValue(9));
                Lista.Add(Pi);
            }
            return Lista;
        }

        /// <summary>
        /// With no match the new empty Movimentacoes is returned, with default values such as Id 0;
        /// with several, the last one read wins.
        /// </summary>
        public Movimentacoes Buscar(int Loja, long Id)
        {
            Movimentacoes Mv = new Movimentacoes();
            OleDbDataReader obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select Tipo_Mov,Data_Mov,NumDocumento_Mov,CodProd_Mov,Lote_Mov,Quantidade_Mov,Status_Mov,AConfirm_Mov,Id_Mov,DescricaoProduto from SNGPC..Movimentacoes left join DETNEW..Produto on CodProduto = Codprod_Mov where Loja_mov = " + Loja.ToString() + " AND Id_Mov = " + Id.ToString());
            while (obj.Read())
            {
                Mv = new Movimentacoes();
                Mv.Tipo = Convert.ToInt32(obj.GetValue(0));
                Mv.Data = obj.GetDateTime(1);
                Mv.NumDocumento = Convert.ToString(obj.GetValue(2));
                Mv.CodProduto = Convert.ToString(obj.GetValue(3));
                Mv.Lote = Convert.ToString(obj.GetValue(4));
                Mv.Quantidade = Convert.ToInt32(obj.GetValue(5));
                Mv.Status = Convert.ToByte(obj.GetValue(6));
                Mv.Aconfirmar = Convert.ToByte(obj.GetValue(7));
                Mv.Id = Convert.ToInt64(obj.GetValue(8));
                Mv.Descricao = Convert.ToString(obj.GetValue(9));
            }
            return Mv;
        }

        public DataTable BuscarMovimento(int Loja, string Codigo,DateTime DataI,DateTime DatF,string Lote)
        {
            DataTable Tab = new DataTable();
            // The end bound is midnight after DatF, so every movement on that day falls inside
            // the range.
            OleDbDataReader Obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;Select id_Mov,Data_Mov,case Tipo_mov WHEN 1 THEN 'Entrada' WHEN 2 THEN 'Saida' WHEN 3 THEN 'Perda' WHEN 4 THEN 'Nota Saida' END as Tipo, NumDocumento_Mov,Lote_Mov,Quantidade_Mov,case When Status_Mov = 0 THEN 'Lib' ELSE 'Bloq.' END AS Status from SNGPC..Movimentacoes  where Loja_mov = " + Loja.ToString() + " AND CodProd_Mov='" + _Geral.EscaparSql(Codigo) + "' and Lote_Mov ='" + _Geral.EscaparSql(Lote) + "' AND Data_Mov >= '" + DataI.ToString("dd/MM/yyyy 00:00:00") + "' AND Data_Mov < '" + DatF.AddDays(1).ToString("dd/MM/yyyy 00:00:00") + "'");
            // Types and status come back as text labels: Tipo 4 is 'Nota Saida', status 0 'Lib',
            // anything else 'Bloq.'.
            Tab.Load(Obj);            
            return Tab;
        }
        
        /// <summary>
        /// Same bound as VerificaPeriodo: the end of the latest sent period, or now when none was
        /// sent.
        /// </summary>
        public DateTime UltimoEnvio(int Loja)
        {
            OleDbDataReader obj = _Persistencia.ExeculteReader("SET DATEFORMAT DMY;select coalesce(MAX(dataFim_ctr),getdate()) from SNGPC..controle where Loja_Ctr =" + Loja.ToString() + " and Status_Ctr >0");
            if (obj.HasRows)
            {
                obj.Read();
                return obj.GetDateTime(0);
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Flags every entry of the product in the store with 'S', which drops them from
        /// BuscarPrimMov.
        /// </summary>
        public void AtualizarPrimMov(int Loja, string CodProduto)
        {
            _Persistencia.ExeculteNoQuery("SET DATEFORMAT DMY;Update SNGPC..movimentacoes set UsoProlo_mov = 'S' where Loja_Mov =" + Loja.ToString() + "  AND Tipo_Mov =1 AND CodProd_mov = '" + _Geral.EscaparSql(CodProduto) + "'");
        }

        public DataTable BuscarPrimMov(int Loja)
        {
            // Num is the store's highest inventory number, open or closed.
            int Num = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_Inv),0) from Inventario where Loja_inv = " + Loja.ToString()));
            DataTable Tab = new DataTable();
            // Returns the store's entries dated after the latest sent period whose product is not
            // flagged 'S', had no entry between the last closed count's date and that period's
            // end, and is absent from count Num. Products without Produto or ProdSngpc rows are
            // dropped by the inner joins; ClasseTer 1 reads ANTIMICROBIANO, anything else CONTROLE
            // ESPECIAL. With no sent period @dataultmov is NULL and no row is returned.
            string SQL = "declare @DataUltInv as datetime " +
                "  declare @loja int =" + Loja.ToString() +
                " declare @NumInv int =" + Num.ToString() +
                " declare @dataultmov datetime " +
                " set @DataUltInv = (select MAX(data_inv) from SNGPC..Inventario where Status_Inv = 1 and Loja_Inv = @loja ) " +
                "set @dataultmov =( select MAX(DataFim_Ctr) from SNGPC..Controle where Status_Ctr >0 and Loja_Ctr =@loja) " +
                " select CodProd_Mov,Produto.DescricaoProduto,ProdFabricante.RazaoSocial as Fabricante,Produto.NumRegistroMS,Lote_Mov,(case when ProdSngpc.ClasseTer =1 then 'ANTIMICROBIANO' else 'CONTROLE ESPECIAL' end) as  ClasseTer  from Movimentacoes " +
                "inner join DETNEW..Produto on Produto.CodProduto = CodProd_Mov inner join DETNEW..ProdSngpc on ProdSngpc.CodProduto = CodProd_Mov left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante  where Loja_Mov =@loja and Tipo_Mov = 1 and Data_Mov > @dataultmov " +
                "and UsoProlo_mov <>'S' and CodProd_Mov not in( select CodProd_Mov from Movimentacoes where Loja_Mov =@loja and Tipo_Mov = 1 and cast(Data_Mov as date) between @DataUltInv and @dataultmov ) " +
                "and CodProd_Mov not in( select CodProduto_Inv from Inventario where Loja_Inv =@loja and Numero_Inv = @NumInv)";
            Tab.Load(_Persistencia.ExeculteReader(SQL));
            return Tab;
        }
    }

}
