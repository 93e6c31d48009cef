/*
 * Keeps a store's stock count in the Inventario table: each row is one product lot, keyed by
 * store, inventory number, product code and lot, with Status_Inv 0 while the count is open and 1
 * once closed. Novo opens a count by writing a placeholder row, Gravar and Gravar2 add or change
 * lines, Excluir removes lines or a whole open count, and Aplicar backs up the store's
 * Prod_Estoque rows, replaces them with the counted lines and closes the count.
 * RecuperarInventario builds a new count from an XML message instead. Each line written by Gravar
 * or Gravar2 then gets its registration number through GravarRegistroMs.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;

namespace SNGPC.COMP.Gerenciadores
{
    public class _Inventario
    {
        public _Inventario() { }

        public void Gravar(int Loja, Inventario Pr)
        {

            // A zero number means attach to the store's open count: the highest open number is
            // taken, and when none is open the line starts count 1 dated now; otherwise it reuses
            // the date of one of the store's open rows.
            if (Pr.Numero == 0)
            {
                Pr.Numero = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_Inv),0) From Inventario where Loja_Inv =" + Loja.ToString() + " ANd Status_Inv =0"));
                if (Pr.Numero == 0)
                {
                    Pr.Numero = 1;
                    Pr.Data = DateTime.Now;
                }
                else
                {
                    Pr.Data = Convert.ToDateTime(_Persistencia.ExeculteScalar("SELECT top 1 Data_Inv from Inventario where Loja_Inv =" + Loja.ToString() + " ANd Status_Inv =0"));
                }
            }

            // Only whether the key already exists matters, so HasRows is kept and the reader
            // closed before writing.
            OleDbDataReader obj = _Persistencia.ExeculteReader("Select * from Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Pr.Numero.ToString() + " And CodProduto_Inv ='" + Pr.CodProduto.ToString() + "' AND Lote_Inv='" + _Geral.EscaparSql(Pr.Lote) + "'");
            bool Existe = obj.HasRows;
            obj.Close();
            if (Existe)
            {
                // Gravar replaces the quantity while Gravar2 adds to it: with 5 stored and 3 sent,
                // Gravar leaves 3 and Gravar2 leaves 8.
                _Persistencia.ExeculteNoQuery("UPDATE Inventario Set Quantidade_Inv= " + Pr.Quantidade.ToString() + "  Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Pr.Numero.ToString() + " And CodProduto_Inv ='" + Pr.CodProduto.ToString() + "' AND Lote_Inv='" + _Geral.EscaparSql(Pr.Lote) + "'");
            }
            else
            {
                // SET DATEFORMAT dmy makes the server read the dd/MM/yyyy text day first, so 03/04
                // is 3 April.
                _Persistencia.ExeculteNoQuery("set Dateformat dmy; INSERT INTO Inventario(Loja_Inv,Numero_Inv,Data_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv,Status_Inv) Values(" + Loja.ToString() + "," + Pr.Numero.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "','" + Pr.CodProduto.ToString() + "','" + _Geral.EscaparSql(Pr.Lote) + "','" + Pr.Quantidade.ToString() + "','" + Pr.Status.ToString() + "')");
            }
            GravarRegistroMs(Loja, Pr);
        }

        /// <summary>
        /// Unlike Gravar, Pr.Numero and Pr.Data are used as given, so the caller must fill them.
        /// </summary>
        public void Gravar2(int Loja,Inventario Pr)
        {
            OleDbDataReader obj = _Persistencia.ExeculteReader("Select * from Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Pr.Numero.ToString() + " And CodProduto_Inv ='" + Pr.CodProduto.ToString() + "' AND Lote_Inv='" + _Geral.EscaparSql(Pr.Lote) + "'");
            bool Existe = obj.HasRows;
            obj.Close();
            if (Existe)
            {
                _Persistencia.ExeculteNoQuery("UPDATE Inventario Set Quantidade_Inv=(Quantidade_Inv + " + Pr.Quantidade.ToString() + ")  Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Pr.Numero.ToString() + " And CodProduto_Inv ='" + Pr.CodProduto.ToString() + "' AND Lote_Inv='" + _Geral.EscaparSql(Pr.Lote) + "'");
            }
            else
            {
                _Persistencia.ExeculteNoQuery("set Dateformat dmy; INSERT INTO Inventario(Loja_Inv,Numero_Inv,Data_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv,Status_Inv) Values(" + Loja.ToString() + "," + Pr.Numero.ToString() + ",'" + Pr.Data.ToString("dd/MM/yyyy") + "','" + Pr.CodProduto.ToString() + "','" + _Geral.EscaparSql(Pr.Lote) + "','" + Pr.Quantidade.ToString() + "','" + Pr.Status.ToString() + "')");
            }
            GravarRegistroMs(Loja, Pr);
        }

        /// <summary>
        /// The line keeps its registration at ANVISA, or the product's when it brings none, as BraviMex does.
        /// </summary>
        private void GravarRegistroMs(int Loja, Inventario Pr)
        {
            // OleDb binds each ? by position, so the arguments must keep the order registration,
            // store, number, product, lot.
            _Persistencia.ExeculteNoQuery("UPDATE SNGPC..Inventario SET NumRegistroMs_Inv = COALESCE(NULLIF(?, ''), (SELECT NumRegistroMS FROM DETNEW..Produto WHERE CodProduto = CodProduto_Inv)) WHERE Loja_Inv = ? AND Numero_Inv = ? AND CodProduto_Inv = ? AND Lote_Inv = ?", Pr.NumRegistroMs, Loja, Pr.Numero, Pr.CodProduto, Pr.Lote);
        }

        public bool Novo(int Loja, out string Mensagem)
        {
            Mensagem = "";
            // Only one open count per store is allowed: any row with status 0 blocks a new one.
            int ver = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COUNT(*) from Inventario where Loja_inv =" + Loja.ToString() + " AND Status_Inv =0"));
            if (ver > 0)
            {
                Mensagem = "Ja existe um inventario em aberto, exclua para poder lançar outro";
                return false;
            }
            else
            {
                // The number is one above the highest in the whole table, not just this store's:
                // with 12 as the top anywhere, the new count is 13. The placeholder row (product
                // '0', empty lot, quantity 0) makes the count exist and open, so Gravar finds it
                // and the next Novo refuses.
                int Num = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT COALESCE(MAX(Numero_inv),0)+1 from Inventario "));
                _Persistencia.ExeculteNoQuery("set Dateformat dmy; INSERT INTO Inventario(Loja_Inv,Numero_Inv,Data_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv,Status_Inv) Values(" + Loja.ToString() + "," + Num.ToString() + ",'" + DateTime.Now.ToString("dd/MM/yyyy") + "','0','','0','0')");
                return true;
            }
        }

        public void Excluir(int Loja , Inventario Pr)
        {
            _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Pr.Numero.ToString() + " And CodProduto_Inv ='" + Pr.CodProduto.ToString() + "' AND Lote_Inv='" + _Geral.EscaparSql(Pr.Lote) + "'");
        }

        public bool Excluir(int Loja,int Numer, out string Mensagem)
        {
            Mensagem = "";
            // The status of any row of the count decides; a count with status 0 has all its rows
            // deleted, placeholder included.
            int Status = Convert.ToInt32(_Persistencia.ExeculteScalar("Select top 1 Status_inv From SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Numer.ToString()));
            if (Status == 0)
            {
                _Persistencia.ExeculteNoQuery("DELETE FROM SNGPC..Inventario Where Loja_Inv = " + Loja.ToString() + " And Numero_Inv = " + Numer.ToString());
                return true;
            }
            else
            {
                Mensagem = "Inventario ja fechado";
                return false;
            }
        }

        public List<Inventario> Listar(int Loja, int Numero)
        {
            List<Inventario> Lista = new List<Inventario>();
            Inventario PR;
            // The left join keeps lines whose product is absent from DETNEW..Produto; their
            // description comes back empty. Rows are ordered by description.
            OleDbDataReader obj = _Persistencia.ExeculteReader("Select Numero_Inv,Data_Inv,CodProduto_Inv,DescricaoProduto, Lote_Inv,Quantidade_Inv,Status_Inv from SNGPC..inventario  left join DETNEW..Produto on CodProduto = Codproduto_Inv Where Loja_Inv = " + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString() + " order by DescricaoProduto");
            try
            {
                while (obj.Read())
                {
                    PR = new Inventario()
                    {
                        Numero = Convert.ToInt32(obj.GetValue(0)),
                        Data = obj.GetDateTime(1),
                        CodProduto = Convert.ToInt32(obj.GetValue(2)),
                        Descricao = Convert.ToString(obj.GetValue(3)),
                        Lote = Convert.ToString(obj.GetValue(4)),
                        Quantidade = Convert.ToInt32(obj.GetValue(5)),
                        Status = Convert.ToByte(obj.GetValue(6))
                    };
                    Lista.Add(PR);
                }
            }
            finally
            {
                // Closing in finally releases the reader even when a conversion throws.
                obj.Close();
            }
            return Lista;
        }

        public void Aplicar(int Loja, int Numero)
        {
            // Order matters: the store's current stock is copied with a timestamp into
            // Back_Estoque before it is deleted, then the counted lines become the new stock and
            // the count is closed. The copy has no column list, so Back_Estoque must hold a
            // datetime column followed by Prod_Estoque's columns in the same order.
            _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Back_Estoque Select getdate(), Prod_Estoque.* From SNGPC..Prod_Estoque where Loja_Est =" + Loja.ToString());
            _Persistencia.ExeculteNoQuery("Delete From SNGPC..Prod_Estoque Where Loja_Est = " + Loja.ToString());
            _Persistencia.ExeculteNoQuery("INSERT INto SNGPC..Prod_estoque select Loja_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv As Quant,NumRegistroMs_Inv from SNGPC..Inventario Where Loja_Inv =" + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString());
            _Persistencia.ExeculteNoQuery("Update SNGPC..Inventario Set Status_Inv =1 Where Loja_Inv =" + Loja.ToString() + " AND Numero_Inv = " + Numero.ToString());
        }

        /// <summary>
        /// Hands the send-off to a new _Controle instance.
        /// </summary>
        public void EnviarInventario(int Loja,int numinv)
        {
            _Controle _Controle = new _Controle();
            _Controle.EnviarInventario(Loja, numinv);
        }

        public System.Data.DataTable ListarSite(int Loja)
        {
            DataTable DadosData = new DataTable();
            // Distinct gives one row per count number, date and status text, not one per line.
            OleDbDataReader OBj = _Persistencia.ExeculteReader("SELECT Distinct Numero_Inv,Data_Inv,CASE WHEN Status_Inv =0 THEN 'Aberto' ELSE 'Fechado' END AS Status From SNGPC..Inventario WHERE loja_inv =" + Loja.ToString());
            DadosData.Load(OBj);            
            return DadosData;
        }

        public int RecuperarInventario(int Loja, string XmlInvent)
        {
            // The XML text becomes a mensagemSNGPCInventario; its header date dates every line.
            mensagemSNGPCInventario Invet = mensagemSNGPCInventario.Deserialize(XmlInvent);
            // The new count number is one above the table-wide highest, as in Novo, and every line
            // is written open (status 0).
            int Num = Convert.ToInt32(_Persistencia.ExeculteScalar("SELECT  COALESCE(Max(Numero_inv),0)+1 from SNGPC..Inventario "));
            // A registration matching no product inserts nothing, so that line is dropped without
            // notice; when several products share it, TOP 1 with ORDER BY takes the lowest
            // CodProduto. The quantity is cast to int.
            foreach(mensagemSNGPCInventarioCorpoEntradaMedicamentos itn in Invet.corpo.medicamentos)
            {
                // The file names each line by its registration at ANVISA: the line is the product
                // registered under it.
                _Persistencia.ExeculteNoQuery("INSERT INTO SNGPC..Inventario(Loja_Inv,Numero_Inv,Data_Inv,CodProduto_Inv,Lote_Inv,Quantidade_Inv,Status_Inv,NumRegistroMs_Inv) SELECT TOP 1 ?, ?, ?, CodProduto, ?, ?, 0, NumRegistroMS FROM DETNEW..Produto WHERE NumRegistroMS = ? ORDER BY CodProduto", Loja, Num, Invet.cabecalho.data, Convert.ToString(itn.medicamentoEntrada.numeroLoteMedicamento), (int)itn.medicamentoEntrada.quantidadeMedicamento, Convert.ToString(itn.medicamentoEntrada.registroMSMedicamento));
            }
            // The caller gets the number of the new open count to show or apply.
            return Num;
        }
    }
}
