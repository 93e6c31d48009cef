/*
 * A DevExpress grid user control that lists a bound list of ProdutoGeral and forwards the user's
 * clicks and keys to FrmPreVenda. Focus moves call SetarCampos with the view. Enter sends the
 * focused product to the search box. Left and Escape hand control back to the form. The
 * focusedRowChanged flag decides when those focus updates may reach the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Controles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EvveTia.Classes.Produtos;

namespace Balcao
{
    public partial class UcGridProdutoSemelhante : XtraUserControl
    {
        /// <summary>
        /// Shared instance behind Instancia. Fechar sets it to null so that the next access builds
        /// a new control.
        /// </summary>
        public static UcGridProdutoSemelhante _instancia;
        /// <summary>
        /// Starts false and is cleared on each Up/Down KeyDown. While it is false, the focus
        /// handler returns early, so even clicks do nothing until an arrow key has been released
        /// once.
        /// </summary>
        private bool focusedRowChanged;

        public UcGridProdutoSemelhante()
        {
            InitializeComponent();
       }

        public static UcGridProdutoSemelhante Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;
                else
                {
                    _instancia = new UcGridProdutoSemelhante();
                    return _instancia;
                }
            }
        }

        public void Fechar()
        {
            // The reference is cleared before disposing so that Instancia cannot hand out the
            // disposed control.
            _instancia = null;
            Dispose(true);
        }

        public void CarregarGridSemelhante(List<ProdutoGeral> semelhantes)
        {
            produtosSemelhanteBindingSource.DataSource = semelhantes;
            dgvSemelhante.BestFitColumns();
        }

        private void dgvSemelhante_Click(object sender, EventArgs e)
        {
            dgvSemelhante_FocusedRowChanged(dgvSemelhante, null);
        }

        private void dgvSemelhante_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Set only on key release, so the form is updated once for the row the grid ends
                // on, not for focus events raised while the key is held.
                focusedRowChanged = true;

                if (focusedRowChanged)
                {
                    dgvSemelhante_FocusedRowChanged(dgvSemelhante, null);
                }
            }
        }

        private void dgvSemelhante_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                if (focusedRowChanged == true)
                {
                    focusedRowChanged = false;
                }
            }

            // If no row is focused, item is null and a null code is placed in the search box
            // before the Enter and Escape presses are sent to it.
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                var item = dgvSemelhante.GetRow(dgvSemelhante.FocusedRowHandle) as ProdutoGeral;

                FrmPreVenda.Instancia.txtPesquisaProduto.EditValue = item?.BProduto.CodProduto;
                // Insere no carrinho o item
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Enter));
                // Fechar o gride
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Escape));
            }
            else if (e.KeyCode == Keys.Left)
            {
                FrmPreVenda.Instancia.SelecionarGridProdutos();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                FrmPreVenda.Instancia.txtPesquisaProduto_KeyPress(FrmPreVenda.Instancia.txtPesquisaProduto, new KeyPressEventArgs((char)Keys.Escape));
                FrmPreVenda.Instancia.txtPesquisaProduto.Focus();
                e.SuppressKeyPress = true;
            }
        }

       

        /// <summary>
        /// The sender is forwarded as is. Manual calls pass the view as sender and null as e, which
        /// is never read.
        /// </summary>
        private void dgvSemelhante_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!focusedRowChanged)
                return;

            FrmPreVenda.Instancia.SetarCampos(sender);
        }
    }
}
