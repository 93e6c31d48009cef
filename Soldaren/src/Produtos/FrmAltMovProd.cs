/*
 * Form with two tabs, each loading a grid from a date range, plus a revert action on the
 * alterations grid. Reverter reads the checked alteration rows, turns each qualifying price row
 * into an UPDATE on DETNEW..ProdPreco and a new AlteracoesProd log entry, and sends the SQL in
 * batches of 300 statements. Earlier batches run inside the loop; the log list is saved before the
 * last partial batch.
 */
using System;
using System.Collections.Generic;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using System.Globalization;
using EvveTia.Classes.Produtos;
using Soldaren.Geral;

namespace Soldaren.Produtos {
    public partial class FrmAltMovProd : DevComponents.DotNetBar.OfficeForm {
        public FrmAltMovProd() { InitializeComponent(); }

        #region Eventos
        private void FrmAltMovProd_Load(object sender, EventArgs e) { }
        #endregion

        #region Métodos
        private void btnConsultarAlt_Click(object sender, EventArgs e) {
            Application.DoEvents();
            // Clearing DataSource first makes the grid drop its old binding before the new result
            // is attached.
            this.dgHistAlteracoes.DataSource = null;
            this.dgHistAlteracoes.DataSource = AlteracoesProd.Buscar(dtDataIni.Value, dtDataFim.Value);
        }

        private void btnConsultarMov_Click(object sender, EventArgs e) {
            // The indicators are shown and DoEvents lets them paint before the query blocks the UI
            // thread; they are hidden once the grid is bound.
            this.lblAtualizando.Visible = true;
            this.circularProgressAtualizando.Visible = true;
            Application.DoEvents();
            this.dgHistMov.DataSource = null;
            this.dgHistMov.DataSource = HistoricoProduto.BuscarHistoricoProd(dtPerCConvIni.Value, dtPerCConvFim.Value);
            this.lblAtualizando.Visible = false;
            this.circularProgressAtualizando.Visible = false;
        }

        private void btnReverter_Click(object sender, EventArgs e) {
            StringBuilder sql = new StringBuilder();
            int iCont = 0;
            // Cells are read by position: 2 is the product code, 4 the column name, 7 the value
            // written back and 8 the value logged as old.
            var rows = this.dgHistAlteracoes.GetCheckedRows();
            var listAltProd = new List<AlteracoesProd>();
            foreach (var row in rows) {
                string campo = Convert.ToString(row.Cells[4].Value);
                decimal valorNovo;
                // Rows qualify only if the name holds "Preco", is all letters or digits (it is
                // concatenated into the SQL as a column name), and cell 7 parses, e.g. "12,50"
                // becomes "12.50".
                if (campo.Contains("Preco") && campo.All(char.IsLetterOrDigit)
                    && decimal.TryParse(Convert.ToString(row.Cells[7].Value).Replace(",", "."), NumberStyles.Number, CultureInfo.InvariantCulture, out valorNovo)) {
                    iCont++;
                    sql.Append("UPDATE DETNEW..ProdPreco Set " + campo + 
                        " = " + valorNovo.ToString(CultureInfo.InvariantCulture) + 
                        " WHERE CodProduto =" + Convert.ToInt64(row.Cells[2].Value) + ";");
                    // Salva alterações
                    listAltProd.Add(new AlteracoesProd
                    {
                        CodEmpresa = 0,
                        CodProduto = Convert.ToInt64(row.Cells[2].Value),
                        DataAlt = System.DateTime.Now,
                        DescCampo = Convert.ToString(row.Cells[4].Value),
                        HoraAlt = System.DateTime.Now.ToString("HH:mm:ss"),
                        NumLanc = 0,
                        Status = "F",
                        UsuarioAlt = Controle.LoginAtual,
                        ValorAntigo = Convert.ToString(row.Cells[8].Value),
                        ValorNovo = Convert.ToString(row.Cells[7].Value),
                    });
                    // iCont counts statements in the current batch; at 300 the batch runs and the
                    // builder is emptied.
                    if (iCont == 300) {
                        EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(EvveTia.Classes.AcessoDados.CommandSql.Select(sql.ToString()));
                        iCont = 0;
                        sql.Remove(0, sql.Length);
                    }
                }
            }
            if (listAltProd.Count > 0) {
                // Salva alterações
                AlteracoesProd.AddNewListAlt(listAltProd);
                // Atualiza Preços
                if (sql.Length > 0) {
                    EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuery(EvveTia.Classes.AcessoDados.CommandSql.Select(sql.ToString()));
                }
            }
            // Shown even when no row qualified and nothing ran.
            EvveTia.Geral.Message.Show("Alterações Revertidas!");
        }
        #endregion
    }
}
