namespace Balcao.Balcao
{
    using System;

    public partial class frmListaPrecos
    {
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dgvOrcamento_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                try
                {
                    if (this.dgvOrcamento.GetRow(this.dgvOrcamento.FocusedRowHandle) == null) return;

                    if (this.dgvOrcamento.RowCount > 0)
                    {
                        global::Balcao.WSPBM.ProdAutorizacao itemFoco = (global::Balcao.WSPBM.ProdAutorizacao)this.dgvOrcamento.GetRow(this.dgvOrcamento.FocusedRowHandle);
                        if (this.ValoresDesc.ContainsKey(Convert.ToInt64(itemFoco.Codigo)))
                        {
                            Pld.SolicitaCredito(Geral.Loja, this.ValoresDesc[Convert.ToInt64(itemFoco.Codigo)] * -1);
                            ValoresDesc.Remove(Convert.ToInt64(itemFoco.Codigo));
                        }
                        this.dgvOrcamento.DeleteRow(this.dgvOrcamento.FocusedRowHandle);

                    }
                }
                catch (Exception Erro)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Erro " + Erro.Message, SelroVia._ClassesUtil.MboxImg.Erro);
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                this.txtCriterioPesquisaProduto.Focus();
                this.txtCriterioPesquisaProduto.SelectAll();
            }


             if (e.KeyCode == System.Windows.Forms.Keys.Right)
            {
               this.dgvSemelhante.Focus();
                e.SuppressKeyPress= true;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Left)
            {
                this.dgvListaProduto.Focus();
                e.SuppressKeyPress = true;
            }


        }



        private void dgvOrcamento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {


            try
            {
                if (this.dgvOrcamento.SelectedRowsCount == 1)
                {
                    this.gpOrcamento.Text = this.gpOrcamento.AccessibleDescription + ".: DESCONTO ITEM " + ((global::Balcao.WSPBM.ProdAutorizacao)this.dgvOrcamento.GetRow(this.dgvOrcamento.FocusedRowHandle)).Desconto.ToString("F") + "%";

                    this.pnDescP.Visible = false;
                }
            }catch { }

        }



        private void fINALIZARORCAMENTOToolStripMenuItem_Click(object sender, EventArgs e)
        {

            
            System.Windows.Forms.Form frmAbrir = Geral.AbrirForm("Balcao.FrmPreVenda");

            if (frmAbrir != null)
            {
                frmAbrir.MdiParent = this.MdiParent;
                frmAbrir.Show();
            }




            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV((System.Collections.Generic.List<global::Balcao.WSPBM.ProdAutorizacao>)dgcOrcamento.DataSource);
            ItensOrc = new System.Collections.Generic.List<global::Balcao.WSPBM.ProdAutorizacao>();
            ValoresDesc = new System.Collections.Generic.Dictionary<long, double>();
            dgcOrcamento.DataSource = null;




        }

        private void adicionarOrçamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdicionarItemOrcamento(0, -1);
        }
    }
}
