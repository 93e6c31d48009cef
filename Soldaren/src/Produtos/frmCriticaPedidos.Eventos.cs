/*
 * Event handlers for the order-review form. Its grid dgv lists the items of an NFe entry note,
 * with row colours and tooltips driven by the DescDif, QuantDif, Status and Resultado columns. A
 * note is chosen from the search dialog or typed as a key into txtChaveNFe, and
 * txtChaveNFe_KeyPress loads and binds it. CarregarLayout fills the layout combo and keeps the
 * saved layouts in _dtLayout, which cbbLayout_ButtonClick reads when deleting one.
 * GerarContaAReceber turns the selected, not yet linked rows into a receivable, stores it in
 * _conta and shows it on pnLancarConta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Compras;
using EvveTia.Classes.Config;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Financeiro;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DalviZa.Util;
using SelroVia._FormsUtil;
using Soldaren.Properties;
using EvveTia.Classes.Notas;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvveTia.Forms;
using EvveTia.Classes.Produtos;
using SelroVia._ClassesUtil;
using SelroVia._FormsNotas;
using EvveTia.Classes.Geral;

namespace Soldaren.Produtos
{
    public partial class frmCriticaPedidos : DevExpress.XtraEditors.XtraForm
    {
        #region Eventos Internos

        /// <summary>
        /// Opens a lookup of the items in the focused row's price group, priced for the company of
        /// the note whose key is in txtChaveNFe.
        /// </summary>
        private void btnGrupoDePreco_ItemClick(object sender, ItemClickEventArgs e)
        {
            var row = dgv.GetRow(dgv.FocusedRowHandle) as DataRowView;
            if (row == null)
                return;

            // Prefixing "0" turns a null or empty cell into "0", so it converts to 0 instead of
            // throwing, while "5" becomes "05", which is 5. Groups 0 and 1 both count as having no
            // price group.
            if (Convert.ToInt32("0" + row["CodGrupoPreco"]?.ToString()) > 1)
            {
                // The company comes from the note found by the typed key. A CodEmpresa of 0 falls
                // back to Geral.NumeroLoja.
                var _NfEntrada = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                var frmPrec = new FrmConsulta<ProdPreco>
                {
                    SourceMember = "DescricaoProduto",
                    DataSource = ProdPreco.GetItensGrupoPreco(_NfEntrada.CodEmpresa==0?EvveTia.Classes.Geral.Geral.NumeroLoja:_NfEntrada.CodEmpresa, Convert.ToInt32("0" + row["CodGrupoPreco"]?.ToString()))
                };
                frmPrec.ShowDialog();
            }
            else
            {
                Mbox.Show("Produto não tem grupo de preço vinculado!");
                return;
            }
        }

        private void btnLegenda_Click(object sender, EventArgs e)
        {
            pnLegenda.Visible = true;
        }

        /// <summary>
        /// Lets the user save the current grid layout under the form's Name, then rebuilds the
        /// combo so the new layout is listed.
        /// </summary>
        private void btnSalvarLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            FrmSalvaLayoutGrid frm = new FrmSalvaLayoutGrid
            {
                _Grid = dgv,
                _telaLayout = Name
            };
            frm.ShowDialog();
            CarregarLayout();
        }

        /// <summary>
        /// The button caption is both the label and the toggle state. While it contains "FILTRAR",
        /// a click filters to rows whose Alterado is true and selects them all. Otherwise the
        /// filters and the selection are cleared.
        /// </summary>
        private void btnSelecinarRows_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (btnSelecinarRows.Caption.Contains("FILTRAR"))
                {
                    BinaryOperator op1 = new BinaryOperator("Alterado", "true");
                    dgv.ActiveFilterCriteria = CriteriaOperator.Or(op1);

                    btnSelecinarRows.ImageOptions.LargeImage = Resources.remove_filtro_48;
                    btnSelecinarRows.Caption = "REMOVER FILTRO";
                    this.Refresh();
                    dgv.BestFitColumns();
                    // SelectAll runs after the filter, so only the changed rows remain selected.
                    // This is the set that dgv.GetSelectedRows returns in GerarContaAReceber.
                    dgv.SelectAll();
                }
                else
                {
                    dgv.ClearColumnsFilter();
                    btnSelecinarRows.ImageOptions.LargeImage = Resources.filtro_48;
                    btnSelecinarRows.Caption = "FILTRAR ALTERAÇÃO";
                    dgv.BestFitColumns();
                    dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnSelecinarRows_ItemClick - Descrição Erro " + ex.Message,
                    tamanho: MboxTamanho.Maior,
                    redimensionar: MboxRedimensionar.Sim);
            }
        }

        /// <summary>
        /// Rebuilds the layout combo: a blank entry, the two fixed layouts PADRÃO and AGRUPADO,
        /// then every layout saved for this form. The EditValue is cleared first so no stale name
        /// stays selected.
        /// </summary>
        private void CarregarLayout()
        {
            cbbLayout.Items.Clear();
            barEditItemLayout.EditValue = null;
            cbbLayout.Items.Add(string.Empty);
            cbbLayout.Items.Add("PADRÃO");
            cbbLayout.Items.Add("AGRUPADO");
            // _dtLayout is kept as a field because cbbLayout_ButtonClick looks up the row to
            // delete in it.
            _dtLayout = FuncoesExtras.RetornaLayout(Name);
            foreach (DataRow dr in _dtLayout.Rows)
            {
                cbbLayout.Items.Add(dr["Descricao"].ToString());
            }

        }

        /// <summary>
        /// Deletes the selected saved layout when the DELETE button is pressed and the user
        /// confirms.
        /// </summary>
        private void cbbLayout_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption != "DELETE")
                return;

            var objeto = barEditItemLayout.EditValue;
            if (objeto == null)
                return;

            // The check uses Contains, so any name that includes PADRÃO or AGRUPADO is also
            // protected from deletion, not only the two fixed entries.
            if (!barEditItemLayout.EditValue.ToString().Contains("PADRÃO") &&
                !barEditItemLayout.EditValue.ToString().Contains("AGRUPADO"))
            {
                //pergunta se quer realmente deletar o layout
                if (Mbox.Show("DESEJA DELETAR O LAYOUT ATUAL ? ", MboxBtn.SimNao,
                        tamanho: MboxTamanho.Maior,
                        redimensionar: MboxRedimensionar.Sim) == DialogResult.Yes)
                {
                    // Single quotes are doubled so that a layout name with an apostrophe does not
                    // break the DataTable filter expression. The blank entry matches no row and
                    // deletes nothing.
                    DataRow[] dr = _dtLayout.Select(string.Format("Descricao ='{0}' ", barEditItemLayout.EditValue.ToString().Replace("'", "''")));
                    // Only the first matching row is deleted. Its columns 1, 3 and 0 are passed by
                    // position, so they depend on the column order that RetornaLayout returns.
                    if (dr.Length > 0)
                        FuncoesExtras.DeletarLayoutGrid(dr[0][1].ToString(), dr[0][3].ToString(), dr[0][0].ToString());
                    // The combo is rebuilt, which also clears the selected value, so the deleted
                    // name disappears.
                    CarregarLayout();

                    cbbLayout.Items.IndexOf(0);
                }
            }
        }

        /// <summary>
        /// Index 1 switches the filter to the date panel and hides the key box. Any other index
        /// shows the key box instead.
        /// </summary>
        private void cmbEscFil_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnData.Visible = cmbEscFil.SelectedIndex == 1;
            txtChaveNFe.Visible = !pnData.Visible;
        }

        /// <summary>
        /// Passes a null args object, so barEditItemLayout_EditValueChanged must not read its event
        /// args. The currently chosen layout is reapplied whenever new data is bound.
        /// </summary>
        private void dgc_DataSourceChanged(object sender, EventArgs e)
        {
            barEditItemLayout_EditValueChanged(barEditItemLayout, null);
        }

        private void dgv_FilterEditorCreated(object sender, FilterControlEventArgs e)
        {
            e.FilterControl.ShowOperandTypeIcon = true;
        }

        /// <summary>
        /// On the PrecoCusto column, shows the cost breakdown of the focused row as a hint at the
        /// mouse. On any other column, hides the hint.
        /// </summary>
        private void dgv_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (e.FocusedColumn.FieldName == "PrecoCusto")
            {
                Point position = new Point(MousePosition.X, MousePosition.Y);
                toolTipController.ShowHint(RetornaToolTipPrecoCusto(), position);
            }
            else
            {
                toolTipController.HideHint();
            }
        }

        private void dgv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
             // Reuses the column handler so the hint text follows the new row. The previous column
             // is passed as null because that handler only reads FocusedColumn.
             dgv_FocusedColumnChanged(dgv, new FocusedColumnChangedEventArgs(null, dgv.FocusedColumn));
        }

        private void dgv_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {

            var gridView = sender as ColumnView;
            if (gridView == null)
                return;

            // Ignore stops the grid from showing its own error. The message box reports the error
            // instead, and HideEditor closes the editor on the cell.
            e.ExceptionMode = ExceptionMode.Ignore;
            Mbox.Show(e.ErrorText, MboxImg.Aviso);
            gridView.HideEditor();
        }
        /// <summary>
        /// Colour rule. Status "N" is coloured by the sign of DescDif: for example -3.5 gives blue,
        /// 0 keeps the default colour and 2 gives red. Status "A" is orange. Every other status,
        /// "B" included, is green.
        /// </summary>
        private void dgv_RowStyle(object sender, RowStyleEventArgs e)
        {

            // Negative handles belong to headers and group rows, which have no DataRowView to
            // read.
            if (dgv.RowCount <= 0) return;

            //certifica que o row não é o header
            if (e.RowHandle < 0) return;

            //Define o campo
            double vlDif = ((DataRowView)dgv.GetRow(e.RowHandle))["DescDif"].ToDouble();
            
            string status = ((DataRowView)dgv.GetRow(e.RowHandle))["Status"].ToString();
            if (status == "N")
            {
                if (vlDif < 0)
                {
                    e.Appearance.ForeColor = Color.Blue;
                }
                else if (vlDif == 0)
                {
                    e.Appearance.ForeColor = Color.Empty;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            else
            {
                if (status == "A")
                {
                    e.Appearance.ForeColor = Color.Orange;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Each time an editor opens, it hooks the grid's tooltip handler to that editor's
        /// controller, so hints keep working while a cell is being edited.
        /// </summary>
        private void dgv_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            // Adds the event handler.
            if (view?.ActiveEditor.ToolTipController != null)
            {
                view.ActiveEditor.ToolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
            }
        }

        /// <summary>
        /// Walks the selected rows and builds one ContasVinculadas per row. Rows already present in
        /// Contasvinculadas are skipped. DescDif is summed over the remaining rows into a single
        /// receivable, shown on pnLancarConta for the user to confirm.
        /// </summary>
        private void GerarContaAReceber()
        {
            List<ContasVinculadas> listPedidos = new List<ContasVinculadas>();
            decimal vlTotal = 0;

            var rowHandles = dgv.GetSelectedRows();

            for (int i = 0; i < rowHandles.Length; i++)
            {
                var handle = rowHandles[i];
                //pegar o row e o table
                DataRowView linha = (DataRowView)dgv.GetRow(handle);
                if (linha == null)
                    continue;

                ContasVinculadas infoPedido = new ContasVinculadas
                {
                    CodFornecedor = Convert.ToInt32(linha["CodFornecedor"])
                };

                //Verificar se nao existe até então algum pedido de fornecedor diferente
                if (listPedidos.Count > 0 && listPedidos.Find(p => p.CodFornecedor != infoPedido.CodFornecedor) != null)
                {
                    Mbox.Show("É permitido a geração de contas de apenas um fornecedor por vez.");
                    return;
                }

                infoPedido.CodPedido = Convert.ToInt64(linha["NumPedido"]);
                infoPedido.CodProduto = Convert.ToInt64(linha["CodProduto"]);
                infoPedido.CodEmpresa = Convert.ToInt32(linha["CodEmpresa"]);

                // A result of 0 means no link exists yet. Only those rows add to the total and to
                // the list.
                if (VerificarVinculacao(infoPedido) == 0)
                {
                    vlTotal += linha["DescDif"].ToDecimal();
                    listPedidos.Add(infoPedido);
                }

            }
            // A negative total means nothing to receive. A total of exactly 0 passes this check.
            if (vlTotal < 0)
            {
                Mbox.Show("Não há saldo para receber!", MboxBtn.Ok,MboxImg.Aviso,MboxTamanho.Maior,MboxRedimensionar.Sim);
                return;
            }

            // This covers an empty selection and the case where every selected row is already
            // linked. The total is then 0, so the negative check above does not catch it first.
            if (listPedidos.Count == 0)
            {
                Mbox.Show("Selecione algum pedido para receber!");
                return;
            }

            //PEGAR O CENTRO DE CUSTO
            int position = Convert.ToInt32("0" + ConfiguracaoGeral.W_CENTRO_CUSTO_RECEBER);
            int codCusto = CentroCusto.Listar(1)[position].CodCusto;

            //preencher do objeto Conta
            ContasAReceber conta = new ContasAReceber
            {
                CodFornecedor = listPedidos[0].CodFornecedor,
                DataLancamento = DateTime.Now,
                DataVencimento = DateTime.Now.AddMonths(1),
                ValorTotal = (float)vlTotal,
                ValorLiquido = (float)vlTotal,
                CentroCusto = codCusto,
                Desconto = 0,
                Acrescimos = 0,
                NomeFornecedor = "",
                NumeroLanc = 0,
                NumParc = 1,
                Status = "A",
                NumArquivo = 0,
                CodEmpresa = listPedidos[0].CodEmpresa,
                TipoNota = 0,
                Tipo = 0,
                listPedidos = listPedidos
            };

            // The panel's fields are filled from the same object that is stored in _conta, so the
            // amount shown matches the stored value.
            pnLancarConta.Visible = true;
            _conta = conta;
            //preencher a tdo front
            txtValorSelecionado.Text = conta.ValorLiquido.ToString("C2");
            dtVencimento.EditValue = conta.DataVencimento;
            spinNumParcelas.EditValue = conta.NumParc;
            //resetar tela
            pnLancarConta.Refresh();
        }

        /// <summary>
        /// Returns how many Contasvinculadas rows match the supplier, order and product. The
        /// company is not part of the filter, and the values are passed as parameters, not built
        /// into the text.
        /// </summary>
        private int VerificarVinculacao(ContasVinculadas conta)
        {
            StringBuilder sSql = new StringBuilder();
            sSql.Append("select CodConta, CodFornecedor, CodPedido, CodProduto from DETNEW..Contasvinculadas where CodFornecedor = @CodFornecedor " +
                        "and CodPedido = @CodPedido " +
                        "and CodProduto = @CodProduto");
            IDbCommand cmd = DAL.ObjectCommand();
            cmd.CommandText = sSql.ToString();
            cmd.Parameters.Add(DAL.ObjectParameter("@CodFornecedor", conta.CodFornecedor));
            cmd.Parameters.Add(DAL.ObjectParameter("@CodPedido", conta.CodPedido));
            cmd.Parameters.Add(DAL.ObjectParameter("@CodProduto", conta.CodProduto));

            return DAL.GetDataTable(cmd).Rows.Count;
        }
        /// <summary>
        /// Builds the multi-line PrecoCusto hint from the focused row, or returns an empty string
        /// when no row is focused. Only the first line is computed: ValorUnitComer 2.50 times
        /// QtdComer 4 gives 10.00. The other lines show the stored values as they are.
        /// </summary>
        private string RetornaToolTipPrecoCusto()
        {
            //pegar o row e o table
            DataRowView linha = dgv.GetRow(dgv.FocusedRowHandle) as DataRowView;
            if (linha == null)
                return string.Empty;

            return " -=Composição do preço de custo=- " + Environment.NewLine + " ------------------------------------------ " + Environment.NewLine +
                   string.Format(" Valor total do(s) iten(s) = {0:C} {1} ", linha["ValorUnitComer"].ToDecimal() * linha["QtdComer"].ToDecimal(), Environment.NewLine) +
                   string.Format("-Desconto = {0:C} {1} ", linha["ValorDesconto"].ToDecimal(), Environment.NewLine) +
                   string.Format("+Valor Acrescimo = {0:C} {1} ", linha["ValorAcrescimo"].ToDecimal(), Environment.NewLine) +
                   string.Format("+Valor Sub. Trib. = {0:C} {1} ", linha["ValorIcmsSubstTrib"].ToDecimal(), Environment.NewLine) +
                   string.Format("+Valor IPI. = {0:C} {1} ", linha["IpiValor"].ToDecimal(), Environment.NewLine) +
                   string.Format("/Quantidade Total da Fração. = {0:F0} {1} ", linha["Quantidade"], Environment.NewLine);
        }

        /// <summary>
        /// Supplies cell tooltips for dgc when no other tooltip was set: Resultado on DescDif, a
        /// status text on Status and Atencao on QuantDif. Any exception leaves e.Info as it was, so
        /// no tooltip appears.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.Info == null && e.SelectedControl == dgc)
                {
                    if (!(dgc.FocusedView is GridView view))
                        return;

                    // Converts the mouse position into a grid hit, so tooltips only appear over
                    // data cells, not headers or empty space.
                    GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                    if (info.InRowCell)
                    {
                        if (info.Column.FieldName == "DescDif")
                        {
                            object objInfo = info.HitTest.ToString();
                            string informacao = dgv.GetDataRow(info.RowHandle)["Resultado"].ToString();
                            e.Info = new ToolTipControlInfo(objInfo, informacao);
                            e.Info.IconType = ToolTipIconType.Hand;
                        }

                        if (info.Column.FieldName == "Status")
                        {
                            object objInfo = info.HitTest.ToString();
                            string status = dgv.GetDataRow(info.RowHandle)["Status"].ToString();
                            string informacao = "";
                            // B maps to "PAGO", A shows the row's Resultado and N a fixed
                            // not-posted text. Any other status gives an empty tooltip.
                            if (status.Equals("B"))
                                informacao = "PAGO";
                            if (status.Equals("A"))
                                informacao = dgv.GetDataRow(info.RowHandle)["Resultado"].ToString();
                            if (status.Equals("N"))
                                informacao = "VALOR NÃO LANÇADO.";
                            e.Info = new ToolTipControlInfo(objInfo, informacao);
                            e.Info.IconType = ToolTipIconType.Hand;
                        }

                        if (info.Column.FieldName == "QuantDif")
                        {
                            object objInfo = info.HitTest.ToString();
                            string informacao = dgv.GetDataRow(info.RowHandle)["Atencao"].ToString();
                            e.Info = new ToolTipControlInfo(objInfo, informacao);
                            e.Info.IconType = ToolTipIconType.Hand;
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the note search modally, then reads whichever row was focused when it closed. If
        /// that row is a note, its key is loaded as if Enter had been pressed.
        /// </summary>
        private void txtChaveNFe_ButtonCustomClick(object sender, EventArgs e)
        {
            try
            {
                //abrir o form de NFENTRADA como consulta
                frmPesquisaNFEntrada frm = new frmPesquisaNFEntrada(Balcao.Geral.AcessoADM);
                frm.ShowDialog();

                NfEntradaCab notaSelecionada = frm.dgvNotas.GetRow(frm.dgvNotas.FocusedRowHandle) as NfEntradaCab;

                if (notaSelecionada != null)
                {
                    // The selected note object is kept in the Tag alongside its key.
                    txtChaveNFe.Tag = notaSelecionada;
                    txtChaveNFe.Text = notaSelecionada.ChaveNFE;
                    txtChaveNFe_KeyPress(txtChaveNFe, new KeyPressEventArgs(Convert.ToChar(Keys.Enter)));
                }
                // The dialog is disposed only after its grid has been read. If an exception occurs
                // first, it is not disposed here.
                frm.Dispose();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtChaveNFe_ButtonCustomClick - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Aviso,
                    MboxTamanho.Maior,
                    MboxRedimensionar.Sim);
            }
        }
        /// <summary>
        /// Reloads the grid for the key in txtChaveNFe. The form stays disabled with a wait cursor
        /// during the query.
        /// </summary>
        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // Clears any active filter, such as the Alterado filter, before the new data is
                // bound.
                dgv.ClearColumnsFilter();
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                // Refresh paints the disabled state and wait cursor before the blocking query
                // starts.
                Refresh();

                //preencher a grid com as informações de acordo com o que chave
                DataTable dataTable = ListaInformacoes(txtChaveNFe.Text);
                // Alterado starts as DBNull on every row, as GRAVAR expects of rows never edited.
                dataTable.Columns.Add("Alterado", typeof(bool));

                dgc.DataSource = dataTable;

                // Each new load starts on the PADRÃO layout, then ConfigurarGrid sets up the grid
                // for the new table.
                barEditItemLayout.EditValue = "PADRÃO";
                ConfigurarGrid();
                Cursor = Cursors.Default;
                Enabled = true;
                Refresh();
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina txtChaveNFe_KeyPress - Descrição Erro " + ex.Message, MboxBtn.Ok,
                    MboxImg.Aviso,
                    MboxTamanho.Maior,
                    MboxRedimensionar.Sim);
            }
        }
        #endregion

        private void btnCarregarInformacoes_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Loads the information for the last seven days, ending at the current time.
            CarregarInformacoesNoPeriodo(DateTime.Now.AddDays(-7), DateTime.Now);
        }
    }
}
