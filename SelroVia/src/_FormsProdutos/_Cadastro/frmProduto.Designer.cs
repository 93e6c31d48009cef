using EvveTia.Classes.Config;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {

        private void txtPrecoFP_Leave(object sender, System.EventArgs e)
        {
            seValorFP.Value = (decimal)((txtPrecoFP.EditValue?.ToDecimal() ?? 0) / (txtQuantEmbFP.EditValue.ToDecimal() == 0 ? (decimal)0.001 : txtQuantEmbFP.EditValue.ToDecimal()));
        }

        private void seValorFP_Leave(object sender, System.EventArgs e)
        {
            txtPrecoFP.EditValue = seValorFP.EditValue.ToDecimal() * txtQuantEmbFP.EditValue.ToDecimal();
            txtPrecoFP.Focus();
        }

        private void seValorFP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                txtPrecoFP.EditValue = seValorFP.EditValue.ToDecimal() * txtQuantEmbFP.EditValue.ToDecimal();
                txtPrecoFP.Focus();
            }
        }

        private void txtQuantEmbFP_Leave(object sender, System.EventArgs e)
        {
            seValorFP.Value = (decimal)((txtPrecoFP.EditValue?.ToDecimal() ?? 0) / (txtQuantEmbFP.EditValue.ToDecimal() == 0 ? (decimal)0.001 : txtQuantEmbFP.EditValue.ToDecimal()));
            seValorFP.Focus();
        }

        private void prodFpopularBindingSource_CurrentChanged(object sender, System.EventArgs e)
        {
        }

        private void HabilitarControlesFp(bool flag = true)
        {
            cmbEmbFP.Enabled = flag;
            txtQuantEmbFP.Enabled = flag;
            txtPrecoFP.Enabled = flag;
            seValorFP.Enabled = flag;
            cbbLojaFp.Enabled = flag;
        }

        private void btnNovoProdFp_Click(object sender, System.EventArgs e)
        {
            HabilitarControlesFp(true);
            prodFpopularBindingSource.AddNew();
        }

        private void btnEditarProdFp_Click(object sender, System.EventArgs e)
        {
            HabilitarControlesFp(true);
        }

        private void btnDeletarProdFp_Click(object sender, System.EventArgs e)
        {
            var fpop = prodFpopularBindingSource.Current as EvveTia.Classes.Produtos.ProdFpopular;

            if (fpop is null) return;

            if (_ClassesUtil.Mbox.Show($"Deseja deletar o registro da Farm. Popular do Produto {fpop.CodProduto} para Loja N° {fpop.CodEmpresa} ???",
                _ClassesUtil.MboxBtn.YesNo, _ClassesUtil.MboxImg.Pergunta, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao) != System.Windows.Forms.DialogResult.Yes) return;

            try
            {
                EvveTia.Classes.Produtos.ProdFpopular.Delete(fpop.CodProduto, fpop.CodEmpresa);
                CarregarInfoFP(fpop.CodProduto);

                _ClassesUtil.Mbox.Show("Farm. Popular Removida com sucesso!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Sucesso, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
            }
            catch (System.Exception)
            {
                _ClassesUtil.Mbox.Show("Não foi possível Remover a Farm. Popular!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Atencao, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
            }
        }

        private void btnSalvarProdFp_Click(object sender, System.EventArgs e)
        {
            var fpop = prodFpopularBindingSource.Current as EvveTia.Classes.Produtos.ProdFpopular;

            if (fpop is null) return;

            if (cbbLojaFp.GetSelectedDataRow() is not EvveTia.Classes.Geral.EmpresaNf emp)
            {
                _ClassesUtil.Mbox.Show("selecione uma loja para o registro de preços da farmácia popular", _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
                return;
            }

            if (fpop.UN == string.Empty)
            {
                _ClassesUtil.Mbox.Show("Tipo Embalagem inválida (Farm. Popular)!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Informacao, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
                this.xtcProduto.SelectedTabPage = xtpPbm;
                cmbEmbFP.Focus();
                return;
            }

            if (fpop.QuantEmb.ToInt32() <= 0)
            {
                _ClassesUtil.Mbox.Show("Quantidade inválida (Farm. Popular)!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Informacao, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
                this.xtcProduto.SelectedTabPage = xtpPbm;
                txtQuantEmbFP.Focus();
                return;
            }

            if (fpop.Preco <= 0)
            {
                _ClassesUtil.Mbox.Show("Valor inválido (Farm. Popular)!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Informacao, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
                this.xtcProduto.SelectedTabPage = xtpPbm;
                txtPrecoFP.Focus();
                return;
            }

            fpop.CodEmpresa = emp.CodEmpresa;
            fpop.CodProduto = txtCodProduto.EditValue.ToInt64();

            try
            {
                EvveTia.Classes.Produtos.ProdFpopular.Salvar(fpop);
                CarregarInfoFP(fpop.CodProduto);

                seValorFP.EditValue = (decimal)0;
                HabilitarControlesFp(false);

                _ClassesUtil.Mbox.Show($"Farm. Popular para a loja N° {emp.CodEmpresa} salva com sucesso!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Sucesso, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
            }
            catch (System.Exception)
            {
                _ClassesUtil.Mbox.Show($"Não foi possível salvar a Farm. Popular para a loja N° {emp.CodEmpresa}!!!".ToUpper(), _ClassesUtil.MboxBtn.Ok, _ClassesUtil.MboxImg.Atencao, _ClassesUtil.MboxTamanho.Pequena, _ClassesUtil.MboxRedimensionar.Nao);
            }
        }

        private void dgvFPop_DoubleClick(object sender, System.EventArgs e)
        {
            if (dgvFPop.RowCount <= 0) return;
            if (prodFpopularBindingSource.Current is not EvveTia.Classes.Produtos.ProdFpopular) return;
            btnEditarProdFp.PerformClick();
        }

        private void dgvFPop_Click(object sender, System.EventArgs e)
        {
            seValorFP.EditValue = (decimal)0;
            if (cbbLojaFp.Enabled)
                HabilitarControlesFp(false);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
