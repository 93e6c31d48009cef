/*
 * Builds its grid, total label and confirm button in code and binds the caller's bill list to a
 * read-only grid. On confirmation it passes that same list to ContasAPagar.AlterarStatus and
 * closes with OK, so the caller can tell a confirmed payment from a window that was simply closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Financeiro;

namespace SelroVia._FormsFinanceiro
{
    /// <summary>
    /// Pays the bills that FrmCadContasAPagar hands in: lists them with their total, and
    /// CONFIRMAR PAGAMENTO marks each one paid (status B) and closes with OK.
    /// </summary>
    public class FrmEfetuarPagamentoContasAPagar : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<ContasAPagar> _contas;
        public GridControl dgc = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView dgv = new GridView();
        public Label lblTotal = new Label { Dock = DockStyle.Top, Height = 30 };
        public Button btnConfirmar = new Button { Text = "CONFIRMAR PAGAMENTO", Dock = DockStyle.Bottom, Height = 36 };

        public FrmEfetuarPagamentoContasAPagar(List<ContasAPagar> contas)
        {
            _contas = contas;
            Text = "PAGAMENTO DE CONTAS";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new System.Drawing.Size(700, 400);
            dgc.MainView = dgv;
            dgv.OptionsBehavior.Editable = false;
            dgc.DataSource = contas;
            // Computed once from ValorLiquido in the current culture's currency format; for
            // example, 150.5 and 49.5 give 200, shown as R$ 200,00 under pt-BR.
            lblTotal.Text = "TOTAL: " + contas.Sum(c => c.ValorLiquido).ToString("C2");
            // The Fill grid is added first so it docks last and takes only the space the top label
            // and bottom button leave.
            Controls.Add(dgc);
            Controls.Add(lblTotal);
            Controls.Add(btnConfirmar);
            btnConfirmar.Click += btnConfirmar_Click;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Every bill in the list from the constructor is updated, whatever row is focused.
            ContasAPagar.AlterarStatus(_contas, 'B');
            // Set before Close so ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
