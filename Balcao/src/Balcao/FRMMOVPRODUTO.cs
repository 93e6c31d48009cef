/*
 * Shows a product's stock movements for the current store over a date range in two grid tabs and
 * writes a running balance into each row. The second constructor keeps the product code and, for
 * controlled items, reveals and selects the stock-card tab. The designer-enabled timer then fires
 * once, about a second after start, fills the product box and both date ranges with the current
 * month, and runs the query for whichever tab is visible. The movements tab loads rows from
 * HistoricoProduto and starts its balance from the earlier stock. The stock-card tab builds one
 * SQL query over inventory and movement tables, and CalcularEstoqueFE then walks the bound rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using Keys = System.Windows.Forms.Keys;

namespace Balcao.Balcao
{
    public partial class FrmMovProduto : XtraForm
    {
        /// <summary>
        /// Product code given by the caller; it stays zero with the parameterless constructor, and
        /// then the timer loads nothing.
        /// </summary>
        private readonly long CodProdCons;

        
        public FrmMovProduto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With MedControlado false the stock-card tab stays hidden as the designer left it, and
        /// tab 0 stays selected; timer1_Tick later reads that visibility to choose which query to
        /// run.
        /// </summary>
        public FrmMovProduto(long CodProduto, bool MedControlado)
        {
            InitializeComponent();
            CodProdCons = CodProduto;
            if (!MedControlado) return;
            superTabItem4.Visible = true;
            superTabControl1.SelectedTabIndex = 1;

        }

        /// <summary>
        /// Only turns the busy indicator on; the query itself runs later from timer1_Tick, which
        /// also hides the indicator again.
        /// </summary>
        private void FrmMovProduto_Load(object sender, EventArgs e)
        {
            lblAtualizando.Visible = true;
            circularProgressAtualizando.Visible = true;
        }

        /// <summary>
        /// Balance starts at zero and relies on the query's ordering to put inventory and opening
        /// rows first. Labels in cell 1 subtract or add the quantity in cell 4, and every row gets
        /// the current balance in cell 6, including rows with other labels. Example: EST ANT. 10,
        /// RECEITA 3, ENTRADA 5 gives 10, 7, 12.
        /// </summary>
        private void CalcularEstoqueFE()
        {
            var Estoque = 0;
            for (var i = 0; i < dgFichaEst.RowCount; i++)
            {
                // Setting Row moves CurrentRow, which is how each row is read and written in turn;
                // the last row ends up selected.
                dgFichaEst.Row = i;
            if (Convert.ToString(dgFichaEst.CurrentRow.Cells[1].Value).IN(new[] { "RECEITA", "OUTRAS S", "NOTA SAIDA" })) 
            {
                Estoque -= Convert.ToInt32(dgFichaEst.CurrentRow.Cells[4].Value);
            }
            if (Convert.ToString(dgFichaEst.CurrentRow.Cells[1].Value).IN(new[] { "ENTRADA","EST ANT.","INVENTARIO" }))
            {
                Estoque += Convert.ToInt32(dgFichaEst.CurrentRow.Cells[4].Value);
            }
                dgFichaEst.CurrentRow.Cells[6].Value = Estoque;
            }
        }   


        /// <summary>
        /// Starts from the stock before dtDataIni and shows it in lblEstoque, then walks
        /// dgHistorico reading quantity from cell 6 and writing the balance to cell 7. Example:
        /// prior 20, ENTRADA 5 gives 25, VENDA 3 gives 22, AJUSTE 18 gives 18, VENDA 2 gives 16.
        /// </summary>
        private void CalcularEstoque()
        {
            // The "0" prefix makes an empty product box parse as 0; text that is not digits still
            // fails to convert.
            var Estoque = HistoricoProduto.EstoqueAnterior(Geral.Loja, Convert.ToInt64("0" + txtCodProd.Text), dtDataIni.Value);
            lblEstoque.Text = "EST.ANT.: " + Estoque; 
            for (var i = 0; i < dgHistorico.RowCount; i++)
            {
                dgHistorico.Row = i;
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value).IN(new[] { "ENTRADA", "MOV.TRANS", "DEVOLUCAO" }))
                {
                    Estoque += Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value);
                }
                // An adjustment replaces the balance with the row's quantity instead of adding to
                // it.
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value) == "AJUSTE")
                {
                    Estoque = Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value);
                }
                if (Convert.ToString(dgHistorico.CurrentRow.Cells[0].Value).IN(new[] { "VENDA", "NOTA.SAIDA" }))
                {
                    Estoque-= Convert.ToInt32(dgHistorico.CurrentRow.Cells[6].Value);
                }                 
                dgHistorico.CurrentRow.Cells[7].Value = Estoque;
            }
        }     

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            lblAtualizando.Visible = true;
            circularProgressAtualizando.Visible = true;
            // Lets the label and spinner paint before the query runs on the UI thread.
            Application.DoEvents();
            dgHistorico.DataSource = null;
            dgHistorico.DataSource =  HistoricoProduto.BuscarHistoricoProd(Geral.Loja,Convert.ToInt64("0"+txtCodProd.Text), dtDataIni.Value, dtDataFim.Value);
            // Must follow the binding, because it reads and writes the grid rows just loaded.
            CalcularEstoque();
            lblAtualizando.Visible = false;
            circularProgressAtualizando.Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the setup below runs only once.
            timer1.Enabled = false;
            if (CodProdCons > 0)
            {
                txtCodProd.Text = CodProdCons.ToString();
                // First to last day of the current month; on any day in March this gives 1 March
                // and 31 March, since 1 April minus one day is 31 March.
                dtIniFE.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtFimFE.Value = dtIniFE.Value.AddMonths(1).AddDays(-1);

                dtDataIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtDataFim.Value = dtDataIni.Value.AddMonths(1).AddDays(-1);
                if (superTabItem4.Visible)
                {
                    btnConsultarFE_Click(btnConsultarFE, null);    
                } else
                {
                    btnConsultar_Click(btnConsultar, null);
                }
            }            
            lblAtualizando.Visible = false;
            circularProgressAtualizando.Visible = false;
        }

        private void MontarRelatorioFE()
        {
            int MinInventario;
            // Quotes are doubled because the code is later placed inside SQL string literals.
            var codProd = txtCodProd.Text.Replace("'", "''");
            var maxInv = DAL.ExecuteScalar(
                CommandSql.Select("SELECT MAX(Data_Inv) from SNGPC..Inventario where Loja_inv = " + EvveTia.Classes.Geral.Geral.NumeroLoja));
            // With no inventory for the store, the start date is used as the anchor date.
            var ultimo = maxInv is DBNull ? dtIniFE.Value : Convert.ToDateTime(maxInv);


            // Picks the inventory that anchors the ledger: the latest one when the range starts on
            // or after it or no older one exists, otherwise the earliest one before it. Both the
            // number and the date are taken from that inventory. A store with no inventory starts
            // from zero.
            var anterior = DAL.ExecuteScalar(
                    CommandSql.Select("SELECT MIN(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                                      " AND Data_Inv <'" + ultimo.ToString("dd/MM/yyyy") + "'"));
            if (maxInv is DBNull)
            {
                // With no inventory, zero lets the later Numero_inv filter accept every inventory
                // number.
                MinInventario = 0;
            } else if (dtIniFE.Value >= ultimo || anterior is DBNull)
            {
                MinInventario = Convert.ToInt32(DAL.ExecuteScalar(
                    CommandSql.Select("SELECT MIN(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                                      " AND Data_Inv >='" + ultimo.ToString("dd/MM/yyyy") + "'")));

                ultimo = Convert.ToDateTime(DAL.ExecuteScalar(
                    CommandSql.Select("SELECT MIN(Data_Inv) from SNGPC..Inventario where Loja_inv = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                                      " AND Data_Inv >='" + ultimo.ToString("dd/MM/yyyy") + "'")));

            } else
            {
                MinInventario = Convert.ToInt32(anterior);

                ultimo = Convert.ToDateTime(DAL.ExecuteScalar(
                    CommandSql.Select("SELECT MIN(Data_Inv) from SNGPC..Inventario where Loja_inv = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                                      " AND Data_Inv <'" + ultimo.ToString("dd/MM/yyyy") + "'")));
            }
            

            // Movement rows of four document kinds, joined by store, document id and type; the
            // CASE turns Tipo codes 1 to 4 into the labels that CalcularEstoqueFE adds or
            // subtracts. These rows carry Tp '1'.
            var sql = " SELECT  Loja_Mov,CodProd_Mov,Data_Mov,Data_Not,cnpj_Forn,Numero_Not,Nome_Forn,Lote_Mov,Quantidade_Mov FROM( select Loja_Mov,CodProd_Mov,Data_Not,Data_Mov,case Tipo when '1' then 'ENTRADA' WHEN '2' THEN 'RECEITA' WHEN '3' THEN 'OUTRAS S' WHEN '4' THEN 'NOTA SAIDA' END as cnpj_Forn,  Numero_Not,NOME as Nome_Forn,Lote_Mov,Quantidade_Mov,'1' AS Tp,tipo from SNGPC..Movimentacoes "
                      + " left join(  Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'1' As Tipo from SNGPC..Notas "
                      + "                  left join DETNEW..PEssoa "
                      + "                  on CodPessoa = Fornecedor_Not "
                      + " union "
                      + " select Loja_Out,id_out,id_out as numeronot_out,Descricao,data_out,'3'  from SNGPC..OutrasSaidas  "
                      + " left join DETNEW..Enumeradores  "
                      + " on Numero =4  "
                      + " and CodEnum = Tipo_Out "
                      + " UNION "
                      + " select Loja_rec,ID_Rec,Id_Rec as Numero_Rec,'',Data_Rec,'2'  from SNGPC..Receitas "
                      + "                  UNION "
                      + " Select Loja_Not,Id_Not,Numero_Not,Nome,Data_Not,'4' As Tipo from SNGPC..NotasSaida "
                      + "                  left join DETNEW..PEssoa "
                      + "                  on CodPessoa = Fornecedor_Not "
                      + " ) as Movimentos "
                      + " on Loja_Mov = Loja_Not "
                      + " and Id_Not = NumDocumento_Mov "
                      + "\tand Tipo = Tipo_Mov  "
                      + " where Loja_Mov = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                      " AND Data_Mov Between '" + dtIniFE.Value.ToString("dd/MM/yyyy") +
                      " 00:00:00' AND '" + dtFimFE.Value.ToString("dd/MM/yyyy") + " 23:59:59'";

            // When the range starts on or before the anchor date, inventory rows from the anchor
            // number up to the end date appear as INVENTARIO rows; otherwise an opening balance is
            // computed instead.
            if(dtIniFE.Value <= ultimo)
            {
                 sql = sql + " UNION all SELECT Loja_Inv,CodProduto_Inv,Data_Inv,Data_Inv,'INVENTARIO',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 From SNGPC..Inventario"
                          + " WHERE  Status_Inv =1 AND Numero_inv >=" + MinInventario + " AND Data_Inv <='" + dtFimFE.Value.ToString("dd/MM/yyyy") + "' AND Loja_Inv =" + EvveTia.Classes.Geral.Geral.NumeroLoja;
            } else
            {                
                            // Opening balance per lot: that lot's quantity in the anchor
                            // inventory, or 0, plus movements after the inventory date and before
                            // the start date with AConfirm_Mov 0, Tipo_Mov 1 counting positive and
                            // others negative. Example: inventory 8, entry 5, outflow 6 gives 7;
                            // lots ending at zero or below are dropped.
                            sql = sql + " UNION all SELECT * FROM("
                      + "select \t Loja_Mov,CodProd_Mov,'" + dtIniFE.Value.ToString("dd/MM/yyyy") + "' as '1','" +
                      dtIniFE.Value.ToString("dd/MM/yyyy") + "' as '2','EST ANT.' as '6','0'as '3',''as '4',Lote_Mov," +
                      "COALESCE((select quantidade_inv from SNGPC..Inventario where CodProduto_Inv = Codprod_mov and Lote_Inv = Lote_mov and Numero_Inv =" +
                      MinInventario + " ),0) + sum(Quantidade_Mov * CASe when Tipo_Mov = 1 THEN 1 ELSE -1 END) as Estoque,0 as '5',1 as '7'" +
                            "               \tfrom SNGPC..Movimentacoes as MV " +
                            "              \twhere MV.Loja_Mov = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                            "\t\t\t\tAND MV.Data_Mov >'" + ultimo.ToString("dd/MM/yyyy") + "'  ";
                sql = sql + " AND MV.CodProd_Mov ='" + codProd + "'";
                sql = sql + "\t\t\t\tand MV.Data_Mov <'"+dtIniFE.Value.ToString("dd/MM/yyyy")+" 00:00:00' " +
                            "        \t\tand MV.AConfirm_Mov =0 " +
                            " \t\t\t\tgroup by Loja_Mov,CodProd_Mov,Lote_Mov ) as R WHERE Estoque >0         ";
                // Adds anchor-inventory lots that had no movement in that window, since the
                // grouped query above yields only lots that moved.
                sql = sql + " UNION " +
                       "SELECT Loja_Inv,CodProduto_Inv,'" + dtIniFE.Value.ToString("dd/MM/yyyy") + "','" +
                           dtIniFE.Value.ToString("dd/MM/yyyy") +
                           "','EST ANT.',Numero_Inv,'',Lote_Inv,Quantidade_Inv,'0',1 From SNGPC..Inventario WHERE Numero_inv =" +
                           MinInventario +
                           " AND Status_Inv =1 AND Loja_Inv =" + EvveTia.Classes.Geral.Geral.NumeroLoja +
                           " AND cast( CodProduto_inv as varchar) +';' + lote_inv NOT IN" +
                           "(select cast(codprod_mov as varchar) +';' + lote_mov" +
                           " from SNGPC..Movimentacoes as MV " +
                           "  where MV.Loja_Mov = " + EvveTia.Classes.Geral.Geral.NumeroLoja +
                           "\t\t\t\tAND MV.Data_Mov >'" + ultimo.ToString("dd/MM/yyyy") + "'  ";
                sql = sql + " AND MV.CodProd_Mov ='" + codProd + "'";
                            sql = sql +
                           "\t\t\t\tand MV.Data_Mov <'" + dtIniFE.Value.ToString("dd/MM/yyyy") + " 00:00:00' " +
                           "        \t\tand MV.AConfirm_Mov =0 " +
                           " )";
            }

            sql += ")as Result ";
            // The product filter is applied to the whole union here; several inner branches filter
            // only by store.
            sql = sql + " WHERE CodProd_Mov ='" + codProd + "'";

            // Inventory and opening rows carry Tp '0' and movements '1', so for each product they
            // sort first, giving CalcularEstoqueFE its starting quantity before any movement.
            sql += " ORDER BY CodProd_Mov,Tp,Data_Mov";
            dgFichaEst.DataSource = null;
            dgFichaEst.DataSource = DAL.GetDataTable(CommandSql.Select(sql));
        }

        private void btnConsultarFE_Click(object sender, EventArgs e)
        {
            // The grid must be rebound before CalcularEstoqueFE walks its rows.
            MontarRelatorioFE();
            CalcularEstoqueFE();
        }

    }
}
