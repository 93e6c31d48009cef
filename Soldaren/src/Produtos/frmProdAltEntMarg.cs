/*
 * Shows a product price grid, bound to a DataTable held in dgc.DataSource, and lets the user
 * filter it and bulk-edit prices and margins from toolbar items. Price actions run in two passes:
 * they first pick the selected rows that meet the criterion chosen in a combo, then rewrite price
 * and margin columns in those rows and flag each one as Alterado. Blocking or unblocking persists
 * a status through ProdLoja, writes the same status into the visible rows, and then re-runs one of
 * two existing handlers, chosen by cmbEscFil. Grid layouts come either from the _layoutGrid string
 * or from rows of _dtLayout, and filters and formulas are handed to separate forms that receive
 * the grid itself. Every action expects the grid to be populated first, and most of them quietly
 * return when it is not.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using Soldaren.Geral;
using DalviZa.Util;
using System.Linq;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Soldaren.Produtos
{
    public partial class frmProdAltEntMarg : XtraForm
    {
        private NfEntradaCab nfe = new NfEntradaCab();
        private List<NfEntradaItens> ItensNota = new List<NfEntradaItens>();
        private List<ProdSugestao> ItensPed = new List<ProdSugestao>();
        private int _codEmpresa;
        /// <summary>
        /// Layout rows are matched by their Descricao column, and column index 2 holds the layout
        /// data passed to SalvaRestoraLayoutGrid.
        /// </summary>
        private DataTable _dtLayout;
        /// <summary>
        /// Layout text that is turned into ASCII bytes and restored into dgv whenever a "PADRÃO"
        /// entry is picked.
        /// </summary>
        string _layoutGrid;
        private int NumPedido;
        private readonly int _controlaAlteracao;
        ZonaPreco _zonaPreco;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.PanelEx panelDadosNF;
        private System.Windows.Forms.Panel pnData;
        private DevComponents.DotNetBar.ButtonX btnGData;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DateTimePicker DtDataFim;
        private System.Windows.Forms.DateTimePicker DtDataIni;
        public DevExpress.XtraEditors.TextEdit txtNumNF;
        public System.Windows.Forms.Label SkinLabel29;
        public DevExpress.XtraEditors.TextEdit txtFornNome;
        public System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChaveNFe;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEscFil;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.Editors.ComboItem comboItem4;
        private System.Windows.Forms.Panel pnLegenda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnFechaLeg;
        private DevComponents.DotNetBar.ButtonX btnLegenda;
        private DevExpress.XtraGrid.GridControl dgc;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoProduto;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFabricante;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoLinha;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoPrecificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colFabricaNF;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoFabrica;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemFabrCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colUltFrete;
        private DevExpress.XtraGrid.Columns.GridColumn colUltIPI;
        private DevExpress.XtraGrid.Columns.GridColumn colCustoNF;
        private DevExpress.XtraGrid.Columns.GridColumn colPCA;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIACAO_CUSTO_ANTIGO;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoCusto;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemMaximoPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colPMCNF;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoMaximo;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemVendaPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colPVA;
        private DevExpress.XtraGrid.Columns.GridColumn colVARIACAO_VENDA_ANTIGO;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda;
        private DevExpress.XtraGrid.Columns.GridColumn colVendaSugerido2;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemVenda2Perc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda2;
        private DevExpress.XtraGrid.Columns.GridColumn colVenda2Sugerido2;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemVenda3Perc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda3;
        private DevExpress.XtraGrid.Columns.GridColumn colVenda3Sugerido2;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemVenda4Perc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoVenda4;
        private DevExpress.XtraGrid.Columns.GridColumn colVenda4Sugerido2;
        private DevExpress.XtraGrid.Columns.GridColumn colMargemPromocaoPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoPromocao;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkup1;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkup2;
        private DevExpress.XtraGrid.Columns.GridColumn colPontoEquilibrio;
        private DevExpress.XtraGrid.Columns.GridColumn colPontoEquilibrioDifValor;
        private DevExpress.XtraGrid.Columns.GridColumn colPontoEquilibrioDifPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantMov;
        private DevExpress.XtraGrid.Columns.GridColumn colPerCom;
        private DevExpress.XtraGrid.Columns.GridColumn colDescPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colPercDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn colQtdPedido;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtSpinNumerico;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSefaz;
        private DevExpress.XtraGrid.Columns.GridColumn colCodGrupoPreco;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoMargem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnAlterarPreco;
        private DevExpress.XtraBars.BarEditItem barEditItemCbbFiltroAlteracaoPreco;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox CbbFiltroAlteracaoPreco;
        private DevExpress.XtraBars.BarLargeButtonItem btnFiltrarItensGrid;
        private DevExpress.XtraBars.BarLargeButtonItem btnSelecinarRows;
        private DevExpress.XtraBars.BarLargeButtonItem btnBloquearProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnDesbloquearProduto;
        private DevExpress.XtraBars.BarLargeButtonItem btnGravarAlteracoes;
        private DevExpress.XtraBars.BarStaticItem barItemCampoAlterar;
        private DevExpress.XtraBars.BarEditItem barItemFiltroItens;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbFiltrarItens;
        private DevExpress.XtraBars.BarEditItem barItemMargemAlteracao;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtMargemAlteracao;
        private DevExpress.XtraBars.BarLargeButtonItem btnGerarDevolucao;
        private DevExpress.XtraBars.BarLargeButtonItem btnGrupoDePreco;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnCarregarProdutos;
        private DevExpress.XtraBars.BarButtonItem btnMenuEditar;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemover;
        private DevExpress.XtraBars.BarButtonItem btnMenuRemoverLojas;
        private DevExpress.XtraBars.BarEditItem barItemTxtAlterarPreco;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarLargeButtonItem btnCriarFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colAlterado;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraBars.BarLargeButtonItem btnSalvarLayout;
        private DevExpress.XtraBars.BarEditItem barEditItemLayout;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbLayout;
        private DevExpress.XtraBars.BarLargeButtonItem btnCriarFiltro;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecoDelimitador;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPercPrecoDelimitador;
        public System.Windows.Forms.Label lblZonas;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbMaisZonas;
        private DevComponents.DotNetBar.ButtonX btnMaisZonas;

        public frmProdAltEntMarg()
        {
            InitializeComponent();
            // The "0" prefix makes an empty setting parse as 0, while a set value keeps its
            // number: "5" becomes "05", which parses as 5.
            _controlaAlteracao = ("0" + DalviZa.Util.ConfiguracaoGeral.CONTROLE_PROD_ALT_PRECO_ZONA).ToInt32();
        }

        /// <summary>
        /// Applies the layout chosen in the layout combo; any failure is swallowed and the grid
        /// keeps its current layout.
        /// </summary>
        private void barEditItemLayout_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var cbb = barEditItemLayout.EditValue?.ToString() ?? string.Empty;
                // This is a substring test, so any description that contains PADRÃO restores the
                // built-in layout instead of looking up a saved one.
                if (cbb.Contains("PADRÃO"))
                {
                    var s = _layoutGrid;
                    byte[] byteArray = Encoding.ASCII.GetBytes(s);
                    MemoryStream stream = new MemoryStream(byteArray);
                    dgv.RestoreLayoutFromStream(stream);
                }
                else if (barEditItemLayout.EditValue?.ToString().Length > 0)
                {
                    // Single quotes are doubled so that a description containing an apostrophe
                    // stays a valid DataTable.Select expression. If nothing matches, rows[0]
                    // throws and the empty catch leaves the layout unchanged.
                    var rows = _dtLayout.Select($"Descricao ='{barEditItemLayout.EditValue.ToString().Replace("'", "''")}' ");
                    FuncoesExtras.SalvaRestoraLayoutGrid(dgv, string.Empty, rows[0][2].ToString(), string.Empty, true);
                }
            }
            catch { /*não faz nada*/}
        }

        // bloqueia coluna margem maximo e preço maximo por usuario
        private void BloqueaCampos()
        {
            try
            {
                // A semicolon-separated list of uppercase logins that may edit the maximum-margin
                // and maximum-price columns.
                string permUsuario = DalviZa.Util.ConfiguracaoGeral.W_USRPERMALTPMMARGEM;
                //Usuarios que podem alterar esses campos
                if (!string.IsNullOrEmpty(permUsuario))
                {
                    // Once a list is configured, both columns are locked first and unlocked only
                    // for listed users. For example, the list "ABC;XYZ" with login "xyz" gives
                    // ";ABC;XYZ;", which contains ";XYZ;", so editing stays allowed. With an empty
                    // list the columns keep whatever editability they already had.
                    dgv.Columns["MargemMaximoPerc"].OptionsColumn.AllowEdit = false;
                    dgv.Columns["PrecoMaximo"].OptionsColumn.AllowEdit = false;
                    // The uppercased login is wrapped in semicolons and looked for in the list.
                    if ((";" + permUsuario + ";").Contains(";" + Controle.LoginAtual.ToUpper() + ";"))
                    {
                        dgv.Columns["MargemMaximoPerc"].OptionsColumn.AllowEdit = true;
                        dgv.Columns["PrecoMaximo"].OptionsColumn.AllowEdit = true;
                    }
                }
            }
            catch{/*NÃO FAZ NADA*/}
        }

        /// <summary>
        /// The status code is both persisted and written into the Status column, while tipoMsg only
        /// fills the confirmation prompt. Callers pass "B" for blocking and "A" for unblocking.
        /// </summary>
        private void BloquearDesbloquearProd(string status, string tipoMsg)
        {
            try
            {
                List<long> codProds = new List<long>();
                var rows = dgv.GetSelectedRows();

                // Negative handles are not data rows, so they are skipped and only real products
                // are sent.
                foreach (var row in rows)
                    if (row >= 0)
                        codProds.Add(dgv.GetDataRow(row)["CodProduto"].ToInt64());

                //Confirma Bloqueio/Desbloq
                if (codProds.Count > 0)
                {
                    if (Mbox.Show($"CONFIRMA {tipoMsg} DE COMPRA PARA ESSE(S) {codProds.Count} ITENS?", MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        // Persists the status first and only then mirrors it into the grid rows,
                        // so the grid shows the new status before the reload.
                        ProdLoja.BloquearDesbloquearProd(codProds, status);
                        for (int i = 0; i < rows.Length; i++)
                        {
                            if (rows[i] >= 0)
                                ((DataRowView)dgv.GetRow(rows[i]))["Status"] = status;
                        }

                        // Re-runs the handler that matches the search mode: the first cmbEscFil
                        // entry simulates Enter in txtChaveNFe, and any other entry triggers
                        // btnGData.
                        if (cmbEscFil.SelectedIndex == 0)
                            txtChaveNFe_KeyPress(txtChaveNFe, new KeyPressEventArgs((char)Keys.Enter));
                        else
                            btnGData_Click(btnGData, null);

                        Mbox.Show("OPERAÇÃO REALIZADA COM SUCESSO", MboxImg.Check);
                    }
                }
                else
                {
                    Mbox.Show("NÃO A DADOS SELECIONADOS PARA SEREM ALTERADOS!");
                }
            }
            catch (Exception err)
            {
                // The error text names btnDesbloquearProd_Click whichever action failed, so it
                // does not tell blocking and unblocking apart.
                Mbox.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + err.Message);
            }
        }

        /// <summary>
        /// Applies the price action chosen in barEditItemCbbFiltroAlteracaoPreco to the selected
        /// rows. It changes only the bound DataTable and persists nothing itself.
        /// </summary>
        private void btnAlterarPreco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (barEditItemCbbFiltroAlteracaoPreco.EditValue == null) return;
                var rowIndex = new List<DataRowView>();

                // First pass: collects the selected rows that meet the chosen criterion. If any
                // selected handle does not yield a DataRowView, the whole method returns with no
                // change and no message.
                switch (barEditItemCbbFiltroAlteracaoPreco.EditValue as string)
                {
                    case "Venda Menor Pr.Sug":
                        foreach (int i in dgv.GetSelectedRows())
                        {
                            if (!(dgv.GetRow(i) is DataRowView dv)) return;
                            if (Convert.ToDecimal(dv["PrecoVenda"]) < Convert.ToDecimal(dv["VendaSugerido"]) ||
                                Convert.ToDecimal(dv["PrecoPromocao"]) < Convert.ToDecimal(dv["PromocaoSugerido"]))
                                rowIndex.Add(dv);
                        }
                        break;
                    case "Margem Promoção":
                        foreach (int i in dgv.GetSelectedRows())
                        {
                            if (!(dgv.GetRow(i) is DataRowView dv)) return;
                            if (Convert.ToDecimal(dv["PrecoPromocao"]) > 0)
                                rowIndex.Add(dv);
                        }
                        break;
                    case "Sugestão de alteração":
                        foreach (int i in dgv.GetSelectedRows())
                        {
                            if (!(dgv.GetRow(i) is DataRowView dv)) return;
                            if (Convert.ToDecimal(dv["PrecoVenda"]) != Convert.ToDecimal(dv["VendaSugerido"]) ||
                                Convert.ToDecimal(dv["PrecoPromocao"]) != Convert.ToDecimal(dv["PromocaoSugerido"]))
                                rowIndex.Add(dv);
                        }
                        break;
                    case "Maximo Menor Venda":
                        foreach (int i in dgv.GetSelectedRows())
                        {
                            if (!(dgv.GetRow(i) is DataRowView dv)) return;
                            if (Convert.ToDecimal(dv["PrecoMaximo"]) < Convert.ToDecimal(dv["PrecoVenda"]))
                                rowIndex.Add(dv);
                        }
                        break;
                    // "Margem Venda", "Custo = Fabrica" and any other value take every selected
                    // row, because only the four cases above filter.
                    default:
                        foreach (int i in dgv.GetSelectedRows())
                        {
                            if (!(dgv.GetRow(i) is DataRowView dv))
                                return;
                            rowIndex.Add(dv);
                        }
                        break;
                }

                // Reached when nothing was selected or no selected row met the criterion.
                if (rowIndex.Count == 0)
                {
                    Mbox.Show("Selecione no Grid abaixo os itens que deseja alterar de acordo com os critérios selecionados!!!");
                    return;
                }

                // The numeric check applies only to the promotion-margin action, and only when a
                // margin value was entered.
                if (barEditItemCbbFiltroAlteracaoPreco.EditValue.ToString() == "Margem Promoção" && barItemMargemAlteracao.EditValue != null && !barItemMargemAlteracao.EditValue.ToString().IsNumeric())
                {
                    Mbox.Show("Margem inválida!!!",MboxImg.Error);
                    return;
                }

                if (Mbox.Show("Confirma Alterar esse(s) " + rowIndex.Count + " Itens Selecionado(s) ???", MboxBtn.YesNo, MboxImg.Question) != DialogResult.Yes) return;


                // The form is disabled during the loop, and both the normal path and the catch
                // path restore the cursor and re-enable it.
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.Refresh();

                // The entered percentage as a fraction: 25 becomes 0.25.
                var margem = barItemMargemAlteracao.EditValue.ToDecimal() / 100;
                var field = string.Empty;
                foreach (var row in rowIndex)
                {
                    // Every processed row is flagged, including rows for options the second switch
                    // does not handle, and the "Itens Alterados" filter shows exactly these rows.
                    row["Alterado"] = true;
                    // PrecoReferencia holds a column name, and that column supplies the base price
                    // for the margin maths. When it names PrecoMaximo, the margin counts downward
                    // from that price.
                    field = row["PrecoReferencia"].ToString();

                    switch (barEditItemCbbFiltroAlteracaoPreco.EditValue as string)
                    {
                        case "Venda Menor Pr.Sug":
                            row["PrecoVenda"] = row["VendaSugerido"];
                            // With a maximum-price base the sign is flipped, so a suggestion below
                            // the base gives a positive margin. For example, base 20 and
                            // suggestion 15 give (15 − 20) × −1 = 5, and 5 / 20 × 100 = 25.
                            var dif = (Convert.ToDecimal(row["VendaSugerido"]) - Convert.ToDecimal(row[field])) * (field == "PrecoMaximo" ? -1 : 1);
                            // Margin is the percent gain of the suggested price over the base, or
                            // its percent below a maximum-price base. For
                            // example, base 10 and suggested 12.5 give (12.5 - 10) / 10 * 100 =
                            // 25.
                            row["MargemVendaPerc"] = ((dif) / Convert.ToDecimal(row[field]) * 100).RoundDecimal();
                            break;
                        case "Margem Venda":

                            row["MargemVendaPerc"] = barItemMargemAlteracao.EditValue.ToDecimal();

                            // Base price plus the margin, or minus it when the base is
                            // PrecoMaximo. With margin 25, base 10 gives 0.25 × 10 + 10 = 12.5,
                            // and a maximum-price base of 20 gives −0.25 × 20 + 20 = 15.
                            row["PrecoVenda"] = (margem * Convert.ToDecimal(row[field]) * (field == "PrecoMaximo" ? -1 : 1) + Convert.ToDecimal(row[field])).RoundDecimal();

                            // A promotion price of zero means the row has no promotion, so only a
                            // positive promotion price is rederived from the new sale price. For
                            // example, sale 12.5 and promotion margin 10 give 12.5 − 1.25 = 11.25.
                            if (row["PrecoPromocao"].ToDecimal() > 0)
                            {
                                row["PrecoPromocao"] = (Convert.ToDecimal(row["PrecoVenda"]) - (Convert.ToDecimal(row["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(row["PrecoVenda"]))).RoundDecimal();
                            }
                            break;
                        case "Margem Promoção":

                            // The first pass kept only rows with a positive promotion price, so
                            // for these rows the guard below holds and the promotion price is
                            // recomputed from the current sale price.
                            row["MargemPromocaoPerc"] = barItemMargemAlteracao.EditValue.ToDecimal();

                            if (row["PrecoPromocao"].ToDecimal() > 0)
                            {
                                row["PrecoPromocao"] = (Convert.ToDecimal(row["PrecoVenda"]) - (Convert.ToDecimal(row["MargemPromocaoPerc"]) / 100 * Convert.ToDecimal(row["PrecoVenda"]))).RoundDecimal();
                            }

                            break;
                        case "Sugestão de alteração":

                            // Takes the suggested sale price as it stands. Factory and cost prices
                            // are also taken from their suggested columns, but only when the table
                            // has a FabricaSugerido column, and CustoSugerido is read under that
                            // same check.
                            row["PrecoVenda"] = row["VendaSugerido"];

                            if(((DataTable)dgc.DataSource).Columns.Contains("FabricaSugerido"))
                            {
                                row["PrecoFabrica"] = row["FabricaSugerido"];
                                row["PrecoCusto"] = row["CustoSugerido"];
                            }

                            break;
                        case "Maximo Menor Venda":
                            // Only rows whose maximum was below the sale price reach this point,
                            // and their maximum is raised to match the sale price.
                            row["PrecoMaximo"] = row["PrecoVenda"];
                            break;
                        case "Custo = Fabrica":
                            // These rows were not filtered in the first pass, so every selected
                            // row gets a cost equal to its factory price.
                            row["PrecoCusto"] = row["PrecoFabrica"];
                            break;
                    }
                }

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
                Mbox.Show("Rotina AlterarPrecosSelecionados - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Passes the blocking code and its prompt word to the shared routine.
        /// </summary>
        private void btnBloquearProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BloquearDesbloquearProd("B", "Bloquear");
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina btnBloquearProduto_ItemClick - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Opens a non-modal filter form that works directly on the grid control, and only when the
        /// grid has rows.
        /// </summary>
        private void btnCriarFiltro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgv.RowCount <= 0) return;
            var frmFilProd = new FrmFilProd { Grid = dgc };
            frmFilProd.Show();
        }

        /// <summary>
        /// Opens the formula form modally, with the grid view and Alterado set to false, and only
        /// when at least one row is selected.
        /// </summary>
        private void btnCriarFormula_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgv.SelectedRowsCount <= 0) return;
            var frm = new FrmFormulaGridDev { _gridDevexpress = dgv, Alterado = false };
            frm.ShowDialog();
        }


        /// <summary>
        /// Passes the unblocking code and its prompt word to the shared routine.
        /// </summary>
        private void btnDesbloquearProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BloquearDesbloquearProd("A", "Desbloquear");
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina btnDesbloquearProd_Click - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        private void btnFechaLeg_Click(object sender, EventArgs e)
        {
            this.pnLegenda.Visible = false;
        }

        /// <summary>
        /// Narrows the grid by setting RowFilter on the bound table's DefaultView. An option that
        /// is not listed leaves the current filter as it is.
        /// </summary>
        private void btnFiltrarItensGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (dgc.DataSource == null) return;
                if (barItemFiltroItens.EditValue == null) return;

                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                this.Refresh();

                // A data source that is not a DataTable throws here, and the catch re-enables the
                // form and reports the error.
                DataTable tb = (DataTable)dgc.DataSource;

                switch (barItemFiltroItens.EditValue as string)
                {
                    case "Todos Itens":
                        // Rows whose CodProduto is zero or negative stay hidden even under "all
                        // items".
                        tb.DefaultView.RowFilter = "CodProduto > 0";
                        break;
                    case "Venda Menor Pr.Sug":
                        tb.DefaultView.RowFilter = "PrecoVenda < VendaSugerido Or PrecoPromocao < PromocaoSugerido ";
                        break;
                    case "Itens Alterados":
                        // Lists the rows flagged by the price action above.
                        tb.DefaultView.RowFilter = "Alterado = true ";
                        break;
                    case "Sugestão de alteração":
                        tb.DefaultView.RowFilter = "PrecoVenda <> VendaSugerido Or PrecoPromocao <> PromocaoSugerido ";
                        break;
                    case "Divergências Critica":
                        // Any positive TipoDiv counts as critical, so this filter includes the
                        // quantity and discount cases below.
                        tb.DefaultView.RowFilter = "TipoDiv > 0 ";
                        break;

                    case "Divergências Qtd":
                        // Quantity divergences are the TipoDiv codes 2 and 3.
                        tb.DefaultView.RowFilter = "TipoDiv IN(2,3) ";
                        break;
                    case "Divergências Desconto":
                        // Discount divergences are the TipoDiv code 1.
                        tb.DefaultView.RowFilter = "TipoDiv =1 ";
                        break;
                }

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();
                Mbox.Show("Rotina btnFiltrarItensGrid_ItemClick - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }
    }
}
