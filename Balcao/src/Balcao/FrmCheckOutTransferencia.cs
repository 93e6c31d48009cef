/*
 * Runs a scan-based check of a transfer's rows. Each product read in the text box adds one to
 * Conferencia on the list rows with that CodProduto, and the grid and progress label are refreshed
 * after every read. The list passed to the constructor is bound directly to the grid, so the
 * Conferencia counts change on the caller's objects. The flag _ok is set only by the confirm
 * button, by the permission-checked skip, or by the prompt shown on closing when every row's
 * Quantidade equals its Conferencia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SelroVia._ClassesUtil;
using Balcao.Properties;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Balcao
{
    public partial class FrmCheckOutTransferencia : XtraForm
    {
        /// <summary>
        /// Outcome flag for the check. It stays false unless one of the confirm, skip or
        /// closing-prompt paths sets it before the form closes.
        /// </summary>
        public bool _ok = false;
        /// <summary>
        /// Same list instance the caller passed in, so every change to Conferencia is made on the
        /// caller's objects.
        /// </summary>
        private readonly List<Transferencia> _lt;
        Produto _produto;

        public FrmCheckOutTransferencia(List<Transferencia> lt)
        {
            InitializeComponent();
            _lt = lt;
            this.Icon = Resources.Beltavik_BALCAO_Azul;
        }

        /// <summary>
        /// Sets each row's Conferencia back to 0 before binding, so the check always starts from
        /// zero even if the objects carry earlier counts.
        /// </summary>
        private void FrmCheckOutTransferencia_Load(object sender, EventArgs e)
        {
            foreach (var i in _lt)
            {
                i.Conferencia = 0;
            }

            dgc.DataSource = _lt;
        }

        private void btnConfirmarProduto_Click(object sender, EventArgs e)
        {
            // Sends a synthetic Enter so the button takes the same lookup-and-count path as
            // pressing Enter in the box.
            txtProduto_KeyPress(txtProduto, new KeyPressEventArgs((char)Keys.Enter));
        }

        private void btnConfirmarCheckout_Click(object sender, EventArgs e)
        {
            // Counts rows whose Quantidade equals Conferencia. With 3 rows and 2 matching, qtd is
            // 2, which is not 3, so the warning is shown and _ok stays false.
            var qtd = _lt.Count(i => i.Quantidade == i.Conferencia);

            if (qtd == _lt.Count)
            {
                _ok = true;
                Close();
            }
            else
                Mbox.Show("A remessa não foi conferida corretamente verifique as quantidades para prosseguir.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);
        }

        private void txtProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var fpro = new frmPesquisaProduto();
            fpro.Origem = 1;
            fpro.ShowDialog();

            // If Retorno is null the comparison is null > 0, which is false, so closing the search
            // without choosing a product does nothing.
            if (fpro.Retorno?.CodProduto > 0)
            {
                txtProduto.EditValue = fpro.Retorno.CodProduto.ToString();
                txtProduto_KeyPress(txtProduto, new KeyPressEventArgs((char)Keys.Enter));
            }
        }

        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;

            if (string.IsNullOrEmpty(txtProduto.Text) && string.IsNullOrWhiteSpace(txtProduto.Text)) return;

            // The typed text is passed to the lookup as it stands. A null result falls back to the
            // interactive search below.
            _produto = Produto.RetornaBuscaProduto(txtProduto.Text);

            if (_produto == null)
            {
                var fpro = new frmPesquisaProduto();
                fpro.Origem = 1;
                fpro._descricaoProduto = txtProduto.EditValue.ToString();
                fpro.ShowDialog();

                // Stops silently if the user leaves the search without picking a product.
                if (!(fpro.Retorno?.CodProduto > 0)) return;

                _produto = Produto.RetornaBuscaProduto(fpro.Retorno.CodProduto.ToString());
            }

            if (_produto == null)
            {
                Mbox.Show("Produto não encontrado.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);

                txtProduto.EditValue = null;

                return;
            }

            // tot counts matching rows, not units. Each matching row gets exactly +1 per read.
            var tot = 0;

            foreach (var tran in _lt)
            {
                if (_produto.CodProduto != tran.CodProduto) continue;

                tran.Conferencia += 1;
                tot++;
            }

            // When no row matches, nothing was incremented and the grid is just refreshed.
            if (tot == 0)
            {
                Mbox.Show("Produto não faz parte desta remessa.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);
            }

            // If the product appears in two rows, both rows are incremented by 1 and tot is 2, so
            // the increments are already applied when this message shows.
            if (tot > 1)
            {
                Mbox.Show("Produto consta em duas ou mais remessas diferentes, verifique os produtos e tente novamente, o check in de transferência aceita apenas uma remessa por vez.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);
            }

            txtProduto.EditValue = null;

            // Setting the data source to null and back makes the grid read the List again, because
            // a plain List raises no change notifications.
            dgc.DataSource = null;

            dgc.DataSource = _lt;

            // Int32.MinValue is treated as not found. Otherwise focus moves to the first row
            // holding the scanned product.
            var index = dgv.LocateByValue("CodProduto", _produto.CodProduto);

            if (index != Int32.MinValue)
                dgv.FocusedRowHandle = index;
            
            // Cleared so the next read starts with no product held over.
            _produto = null;

            MostrarPorcentagem();

            Refresh();
        }

        private void MostrarPorcentagem()
        {
            // Progress counts whole rows fully matched, not units. With 5 rows and 3 matching, the
            // label shows total 5, conferidos 3, restantes 2.
            var qtd = _lt.Count(tc => tc.Quantidade == tc.Conferencia);

            lblCompleta.Text = $@"Total de produtos: '{_lt.Count}' conferidos: '{qtd}' restantes: '{_lt.Count - qtd}'";
        }

        /// <summary>
        /// Removes the first menu item whose caption equals the localized text for the given id. It
        /// returns right after removing, so the loop never continues over the changed collection.
        /// </summary>
        private static void FindRemoveItem(GridViewMenu menu, GridStringId gridStringId)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (item.Caption != GridLocalizer.Active.GetLocalizedString(gridStringId)) continue;
                menu.Items.Remove(item);
                return;
            }
        }

        private void dgv_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Column)
                FindRemoveItem(e.Menu, GridStringId.MenuColumnGroupSummary);
        }

        /// <summary>
        /// Toggles the Quantidade column. Hiding it needs no permission, while showing it requires
        /// the MOSTRARQUANT permission.
        /// </summary>
        private void abilitarQuantidadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!colQuantidade.Visible)
            {
                if (ConfigPermissao.Validar("FRMTRANSFERENCIA", "MOSTRARQUANT"))
                {
                    colQuantidade.Visible = true;
                }
            }
            else
            {
                colQuantidade.Visible = false;
            }
        }

        private void pularCheckoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var qtd = _lt.Count(tc => tc.Quantidade == tc.Conferencia);

            var tran = _lt.FirstOrDefault();

            // Skipping is refused when every row already matches, and the user is pointed to the
            // confirm button instead.
            if (qtd == _lt.Count)
            {
                Mbox.Show("O total de produtos conferidos confere com os descritos na remessa click no botão confirma para finalizar o check in.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);

                return;
            }

            // The value returned in u is stored with the log entry. The entry records the origin,
            // the remessa of the first row, and the total and matched row counts.
            if (ConfigPermissao.Validar("FRMTRANSFERENCIA", "PULARCHECK", out string u))
            {
                // With an empty list no log is written, but _ok is still set and the form closes.
                if (tran != null)
                    LogSistema.GravaLog("PULARCHECK", u, "FRMTRANSFERENCIA",
                        $"LJ. ORIGEM: {tran.CodOrigem} REMESSA Nº: {tran.Remessa} TOTAL PROD:{_lt.Count} TOTAL CONF:{qtd}");

                _ok = true;

                Mbox.Show("Agora você esta livre para prosseguir com o termino da transferência. Logs foram salvos para posterior conferência de usuários.",
                    SelroVia._ClassesUtil.MboxBtn.OKOnly,
                    SelroVia._ClassesUtil.MboxImg.Warning);

                Close();
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus one row down, and e.Handled stops the grid from also
                // processing the key.
                if (e.KeyCode == Keys.Return)
                {
                    if (dgc.FocusedView is ColumnView view) view.FocusedRowHandle++;

                    e.Handled = true;

                    MostrarPorcentagem();
                }

                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    MostrarPorcentagem();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Only edits in the Conferencia column are checked. "3" passes, while "-1" and "abc" are
        /// rejected with an error text.
        /// </summary>
        private void dgv_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (dgv.FocusedColumn.FieldName != "Conferencia")
                return;

            if (!int.TryParse(e.Value?.ToString(), out var value))
            {
                e.Valid = false;
                e.ErrorText = @"Valor inválido.";
            }
            else if (value < 0)
            {
                e.Valid = false;
                e.ErrorText = @"Valor não pode ser negativo.";
            }
        }

        /// <summary>
        /// Toggles manual editing of Conferencia. Turning it off is free, but turning it on
        /// requires the EDITARCONFMANUAL permission.
        /// </summary>
        private void alterarQtdeManualmenteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colConferencia.OptionsColumn.AllowEdit)
            {
                colConferencia.OptionsColumn.AllowEdit = false;
            }
            else
            {
                var sucesso = ConfigPermissao.Validar("FRMTRANSFERENCIA", "EDITARCONFMANUAL");

                if (sucesso)
                {
                    colConferencia.OptionsColumn.AllowEdit = true;
                }
            }
        }

        /// <summary>
        /// Closing is never cancelled here. It only decides _ok: if every row matches and the user
        /// answers Yes, _ok becomes true, and answering No still closes the form with _ok false.
        /// </summary>
        private void FrmCheckOutTransferencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_ok) return;

            var qtdConf = _lt.Count(tc => tc.Quantidade == tc.Conferencia);

            if (qtdConf != _lt.Count) return;

            if (Mbox.Show("A conferência de produtos na remessa esta completa voçê deseja prosseguir?",
                    SelroVia._ClassesUtil.MboxBtn.YesNo,
                    SelroVia._ClassesUtil.MboxImg.Question) == DialogResult.Yes)
            {
                _ok = true;
            }
        }
    }
}
