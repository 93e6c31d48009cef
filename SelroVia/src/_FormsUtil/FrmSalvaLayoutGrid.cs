/*
 * Asks for a description and saves the current layout of the grid it was handed. The caller must
 * set _Grid and _telaLayout before the user presses GRAVAR, because both go straight into the save
 * call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsUtil
{
    /// <summary>
    /// Grava o layout atual da grade com uma descrição, para a tela (_telaLayout), em
    /// Historico..LayoutGrid, de onde a tela o relista e restaura.
    /// </summary>
    public class FrmSalvaLayoutGrid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The grid whose layout is saved; the caller sets it.
        /// </summary>
        public GridView _Grid;
        /// <summary>
        /// The screen key the layout is stored under.
        /// </summary>
        public string _telaLayout;
        private readonly TextBox txtDescricao = new TextBox { Dock = DockStyle.Top };
        private readonly Button btnGravar = new Button { Text = "GRAVAR", Dock = DockStyle.Bottom };

        public FrmSalvaLayoutGrid()
        {
            Text = "Salvar layout";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(320, 60);
            Controls.Add(btnGravar);
            Controls.Add(txtDescricao);
            AcceptButton = btnGravar;
            btnGravar.Click += btnGravar_Click;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only description stops the save and leaves the form open.
            if (txtDescricao.Text.Trim().Length == 0)
            {
                Mbox.Show("Informe a descrição do layout.");
                return;
            }
            // The description is trimmed before storing, and the current Windows user name is
            // recorded with it.
            FuncoesExtras.SalvaRestoraLayoutGrid(_Grid, txtDescricao.Text.Trim(), _telaLayout, Environment.UserName, false);
            Close();
        }
    }
}
