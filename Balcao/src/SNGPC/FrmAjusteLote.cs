/*
 * Looks up a product's stock per lot, lets the user overwrite lot quantities in
 * SNGPC..PROD_Estoque, and on load lists lots whose stock disagrees with the latest inventory plus
 * later movements. Load runs MontarRelatorio2, which fills dgEstInv. Double-clicking a row there
 * copies its product code into txtCodProd and replays Enter, which resolves the product or barcode
 * and calls Atualizar to fill dgBalanco. Editing the quantity cell in either grid sends an UPDATE
 * built from that row's cells. PrdAt, InventAtual and ProdAtual are shared between the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using SelroVia;
using DevComponents.DotNetBar;
using EvveTia.Classes.Produtos;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes;
using SelroVia._ClassesUtil;
using Balcao.Balcao;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.SNGPC
{
    public partial class FrmAjusteLote : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the Inventario behind dgBalanco's current row; dgBalanco_CurrentCellChanged
        /// replaces it whenever the current cell moves.
        /// </summary>
        Inventario ProdAtual             = new Inventario();
        ProdutoGeral PrdAt               = new ProdutoGeral();
        /// <summary>
        /// Bound to dgBalanco, and replaced by a fresh list on every Atualizar call.
        /// </summary>
        List<Inventario> InventAtual     = new List<Inventario>();

        public FrmAjusteLote()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parses with the current culture, then renders with the invariant culture, so the SQL
        /// text always uses a dot as the decimal separator. For example, "12,5" in a comma-decimal
        /// culture becomes "12.5". Empty or non-numeric text makes decimal.Parse throw.
        /// </summary>
        private static string SqlNumero(object valor)
        {
            return decimal.Parse(Convert.ToString(valor), NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlTexto(object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        private void Atualizar()
        {
            // Convert.ToInt64 throws on non-numeric text. The only caller shown,
            // txtCodProd_KeyPress, swallows the exception.
            InventAtual = Inventario.BuscarProdEstoque(Geral.Loja, Convert.ToInt64(txtCodProd.Text));
            dgBalanco.DataSource = InventAtual;
        }

        private void txtCodProd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    // An empty code returns without any message.
                    if (string.IsNullOrEmpty(txtCodProd.Text)) return;

                    //----- 16/10 Verifica se é código de barras ------
                    ProdutoGeral pr = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtCodProd.Text));

                    // A null BProduto means the typed value is not a product code, so it is then
                    // tried as a barcode.
                    if (pr.BProduto != null)
                    {
                        PrdAt = pr;

                        lblDescricao.Text = PrdAt.DescricaoProduto;

                        Atualizar();

                        txtLote.Focus();
                    }
                    else
                    {
                        //Passa codigo de barras na caixa. 
                        ProdCodBarra p = ProdCodBarra.Buscar(txtCodProd.Text);

                        // If a barcode matches, the field is rewritten to the product code and
                        // Enter is replayed through this same handler. The return that follows
                        // skips the not-found message below.
                        if (p.CodProduto > 0)
                        {
                            //Atribui o código do produto
                            txtCodProd.Text = p.CodProduto.ToString();
                            txtCodProd_KeyPress(txtCodProd, new KeyPressEventArgs((char)Keys.Enter));
                            return;
                        }
                    }
                    //----  Fim alteração ------
                    if (pr.BProduto == null)
                    {
                        // Reached only when the value matched neither a product nor a barcode.
                        Mbox.Show("Produto não encontrado!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Warning);
                                        
                    }

                }
                catch { }
            }
        }

        private void dgBalanco_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Column 3 holds the lot quantity; the UPDATE takes cell 0 as the product and cell 2
            // as the lot. Without the permission, the edit stays in the grid and is not saved.
            // When the permission is granted, the log is written before the UPDATE.
            if(e.Column.Index == 3)
            {
                if (ConfigPermissao.Validar("AJUSTELOTE", "MUDARSEMNECESSIDADE", out string Desc))
                {
                    LogSistema.GravaLog("MUDARSEMNECESSIDADE", Desc, "AJUSTELOTE", " Alterou estoque do lote :" + dgBalanco.CurrentRow.Cells[2].Value + " Para: " + dgBalanco.CurrentRow.Cells[3].Value, 0);

                    DAL.ExecuteNonQuerySR(CommandSql.Select("UPDATE SNGPC..PROD_Estoque SET QUANTIDADE_EST ="+ SqlNumero(dgBalanco.CurrentRow.Cells[3].Value)+" WHERE Loja_Est ="+Geral.Loja+" AND CODPROD_EST ="+ SqlNumero(dgBalanco.CurrentRow.Cells[0].Value)+ " AND LOTE_EST='" + SqlTexto(dgBalanco.CurrentRow.Cells[2].Value) + "'"));
                }
                
            }
        }

        private void btnOrcamentoIncluir_Click(object sender, EventArgs e)
        {
           
        }

        private void dgBalanco_CurrentCellChanged(object sender, EventArgs e)
        {
            // Returns when there is no current row or it has a negative row index, because such a
            // row has no Inventario to cast.
            if (dgBalanco.CurrentRow == null || dgBalanco.CurrentRow.RowIndex < 0) return;

            // The cast works because Atualizar binds dgBalanco to a List<Inventario>.
            ProdAtual = (Inventario)dgBalanco.CurrentRow.DataRow;

            
            // Copies the selected lot into the top-panel fields. txtLote and txtQuant are hidden
            // by the designer.
            txtCodProd.Text = ProdAtual.CodProduto.ToString();
            txtLote.Text = ProdAtual.Lote;
            txtQuant.Text = ProdAtual.Quantidade.ToString();

        }

        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnOrcamentoIncluir_Click(btnOrcamentoIncluir, null);
            }
        }

        private void panelEx14_Click(object sender, EventArgs e)
        {

        }

        private void MontarRelatorio2()
        {
            // The report needs at least one inventory for the store; otherwise only the message in
            // the else branch is shown.
            int existeInv = Extension.ToInt32(DAL.ExecuteScalar
                                        (
                                            CommandSql.Select("SELECT count(*) from SNGPC..Inventario where Loja_inv = " + Geral.NumeroLoja)
                                        ));
            
            if (existeInv > 0)
            {
                string strSQL;
                int numInventario;
               
                // Stays at the current time if MAX(Data_Inv) comes back as DBNull.
                DateTime DataInv = DateTime.Now;

                var resultado = DAL.ExecuteScalar
                                        (
                                            CommandSql.Select("SELECT MAX(Data_Inv) from SNGPC..Inventario where Loja_inv = " + Geral.NumeroLoja)
                                        );
                if(!(resultado is DBNull))
                {
                    DataInv = Convert.ToDateTime(resultado);
                }

                // Only the quantities from this newest inventory number are joined below.
                numInventario =  Convert.ToInt32(DAL.ExecuteScalar
                                        (
                                            CommandSql.Select("SELECT MAX(Numero_Inv) from SNGPC..Inventario where Loja_inv = " + Geral.NumeroLoja)
                                        ));


                // Unconfirmed movements after the inventory date are split into entradas (Tipo_Mov
                // = 1) and saidas (any other type). They are joined to stock by store, product and
                // lot, and left-joined to the inventory, where a missing quantity counts as 0. The
                // results are summed per product and lot, and only rows where stock differs from
                // inventory + entradas - saidas are kept. For example, inventory 10, entradas 5,
                // saidas 3 and stock 11 is listed. Because the join is inner, lots with no
                // movement since the inventory never appear.
                strSQL  = " select CodProd_Est as CodProduto,DescricaoProduto as DescricaoProduto,NumRegistroMs,Lote_Est as Lote,Quantidade_Inv as Inventario,Quantidade_Est as Estoque,entradas,Saidas " +
               "  from (" +
               "  select *,CASe when Quantidade_est <> ((Quantidade_Inv + entradas)- Saidas) " +
               "  then 1 else 0 END as erro from(" +
               "  select CodProd_Est,Lote_Est,Quantidade_Inv,Quantidade_Est,SUM(Entrada)as entradas ,SUM(saida) as Saidas from(" +
               "  	select CodProd_Est,Lote_Est,COALESCE(Quantidade_Inv,0) AS Quantidade_Inv, Quantidade_Est," +
               "  	CASe when Tipo_Mov = 1 then Quantidade_Mov else 0 end as Entrada," +
               "  	CASe when Tipo_Mov <> 1 then Quantidade_Mov else 0 end as Saida" +
               "  	from SNGPC..Movimentacoes" +
               "  	inner join SNGPC..Prod_Estoque" +
               "  	on Loja_Est = Loja_Mov" +
               "  	and CodProd_Est = CodProd_Mov" +
               "  	and Lote_Est = Lote_Mov" +
               "  	Left join SNGPC..Inventario" +
               "  	on Loja_Inv = Loja_Est " +
               "  	and CodProd_Mov = CodProduto_inv" +
               "  	and Lote_Inv = Lote_Est  " +
               "  	AND Numero_Inv = "+numInventario +
               "  	where Loja_Mov = " + Geral.NumeroLoja+ " AND Data_Mov > '"+DataInv.ToString("dd/MM/yyyy")+"' "+
               "  	and AConfirm_Mov =0  "+
               "  ) as rs"+
               "  group by CodProd_Est,Lote_Est,Quantidade_Inv,Quantidade_Est"+
               "  ) as result"+
               "  ) as rt"+
               "  left join DETNEW..PRODUTO " +
               "  on CodProduto = CodProd_Est " +
               "  where erro =1" +
               "  order by CodProd_Est ";


                DataTable rel = DAL.GetDataTable(CommandSql.Select(strSQL));

                // Computed per row: for the example above, (10 + 5 - 3) - 11 = 1.
                rel.Columns.Add("Diferenca", typeof(int), "((Inventario + Entradas - Saidas) - Estoque)");

                // Clearing the source first makes the grid rebind even when it was already bound.
                dgEstInv.DataSource = null;
                dgEstInv.DataSource = rel;
            }
            else
            {
                Mbox.Show("NÃO EXISTEM INVENTÁRIOS CRIADOS PARA ESSA LOJA.");
            }

            
        }

        private void FrmAjusteLote_Load(object sender, EventArgs e)
        {
            MontarRelatorio2();
        }

        private void dgEstInv_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The value in cell 6 is saved as the lot's new stock, with cell 0 as the product and
            // cell 2 as the lot. Unlike dgBalanco, no permission check or log is done here.
            if (e.Column.Index == 6)
            {               
                    DAL.ExecuteNonQuerySR(CommandSql.Select("UPDATE SNGPC..PROD_Estoque SET QUANTIDADE_EST =" + SqlNumero(dgEstInv.CurrentRow.Cells[6].Value) + " WHERE Loja_Est =" + Geral.Loja + " AND CODPROD_EST =" + SqlNumero(dgEstInv.CurrentRow.Cells[0].Value) + " AND LOTE_EST='" + SqlTexto(dgEstInv.CurrentRow.Cells[2].Value) + "'"));
               
            }
            
        }

        private void dgEstInv_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Opens the movement window for the current row's product as a modal dialog.
            Balcao.FrmMovProduto f3 = new Balcao.FrmMovProduto(Convert.ToInt64(dgEstInv.CurrentRow.Cells[0].Value), true);

            f3.ShowDialog();
        }

        private void dgEstInv_DoubleClick(object sender, EventArgs e)
        {
            // Loads this product into dgBalanco by replaying the Enter handling of txtCodProd.
            txtCodProd.Text = Convert.ToString(dgEstInv.CurrentRow.Cells[0].Value);

            txtCodProd_KeyPress(txtCodProd, new KeyPressEventArgs((char)Keys.Enter));
        }
    }
}
