/*
 * Runs the price-list form's grids, search box and quote panel. When focus moves to a row in the
 * product list or the similar-products grid, that product fills the detail fields through
 * SetarCampos, and LblInfoPreencher sets a colored status label. Each filter handler builds a
 * sorted subset of lstListaPrecos, stores it in SourceCopia and lstFiltroCopia and binds it to the
 * grid. idFiltroPesquisa records which filter is showing, so the single btnFiltros button can step
 * to the next one. Key handlers move focus between the search box and both grids and add the
 * focused product to the quote, whose buttons delete, hand over, discount, print or reset its
 * items.
 */
using Balcao.WSPBM;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Produtos;
using DevExpress.Skins;
using DevExpress.Tutorials;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.WinExplorer.Events;
using DevExpress.XtraPrinting.BarCode;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Balcao
{
    public partial class frmListaPrecos : XtraForm
    {
        /// <summary>
        /// Casts the newly focused similar-product row and passes it to SetarCampos with true. A
        /// failed cast or lookup is caught and ignored, so the status label below is still
        /// refreshed.
        /// </summary>
        public void dgvSemelhante_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ProdutoGeral _r = (ProdutoGeral)((GridView)sender).GetRow(((GridView)sender).FocusedRowHandle);
                this.SetarCampos(_r, true);
            }
            catch
            {

            }
            LblInfoPreencher(sender);
        }

        /// <summary>
        /// Same as the similar-grid handler, but for the main product list, so SetarCampos gets
        /// false.
        /// </summary>
        public void dgvListaProduto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                ProdutoGeral _r = (ProdutoGeral)((GridView)sender).GetRow(((GridView)sender).FocusedRowHandle);
                this.SetarCampos(_r, false);
            }
            catch
            {

            }
            LblInfoPreencher(sender);
        }

        /// <summary>
        /// Picks one status message in a fixed priority: PBM program text, then promotion price,
        /// then controlled or antibiotic flag, then negative stock, then near expiry, else plain
        /// stock. A product that is on promotion and also controlled shows the promotion message.
        /// </summary>
        public void LblInfoPreencher(object sender)
        {

            var gridView = (GridView)sender;
            var p = gridView.GetRow(gridView.FocusedRowHandle) as ProdutoGeral;
            // With no ProdutoGeral row focused, the method returns and the label keeps its
            // previous text and colors.
            if (p == null) return;

            if (!string.IsNullOrWhiteSpace(p.BProdLoja.Texto))
            {
                lblInfo.Appearance.BackColor = Color.Gold;
                lblInfo.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
                lblInfo.Text = String.Format("PROGRAMA PBM.: {0}. ESTOQUE {1}", p.BProdLoja.Texto, p.EstAnt);
            }
            else if (p.BProdPreco.PrecoPromocao > 0)
            {
                var q = gridView.GetRow(gridView.FocusedRowHandle) as ProdutoGeral;
                if (q == null) return;
                List<ProdPromocaoMult> lstMultProm = new List<ProdPromocaoMult>();

                // ListaGeral is keyed by product code; without an entry the list stays empty and
                // only the stock text is shown, even though PrecoPromocao is positive.
                if (ProdPromocaoMult.ListaGeral.ContainsKey(q.BProduto.CodProduto))
                    lstMultProm = ProdPromocaoMult.ListaGeral[q.BProduto.CodProduto].OrderByDescending(b => b.PPromMultiplo).ToList();

                if (lstMultProm.Count > 0)
                {
                    // A multiple above 1 is a quantity deal; a multiple of 1 or less shows a
                    // single promotional value.
                    if (lstMultProm[0].PPromMultiplo > 1)
                    {
                        lblInfo.Text = String.Format("EM PROMOÇÃO, {0} POR {1:C}. ESTOQUE {2}", lstMultProm[0].PPromMultiplo, lstMultProm[0].PrecoPromocao, p.EstAnt);
                    }
                    else
                    {
                        lblInfo.Text = String.Format("EM PROMOÇÃO, VALOR {0:C}. ESTOQUE {1}", lstMultProm[0].PrecoPromocao, p.EstAnt);
                    }
                }
                else
                {
                    lblInfo.Text = String.Format("ESTOQUE {0}", p.EstAnt);
                }
                lblInfo.Appearance.BackColor = Color.GreenYellow;
                lblInfo.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            }
            else if (p.BProduto.MedControlado == "S" || p.BProduto.MedAntibiotico == "S")
            {
                lblInfo.Text = "ESTE PRODUTO É CONTROLADO.";
                lblInfo.Appearance.BackColor = Color.Black;
                lblInfo.Appearance.ForeColor = Color.White;
            }
            else if (p.EstAnt < 0)
            {
                lblInfo.Text = String.Format("ESTOQUE NEGATIVO. ESTOQUE {0}", p.EstAnt);
                lblInfo.Appearance.BackColor = Color.Coral;
                lblInfo.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            }
            else if (p.EstProxVenc)
            {
                lblInfo.Text = String.Format("PROXIMO AO VENCIMENTO. ESTOQUE {0}", p.EstAnt);
                lblInfo.Appearance.BackColor = Color.Aqua;
                lblInfo.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            }
            else
            {
                lblInfo.Text = String.Format("ESTOQUE {0}", p.EstAnt);
                lblInfo.Appearance.BackColor = Color.Transparent;
                lblInfo.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            }
        }

        /// <summary>
        /// Paints near-expiry rows with an Aqua-to-White gradient. A row that is both focused and
        /// selected then takes the grid's focused-row appearance, which replaces the gradient
        /// because it is assigned last.
        /// </summary>
        public void dgvListaProduto_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (dgvListaProduto.RowCount > 0)
            {
                // r is null when the handle has no ProdutoGeral behind it, which the next line
                // checks.
                ProdutoGeral r = (ProdutoGeral)dgvListaProduto.GetRow(e.RowHandle);
                if (r != null)
                {
                    if (r.EstProxVenc == true)
                    {
                        e.Appearance.BackColor = Color.Aqua;
                        e.Appearance.BackColor2 = Color.White;
                    };
                }

                if ((e.State & GridRowCellState.Focused) != 0 && (e.State & GridRowCellState.Selected) != 0)
                {
                    e.Appearance.Assign(dgvListaProduto.PaintAppearance.FocusedRow);
                }
            }
        }

        /// <summary>
        /// Every filter handler follows the same steps. It filters the full lstListaPrecos and
        /// sorts by description. It keeps the same list instance in both SourceCopia and
        /// lstFiltroCopia, then binds it. It sets FiltroAtivo so Backspace restores the filter
        /// list, and it stores the filter's position in the btnFiltros cycle (promotions = 1).
        /// </summary>
        public void btnFiltrarPromocoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = true;
            // Only products with a positive promotional price are kept.
            this.SourceCopia = this.lstListaPrecos.Where(i => i.BProdPreco.PrecoPromocao > 0).OrderBy(b => b.DescricaoProduto).ToList();
            this.lstFiltroCopia = this.SourceCopia;
            this.dgcListaProduto.DataSource = this.SourceCopia;
            this.dgvListaProduto.BestFitColumns();
            btnFiltros.Text = btnFiltrarPromocoes.Caption;
            this.idFiltroPesquisa = 1;
            GC.Collect();
        }

        public void btnFiltrarFarmaciaPopular_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = true;
            // Keeps products whose QuantEmbFP is positive; this is position 4 in the cycle.
            this.SourceCopia = this.lstListaPrecos.Where(i => i.QuantEmbFP > 0).OrderBy(b => b.DescricaoProduto).ToList();
            this.lstFiltroCopia = this.SourceCopia;
            this.dgcListaProduto.DataSource = this.SourceCopia;
            this.dgvListaProduto.BestFitColumns();
            btnFiltros.Text = btnFiltrarFarmaciaPopular.Caption;
            this.idFiltroPesquisa = 4;
            GC.Collect();
        }

        public void btnFiltrarPmbs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = true;
            // Keeps products with non-empty PBM text. Whitespace-only text passes here, though
            // LblInfoPreencher's IsNullOrWhiteSpace test gives such a row no gold PBM label.
            this.SourceCopia = this.lstListaPrecos.Where(i => !string.IsNullOrEmpty(i.BProdLoja.Texto)).OrderBy(b => b.DescricaoProduto).ToList();
            this.lstFiltroCopia = this.SourceCopia;
            this.dgcListaProduto.DataSource = this.SourceCopia;
            this.dgvListaProduto.BestFitColumns();
            btnFiltros.Text = btnFiltrarPmbs.Caption;
            this.idFiltroPesquisa = 2;
            GC.Collect();
        }

        public void btnFiltrarEstoque_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = true;
            // Strictly positive stock only; zero and negative stock are excluded.
            this.SourceCopia = this.lstListaPrecos.Where(i => i.EstAnt > 0).OrderBy(b => b.DescricaoProduto).ToList();
            this.lstFiltroCopia = this.SourceCopia;
            this.dgcListaProduto.DataSource = this.SourceCopia;
            this.dgvListaProduto.BestFitColumns();
            btnFiltros.Text = btnFiltrarEstoque.Caption;
            this.idFiltroPesquisa = 5;
            GC.Collect();
        }

        public void btnFiltrarCartelados_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = true;
            // Keeps products whose purchase packaging quantity is above 1; this is position 3 in
            // the cycle.
            this.SourceCopia = this.lstListaPrecos.Where(i => i.BProduto.EmbCompraQtd > 1).OrderBy(b => b.DescricaoProduto).ToList();
            this.lstFiltroCopia = this.SourceCopia;
            this.dgcListaProduto.DataSource = this.SourceCopia;
            this.dgvListaProduto.BestFitColumns();
            btnFiltros.Text = btnFiltrarCartelados.Caption;
            this.idFiltroPesquisa = 3;
            GC.Collect();
        }

        /// <summary>
        /// Resets the search source to the full list, shows it in the grid and empties the filter
        /// copy.
        /// </summary>
        public void btnFiltrarTodos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.FiltroAtivo = false;
            // SourceCopia becomes the very same list instance as lstListaPrecos, not a filtered
            // copy.
            this.SourceCopia = this.lstListaPrecos;
            // While FiltroAtivo is false, the Backspace handler compares against lstListaPrecos,
            // so this empty list is not consulted.
            this.lstFiltroCopia = new List<ProdutoGeral>();
            this.dgcListaProduto.DataSource = this.SourceCopia;
            btnFiltros.Text = btnFiltrarTodos.Caption;
            // Six is past the last numbered case, so the next btnFiltros click gives 7 and falls
            // to default. That shows everything again and resets to 0; the click after that shows
            // promotions.
            this.idFiltroPesquisa = 6;
            GC.Collect();
        }

        /// <summary>
        /// Advances the cycle by incrementing first. Starting from 0, successive clicks give 1
        /// promotions, 2 PBM, 3 cartelados, 4 Farmácia Popular and 5 stock. The next click gives 6
        /// and falls to default, which shows all and resets to 0. Each filter handler stores its
        /// own case number, so picking a filter from the menu resumes the cycle right after it. The
        /// handlers ignore their arguments, so null event args are accepted.
        /// </summary>
        public void btnFiltros_Click(object sender, EventArgs e)
        {
            this.idFiltroPesquisa++;
            switch (idFiltroPesquisa)
            {
                case 1:
                    btnFiltrarPromocoes_ItemClick(this.btnFiltrarPromocoes, null);
                    btnFiltros.Text = btnFiltrarPromocoes.Caption;
                    break;
                case 2:
                    btnFiltrarPmbs_ItemClick(this.btnFiltrarPromocoes, null);
                    btnFiltros.Text = btnFiltrarPmbs.Caption;
                    break;
                case 3:
                    btnFiltrarCartelados_ItemClick(this.btnFiltrarPromocoes, null);
                    btnFiltros.Text = btnFiltrarCartelados.Caption;
                    break;
                case 4:
                    btnFiltrarFarmaciaPopular_ItemClick(this.btnFiltrarPromocoes, null);
                    btnFiltros.Text = btnFiltrarFarmaciaPopular.Caption;
                    break;
                case 5:
                    btnFiltrarEstoque_ItemClick(this.btnFiltrarPromocoes, null);
                    btnFiltros.Text = btnFiltrarEstoque.Caption;
                    break;
                default:
                    btnFiltrarTodos_ItemClick(this.btnFiltrarTodos, null);
                    btnFiltros.Text = btnFiltrarTodos.Caption;
                    this.idFiltroPesquisa = 0;
                    break;
            }
        }

        public void txtCriterioPesquisaProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // On Enter, a numeric criterion triggers the search here, since TextChanged skips
                // numeric text. Focus then moves to the grid either way.
                if (e.KeyChar == '\r')
                {
                    // A null EditValue makes ToString throw; the catch below absorbs it.
                    if (txtCriterioPesquisaProduto.EditValue.ToString().IsNumeric())
                    {
                        ConsultaListaPrecos();
                    }
                    dgvListaProduto.Focus();
                }
                if (e.KeyChar == (char)Keys.Escape)
                {
                    // Clearing the editor raises TextChanged, which runs the search for the now
                    // non-numeric empty text.
                    txtCriterioPesquisaProduto.EditValue = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyDown fires before Backspace edits the text. When SourceCopia currently holds fewer
        /// items than the base list, the base list is put back. The base is the filter list when a
        /// filter is active, else the full list. For example, a filter of 40 items narrowed to 5 is
        /// restored to 40.
        /// </summary>
        public void txtCriterioPesquisaProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (this.FiltroAtivo)
                {
                    if (this.SourceCopia.Count < this.lstFiltroCopia.Count)
                        this.SourceCopia = this.lstFiltroCopia;
                }
                else
                {
                    if (this.SourceCopia.Count < this.lstListaPrecos.Count)
                        this.SourceCopia = this.lstListaPrecos;
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                dgvListaProduto.Focus();
            }
        }

        public void txtCriterioPesquisaProduto_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric criteria search on every change; numeric codes wait for Enter in the
            // KeyPress handler.
            if (!txtCriterioPesquisaProduto.EditValue.ToString().IsNumeric())
            {
                ConsultaListaPrecos();
            }
        }

        public void frmListaPrecos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the _instancia reference held for this form once it has closed.
            _instancia = null;
        }

        public void llblMovimentacoes_Click(object sender, EventArgs e)
        {
            // An empty or non-integer product code opens nothing.
            if (!long.TryParse(txtCodigoProduto.EditValue?.ToString(), out _)) return;

            // "Med.Controlado".ToUpper() yields "MED.CONTROLADO". Contains is case-sensitive, so
            // the type text must hold it in upper case for the flag to be true.
            FrmMovProduto mov = new FrmMovProduto(txtCodigoProduto.EditValue.ToString().ToInt64(), txtTipoProduto.EditValue.ToString().Contains("Med.Controlado".ToUpper()));
            mov.ShowDialog();
        }

        public void llblPrecoVenda_Click(object sender, EventArgs e)
        {
            // The extra price group can only be toggled when Custom001 is set.
            if (!this.Custom001) return;

            gpPrecoExtra.Visible = gpPrecoExtra.Visible ? false : true;

        }
        /// <summary>
        /// Enter adds the focused list product to the quote with the arguments 0 and -1, and
        /// SuppressKeyPress keeps the grid from also handling the key. Right and Left move focus
        /// between the two grids, and Escape returns to the search box with its text selected.
        /// </summary>
        public void dgvListaProduto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AdicionarItemOrcamento(0, -1);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                txtCriterioPesquisaProduto.Focus();
                txtCriterioPesquisaProduto.SelectAll();
            }
            if (e.KeyCode == Keys.Right)
            {
                dgvSemelhante.Focus();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                dgvListaProduto.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Mirrors the main grid's keys, but Enter adds the similar product. Escape also unselects
        /// the focused row before returning to the search box.
        /// </summary>
        public void dgvSemelhante_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AdicionarItemOrcamentoSemelhante(0, -1);
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.Escape)
            {
                dgvSemelhante.UnselectRow(dgvSemelhante.FocusedRowHandle);
                txtCriterioPesquisaProduto.Focus();
                txtCriterioPesquisaProduto.SelectAll();
            }
            if (e.KeyCode == Keys.Right)
            {
                dgvSemelhante.Focus();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Left)
            {
                dgvListaProduto.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Needs Custom001 and a positive value parsed from the label text; Convert.ToSingle throws
        /// on non-numeric text. Tier 1 is passed only when the label text differs from the current
        /// sale price text, else -1. The group's visibility is then toggled.
        /// </summary>
        public void llblPvenda2_DoubleClick(object sender, EventArgs e)
        {
            if (!Custom001) return;

            if (Convert.ToSingle(llblPvenda2.Text) <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Valor Inválido");
                return;
            }
            AdicionarItemOrcamento(Convert.ToSingle(llblPvenda2.Text), llblPvenda2.Text != txtPrecoVenda.EditValue.ToString() ? 1 : -1);
            gpPrecoExtra.Visible = gpPrecoExtra.Visible ? false : true;
        }

        public void llblPvenda3_DoubleClick(object sender, EventArgs e)
        {
            if (!Custom001) return;

            if (Convert.ToSingle(llblPvenda3.Text) <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Valor Inválido");
                return;
            }
            // Price labels 3 and 4 also require the PREVENDA/DESCONTOAMAIS permission; label 2
            // does not.
            if (!ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS")) return;

            // Passes tier 2 when the label differs from the sale price text, else -1.
            AdicionarItemOrcamento(Convert.ToSingle(llblPvenda3.Text), llblPvenda3.Text != txtPrecoVenda.EditValue.ToString() ? 2 : -1);
            gpPrecoExtra.Visible = gpPrecoExtra.Visible ? false : true;
        }

        public void llblPvenda4_DoubleClick(object sender, EventArgs e)
        {
            if (!Custom001) return;

            if (Convert.ToSingle(llblPvenda4.Text) <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Valor Inválido");
                return;
            }

            if (!ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS")) return;

            // Passes tier 3 when the label differs from the sale price text, else -1.
            AdicionarItemOrcamento(Convert.ToSingle(llblPvenda4.Text), llblPvenda4.Text != txtPrecoVenda.EditValue.ToString() ? 3 : -1);
            gpPrecoExtra.Visible = gpPrecoExtra.Visible ? false : true;
        }

        private void frmListaPrecos_Deactivate(object sender, EventArgs e)
        {
            // On losing activation, both floating panels are hidden and focus goes back to the
            // search box.
            panelSoli.Visible = false;
            pnDescP.Visible = false;
            txtCriterioPesquisaProduto.Focus();
        }

        private void gpOrcamento_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Buttons are told apart by caption text, so renaming a caption stops its branch from
            // running.
            if (e.Button.Properties.Caption == "EXCLUIR")
            {
                try
                {
                    if (dgvOrcamento.GetRow(dgvOrcamento.FocusedRowHandle) == null) return;

                    if (dgvOrcamento.RowCount > 0)
                    {
                        // The focused handle is used as an index into ItensOrc, so this lookup
                        // needs the grid rows in ItensOrc's order. ValoresDesc is keyed by the
                        // item's Codigo read as Int64.
                        if (this.ValoresDesc.ContainsKey(Convert.ToInt64(this.ItensOrc[dgvOrcamento.FocusedRowHandle].Codigo)))
                        {
                            // The stored discount is sent negated before its entry is removed. If
                            // this call throws, the catch shows the error and the row is not
                            // deleted.
                            this.Pld.SolicitaCredito(Geral.Loja,
                                    this.ValoresDesc[Convert.ToInt64(this.ItensOrc[dgvOrcamento.FocusedRowHandle].Codigo)] * -1);

                            this.ValoresDesc.Remove(Convert.ToInt64(this.ItensOrc[dgvOrcamento.FocusedRowHandle].Codigo));
                        }

                        dgvOrcamento.DeleteRow(dgvOrcamento.FocusedRowHandle);
                    }
                }
                catch (Exception ex)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message, SelroVia._ClassesUtil.MboxImg.Erro);
                }
            }
            if (e.Button.Properties.Caption == "CONFIRMAR")
            {
                // AbrirForm opens or reuses the pre-sale form. The following TelasAbertas lookup
                // needs that form registered under the same key.
                Form frm = Geral.AbrirForm("Balcao.FrmPreVenda");
                if (frm != null)
                {
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                FrmPreVenda frmSou = (FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"];

                // The quote grid's DataSource must be a List<ProdAutorizacao> for this cast.
                frmSou.AdicionarItensPV((List<ProdAutorizacao>)dgcOrcamento.DataSource);

                this.ItensOrc = new List<ProdAutorizacao>();
                // ValoresDesc is replaced here without any SolicitaCredito call, unlike the NOVO
                // branch.
                ValoresDesc = new Dictionary<Int64, double>();
                dgcOrcamento.DataSource = null;
            }
            if (e.Button.Properties.Caption == "DESCONTO")
            {
                // Needs a selected row. The focused row's current discount is shown with two
                // decimals ("F") and selected for editing.
                if (dgvOrcamento.SelectedRowsCount <= 0) return;

                pnDescP.Visible = true;
                ProdAutorizacao r = (ProdAutorizacao)dgvOrcamento.GetRow(dgvOrcamento.FocusedRowHandle);
                if (r != null)
                {
                    this.txtDescP.Text = r.Desconto.ToString("F");
                    this.txtDescP.SelectAll();
                    this.txtDescP.Focus();
                }
            }
            if (e.Button.Properties.Caption == "IMPRIMIR")
            {
                // Print preview opens only when the quote has rows.
                if (dgvOrcamento.RowCount <= 0) return;
                dgvOrcamento.ShowPrintPreview();
            }
            if (e.Button.Properties.Caption == "LAN. RECEITA IMS")
            {
                // Same hand-over as CONFIRMAR, but to the IMS prescription form.
                Form frm = Geral.AbrirForm("Balcao.frmIMSLanc");
                if (frm != null)
                {
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                frmIMSLanc frmSou = (frmIMSLanc)Geral.TelasAbertas["Balcao.frmIMSLanc"];

                frmSou.AdicionarItensPV((List<ProdAutorizacao>)dgcOrcamento.DataSource);
                this.ItensOrc = new List<ProdAutorizacao>();
                ValoresDesc = new Dictionary<Int64, double>();
                dgcOrcamento.DataSource = null;
            }
            if (e.Button.Properties.Caption == "NOVO")
            {
                try
                {
                    this.dgcOrcamento.DataSource = null;
                    this.ItensOrc = new List<ProdAutorizacao>();
                    // For each product with a positive stored discount, SolicitaCredito is called
                    // with the negated amount before the dictionary is reset. For example, {101:
                    // 2.5} sends -2.5 for the shop, while zero or negative entries are skipped.
                    if (this.ValoresDesc.Keys.Count > 0)
                    {
                        foreach (Int64 iCod in this.ValoresDesc.Keys)
                        {
                            if (this.ValoresDesc[iCod] > 0)
                                this.Pld.SolicitaCredito(Geral.Loja, this.ValoresDesc[iCod] * -1);
                        }
                    }
                    this.ValoresDesc = new Dictionary<Int64, double>();
                }
                catch (Exception ex)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message, SelroVia._ClassesUtil.MboxImg.Erro);
                }
            }
        }
    }
}
