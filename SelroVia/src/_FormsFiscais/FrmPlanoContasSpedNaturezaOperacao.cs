/*
 * Builds the grid and save button in code. On Load it binds the result of CFOPCad.Busca to the
 * grid and makes the CFOP code and description columns read-only, leaving the other columns for
 * typing. Saving commits the pending cell edit, then calls Gerenciador.Update on each bound
 * CFOPCad and reports success or the exception text in a message box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Notas;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsFiscais
{
    /// <summary>
    /// "PLANO DE CONTAS": the SPED chart-of-accounts code of each nature of operation (CFOP),
    /// which the SPED files give the notes of that CFOP. The codes are typed in the grid and saved.
    /// </summary>
    public class FrmPlanoContasSpedNaturezaOperacao : DevExpress.XtraEditors.XtraForm
    {
        public readonly DataGridView dgvCfop = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        public readonly Button btnGravar = new Button { Text = "Gravar", Dock = DockStyle.Top };

        public FrmPlanoContasSpedNaturezaOperacao()
        {
            Text = "Plano de Contas SPED por Natureza de Operação";
            Size = new Size(700, 500);
            Controls.Add(dgvCfop);
            Controls.Add(btnGravar);
            Load += (s, e) =>
            {
                dgvCfop.DataSource = CFOPCad.Busca();
                // nameof keeps these keys equal to the property names, which the binding uses as
                // the generated column names.
                dgvCfop.Columns[nameof(CFOPCad.CFOP)].ReadOnly = true;
                dgvCfop.Columns[nameof(CFOPCad.DescricaoCFOP)].ReadOnly = true;
            };
            btnGravar.Click += btnGravar_Click;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited into its bound CFOPCad, so a code typed last
                // is saved without first leaving the cell.
                dgvCfop.EndEdit();
                // Every row is updated, changed or not; the cast needs Busca to have returned a
                // List<CFOPCad>.
                foreach (CFOPCad cfop in (List<CFOPCad>)dgvCfop.DataSource)
                    Gerenciador.Update(cfop);
                Mbox.Show("Plano de contas gravado !!!", MboxImg.Sucesso);
            }
            catch (Exception ex)
            {
                // An exception stops the loop, so rows updated before it stay saved and later rows
                // are not.
                Mbox.Show("Erro rotina btnGravar_Click " + ex.Message + " !!!", MboxImg.Erro);
            }
        }
    }
}
