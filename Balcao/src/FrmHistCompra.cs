/*
 * Shows a customer's purchase history for a date range, defaulting to the current month and
 * querying once when the form loads. A right-click on a row stores that row's third cell in
 * CodPvConsulta, which the Abrir Venda menu item then opens in FrmPreVenda. Gerar Prevenda prices
 * each checked row's product and hands the list to FrmPreVenda before closing this form. Both
 * actions look FrmPreVenda up in Geral.TelasAbertas by the same key, so it must be registered
 * there even when Geral.AbrirForm returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using EvveTia;
using DevExpress.XtraReports.UI;

namespace Balcao
{
    public partial class FrmHistCompra : DevExpress.XtraEditors.XtraForm
    {
        int CodPess = 0;
        /// <summary>
        /// Stays 0 until a right-click lands on a row.
        /// </summary>
        int CodPvConsulta = 0;

        public FrmHistCompra(int CodPessoa,string Nome)
        {
            InitializeComponent();
            CodPess = CodPessoa;
            lblCliente.Text = CodPessoa + " - " +  Nome;
        }

        private void FrmHistCompra_Load(object sender, EventArgs e)
        {
            this.dtDataIni.Value = new DateTime(DateTime.Now.Year,DateTime.Now.Month,1);
            // On 15 March, the start is 1 March and the end is 1 April minus one day, which is 31
            // March.
            this.dtDataFim.Value = this.dtDataIni.Value.AddMonths(1).AddDays(-1);
            
            
            // The handler ignores its arguments, so a null EventArgs is enough here.
            this.btnConsultar_Click(this.btnConsultar, null);
        }

        

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Clears the grid so the previous result is dropped before the new query is bound.
            dgHistorico.DataSource = null;
            
            dgHistorico.DataSource = Pessoa.BuscarHistoricoDetalhe(CodPess, dtDataIni.Value, dtDataFim.Value);
        }

        private void dgHistorico_MouseClick(object sender, MouseEventArgs e)
        {
            //Se pressionar o botão direito do mouse na lista de itens da PV (Grid) com menu será exibido
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (dgHistorico.CurrentRow == null)
                {
                    contextMenuStrip1.Visible = false;
                    return;
                }

                // The third cell holds the pre-sale number that the menu item opens.
                // Convert.ToInt32 returns 0 for a null cell.
                CodPvConsulta = Convert.ToInt32(dgHistorico.CurrentRow.Cells[2].Value);
                contextMenuStrip1.Visible = true;

            }//Se pressionar o botao direito do mouse
        }

        private void abrirVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (frm != null)
            {
                // The new form shares this form's MDI parent, so it opens in the same window.
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }

            ((FrmPreVenda)(Geral.TelasAbertas["Balcao.FrmPreVenda"])).DetalharCliAtu();
            ((FrmPreVenda)(Geral.TelasAbertas["Balcao.FrmPreVenda"])).AbrirPreVenda(CodPvConsulta);

            
        }

        private void btnGerarPV_Click(object sender, EventArgs e)
        {
             System.Windows.Forms.Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (frm != null)
            {
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }

            ((FrmPreVenda)(Geral.TelasAbertas["Balcao.FrmPreVenda"])).DetalharCliAtu();
            
            List<WSPBM.ProdAutorizacao> prods = new List<WSPBM.ProdAutorizacao>();
            Janus.Windows.GridEX.GridEXRow[] rows = dgHistorico.GetCheckedRows();

            foreach (Janus.Windows.GridEX.GridEXRow row in rows)
            {
                var produto = new WSPBM.ProdAutorizacao();
                // The fifth cell holds the product code used for the lookup.
                var codigo = Convert.ToInt64(row.Cells[4].Value);
                EvveTia.Classes.Produtos.ProdutoGeral pbusca = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, codigo);
		
                produto.Codigo = pbusca.BProduto.CodProduto.ToString();
                produto.Controlado = pbusca.BProduto.MedControlado == "S" ? true : false;
                produto.Descricao = pbusca.DescricaoProduto;
                produto.PrecoFP = Convert.ToDouble(pbusca.PrecoFP.ToString("0.00"));
                produto.QuantEmb = pbusca.QuantEmbFP;
                produto.UN = pbusca.UNFP;
                produto.Quantidade = 1;


                produto.ValorBase = Convert.ToDouble(pbusca.BProdPreco.PrecoMaximo.ToString("F"));

                float vpromo;
                // A positive promotional price wins; otherwise the regular selling price is used.
                if (pbusca.BProdPreco.PrecoPromocao > 0)
                {
                    vpromo = pbusca.BProdPreco.PrecoPromocao;
                    
                }else
                {
                    vpromo = pbusca.BProdPreco.PrecoVenda;
                    
                }

                // With no maximum price, the base becomes the charged price, so the substitution
                // and the discount both come out as 0.
                if (produto.ValorBase == 0)
                    produto.ValorBase = Convert.ToDouble(vpromo.ToString("F"));
                

                produto.ValorSubs = Convert.ToDouble((produto.ValorBase - vpromo).ToString("F"));
                // Worked example: with a base of 10.00 and a charged price of 8.00, ValorSubs is
                // 2.00, Desconto is (80 - 100) * -1 = 20, ValorLiq is 8.00 and Total is 8.00.
                produto.Desconto = Convert.ToDouble((((vpromo / produto.ValorBase * 100) - 100)*-1).ToString("F"));
                produto.ValorLiq = Convert.ToDouble((produto.ValorBase - produto.ValorSubs).ToString("F"));
                produto.Total = Convert.ToDouble(((produto.Quantidade) * (produto.ValorLiq)).ToString("F"));


                prods.Add(produto);
            }

            ((FrmPreVenda)(Geral.TelasAbertas["Balcao.FrmPreVenda"])).AdicionarItensPV(prods);

            // The form closes only after the items have been handed to FrmPreVenda.
            this.Close();
        }
    }
}
