/*
 * Part of the order-critique form: the period buttons load order rows for the last one, three or
 * twelve months into the grid, and GerarContaAPagar turns the selected rows with a negative
 * DescDif into one pending ContasAReceber entry for a single supplier. That entry is kept in
 * _conta and shown in pnLancarConta for review; nothing is saved here. The period buttons ask the
 * user to fetch the returns first, which btnBuscarRetorno_Click does for the order chosen in
 * cmbPedidos. The grid view dgv is shared by the loading, the generation and the zero-price
 * filter, and Escape and F5 are mapped to closing and to that filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Config;
using EvveTia.Classes.Compras;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EvveTiaras;
using Janus.Windows.GridEX;
using DalviZa.Util;
using SelroVia;
using SelroVia._ClassesUtil;
using PBM;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;

namespace Soldaren.Produtos
{
    public partial class frmCriticaPedidos : XtraForm
    {
        #region Gerar Lançamento no Contas a Pagar
        /// <summary>
        /// Reads only the rows selected in dgv, so a period must have been loaded first.
        /// </summary>
        private void GerarContaAPagar()
        {

            // verificar se existem pedidos marcados negativo para conta a pagar


            var lstPedido = new List<ContasVinculadas>();
            // The total is kept in decimal while summing and is only converted to float when the
            // entry is built.
            var vlPedido = 0.0M;

            foreach (var i in dgv.GetSelectedRows())
            {
                var row = (DataRowView)dgv.GetRow(i);
                if (row == null)
                    continue;
                // Rows with a DescDif of zero or more are skipped.
                if (Convert.ToDouble(row["DescDif"]) < 0)
                {
                    var infoPedido = new ContasVinculadas
                    {
                        CodFornecedor = Convert.ToInt32(row["CodFornecedor"]),
                    };
                    // The first row fixes the supplier, and any later qualifying row from another
                    // supplier aborts the whole operation without building an entry.
                    if (lstPedido.Count > 0 && lstPedido.Find(p => p.CodFornecedor != infoPedido.CodFornecedor) != null)
                    {
                        Mbox.Show("É permitido a geração de contas de apenas um fornecedor por vez.");
                        return;
                    }

                    infoPedido.CodPedido = Convert.ToInt64(row["NumPedido"]);
                    infoPedido.CodProduto = Convert.ToInt64(row["CodProduto"]);
                    infoPedido.CodEmpresa = Convert.ToInt32(row["CodEmpresa"]);

                    // Rows for which VerificarVinculacao returns a nonzero value are left out of
                    // both the list and the total.
                    if (VerificarVinculacao(infoPedido) != 0)
                        continue;

                    // DescDif is negative here, so negating it adds a positive amount: rows with
                    // -12.50 and -7.50 give a total of 20.00.
                    vlPedido = vlPedido + row["DescDif"].ToDecimal() * -1;
                    lstPedido.Add(infoPedido);
                }
                else
                    continue;

            }

            // This also covers a selection where every row was skipped or already linked.
            if (lstPedido.Count == 0)
            {
                Mbox.Show("Selecione algum pedido para receber!");
                return;
            }

            //buscar Centro de custo
            var iCentPred = Convert.ToInt32("0" + ConfiguracaoGeral.W_CENTRO_CUSTO_RECEBER);
            var lista = CentroCusto.Listar(1);
            var iCentro = lista[iCentPred].CodCusto;




            // Supplier and company come from the first kept row, and the full order list travels
            // with the entry. The entry is a single installment due 30 days from now, with no
            // discount or surcharge.
            var cp = new ContasAReceber
            {
                CodFornecedor = lstPedido[0].CodFornecedor,
                DataLancamento = DateTime.Now,
                DataVencimento = DateTime.Now.AddDays(30),
                ValorTotal = (float)vlPedido,
                ValorLiquido = (float)vlPedido,
                CentroCusto = iCentro,
                Desconto = 0,
                Acrescimos = 0,
                NomeFornecedor = "",
                NumeroLanc = 0,
                NumParc = 1,
                Status = "A",
                NumArquivo = 0,
                CodEmpresa = lstPedido[0].CodEmpresa,
                TipoNota = 0,
                Tipo = 0,
                listPedidos = lstPedido
            };

            // The entry is only stored in _conta and shown in the panel; the value, due date and
            // installment count are copied into its editors for the user to review.
            pnLancarConta.Visible = true;
            _conta = cp;
            txtValorSelecionado.Text = cp.ValorLiquido.ToString("C2");
            dtVencimento.EditValue = cp.DataVencimento;
            spinNumParcelas.EditValue = cp.NumParc;
            pnLancarConta.Refresh();





        }
        #endregion

        #region Botões

        private void btnConsultaUltimoMes_Click(object sender, EventArgs e)
        {
            // Declining the confirmation leaves the grid and its layout untouched.
            if (Mbox.Show("Para que a crítica tenha o retorno adequado é necessário buscar o retorno." + Environment.NewLine + Environment.NewLine
                          + "Caso já tenha tenha buscado o retorno, siga adiante ou busque os retornos e continue."+Environment.NewLine+Environment.NewLine
                          +"Dejesa continuar?", MboxBtn.YesNo) != DialogResult.Yes)
                return;

            // The layout editor is set to the grouped layout before loading.
            barEditItemLayout.EditValue = "AGRUPADO";
            CarregarInformacoesNoPeriodo(DateTime.Now.AddMonths(-1), DateTime.Now);
        }

        private void btnConsulta3Meses_Click(object sender, EventArgs e)
        {
            if (Mbox.Show("Para que crítica tenha o retorno adequado é necessário buscar o retorno." + Environment.NewLine + Environment.NewLine
                          + "Caso tenha já tenha buscado o retorno, siga adiante ou busque os retornos e continue."+Environment.NewLine+"Dejesa continuar?", MboxBtn.YesNo) != DialogResult.Yes)
                return;
            
            barEditItemLayout.EditValue = "AGRUPADO";
            CarregarInformacoesNoPeriodo(DateTime.Now.AddMonths(-3), DateTime.Now);
        }

        private void btnConsulta12Meses_Click(object sender, EventArgs e)
        {
            if (Mbox.Show("Para que crítica tenha o retorno adequado é necessário buscar o retorno." + Environment.NewLine + Environment.NewLine
                          + "Caso tenha já tenha buscado o retorno, siga adiante ou busque os retornos e continue."+Environment.NewLine+"Dejesa continuar?", MboxBtn.YesNo) != DialogResult.Yes)
                return;
            
            barEditItemLayout.EditValue = "AGRUPADO";
            CarregarInformacoesNoPeriodo(DateTime.Now.AddMonths(-12), DateTime.Now);
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Both dates are passed to ListaInformacoes as yyyy-MM-dd strings, so only their date part
        /// reaches the query.
        /// </summary>
        private void CarregarInformacoesNoPeriodo(DateTime dataInicial, DateTime dataFinal)
        {

            try
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption("Aguarde...");
                splashScreenManager1.SetWaitFormDescription("Consultando dados...");

                DtDataIni.EditValue = dataInicial;
                DtDataFim.EditValue = dataFinal;




                // Clearing column filters also removes the price filter applied by
                // btnExcluirZerados_Click.
                dgv.ClearColumnsFilter();
                this.Cursor = Cursors.WaitCursor;
                // The form stays disabled until the grid is bound and configured.
                this.Enabled = false;
                this.Refresh();

                //trazer essa seleção
                var lstDetalhado = ListaInformacoes(dataInicial.ToString("yyyy-MM-dd"), dataFinal.ToString("yyyy-MM-dd"));
                // Alterado starts as DBNull on every row, as GRAVAR expects of rows never edited.
                lstDetalhado.Columns.Add("Alterado", typeof(bool));
                dgc.DataSource = lstDetalhado;
                
                // ConfigurarGrid runs after binding, so it works on the columns of the new table.
                ConfigurarGrid();
                
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();

                splashScreenManager1.CloseWaitForm();
            }
            catch (Exception ex)
            {
                // On failure the wait form, cursor and enabled state are restored before the
                // exception is rethrown to the caller.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                throw ex;
            }





        }


        #endregion

        private void btnBuscarRetorno_Click(object sender, EventArgs e)
        {



            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption("Buscando");
            splashScreenManager1.SetWaitFormDescription("Aguarde...");

            try
            {
                if (string.IsNullOrEmpty(cmbPedidos.Text) || cmbPedidos == null)
                    Mbox.Show("Lista de pedidos vazia." + Environment.NewLine + Environment.NewLine +
                              "Não foi possível buscar retorno.");

                // A non-numeric combo text makes Convert.ToInt32 throw, and the catch below shows
                // that message.
                Tela.BuscarRetorno(Convert.ToInt32(cmbPedidos.Text));

                splashScreenManager1.CloseWaitForm();
                Mbox.Show("Retorno obtido com sucesso!", MboxImg.Confirmacao);
            }
            catch (Exception ex)
            {
                // Any failure closes the wait form and shows the error.
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                Mbox.Show("Não foi possível buscar retorno." + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            
        }

        private void btnExcluirZerados_Click(object sender, EventArgs e)
        {
            // This replaces any active filter, and rows are hidden rather than removed: a price of
            // 0 or below is not shown until the next load clears the filter.
            dgv.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("PrecoPedido > 0");
        }

        /// <summary>
        /// Both shortcuts still fall through to the base handler, so the keys also get their normal
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
            }
            if (keyData == Keys.F5)
            {
                btnExcluirZerados_Click(btnExcluirZerados, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base form's
        /// own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
