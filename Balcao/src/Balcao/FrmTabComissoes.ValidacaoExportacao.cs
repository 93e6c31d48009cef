/*
 * Adds a date-range check, two button handlers that open ribbon print previews of their grids, and
 * disposal of the form's components.
 */
using System;

namespace Balcao.Balcao {
    public partial class FrmTabComissoes : DevExpress.XtraEditors.XtraForm {

        #region Funcoes
        #region Excel
        /// <summary>
        /// Returns true only when the final date falls before the initial one, so equal dates give
        /// false.
        /// </summary>
        private bool ValidarData(DateTime dataInicial, DateTime dataFinal) {
            if (dataFinal < dataInicial) {
                return true;
            } return false;
        }

        #endregion
        #endregion

        #region Click
        private void btnExportarConvRecDatComp_Click(object sender, EventArgs e) {
            dgcConvRecSessentaDias.ShowRibbonPrintPreview();
        }
        private void btnExportarConvDataRece_Click(object sender, EventArgs e) {
            dgcConvDataRece.ShowRibbonPrintPreview();
        }
        #endregion

        protected override void Dispose(bool disposing) {
            // Base disposal runs even when components is null.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
