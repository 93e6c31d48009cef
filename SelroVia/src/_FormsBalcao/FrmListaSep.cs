/*
 * Drives the checking of a separation list. The constructor loads the rows for one company and
 * launch number into gridItensSeparacao. Each barcode read in txtCodBarra adds one to the checked
 * quantity of the first unfinished row of that product and saves that row at once. A double-click
 * opens a dialog, built in code around the designer's hidden gridProdLotes, where one product's
 * quantities can be spread over other lots, as long as the product total still matches the total
 * taken at load in lstResumoListaSep. Saving the whole list is refused until every row's checked
 * quantity equals its quantity; a successful save sets GravacaoOk before closing.
 */
using TipoMensagem = EvveTia.TipoMensagem;
using ButoesMensagem = EvveTia.ButoesMensagem;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevComponents.DotNetBar;
using DalviZa;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Message = EvveTia.Classes.Geral.Geral.Message;

namespace SelroVia._FormsBalcao
{
    public partial class FrmListaSep : DevExpress.XtraEditors.XtraForm
    {
        private DataTable dt;

        /// <summary>
        /// Per-product quantity totals taken once at load. The lot dialog checks edited totals
        /// against these, so later edits never change the reference total.
        /// </summary>
        private List<dynamic> lstResumoListaSep;

        /// <summary>
        /// Set to true only after GravarListaSeparacao returns and the user confirmed; callers can
        /// read it after the form closes.
        /// </summary>
        public bool GravacaoOk = false;

        public FrmListaSep()
        {
            InitializeComponent();
        }

        public FrmListaSep(int codEmpresa, long numLanc)
        {
            InitializeComponent();
            try
            {
                this.gridItensSeparacao.ApplicationVisualStyles();
                this.Text = "Itens Separação " + numLanc.ToString();
                // If this call or the grouping throws, the catch shows the error and the form
                // still opens, with whatever DataSource was set before the failure.
                List<ListaSeparacao> lstListaSeparacao = ListaSeparacao.ConsultaLista(codEmpresa, numLanc);
                this.gridItensSeparacao.DataSource = lstListaSeparacao;
                // Groups by product and quantity, so a product can yield several entries. Summing
                // them per product later still gives the product's full quantity: rows of 3 and 2
                // give groups {3} and {2}, and the later sum is 5.
                this.lstResumoListaSep = (from resumo in lstListaSeparacao
                                          group resumo by new
                                          {
                                              resumo.CodProduto,
                                              resumo.Quantidade
                                          } into grupo
                                          select new
                                          {
                                              grupo.Key.CodProduto,
                                              Quantidade = grupo.Sum((ListaSeparacao x) => x.Quantidade)
                                          }).ToList<dynamic>();
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Error);
            }
        }

        private void FrmListaSep_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
                // The F12 toggle needs the LISTASEPARACAO/F12CONFERENCIA permission, the same one
                // UpdatingCell requires for typing checked quantities by hand.
                if (e.KeyCode == Keys.F12 && ConfigPermissao.Validar("LISTASEPARACAO", "F12CONFERENCIA"))
                {
                    this.gridItensSeparacao.RootTable.Columns["Quantidade"].Visible = !this.gridItensSeparacao.RootTable.Columns["Quantidade"].Visible;
                }
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Error);
            }
        }

        private void AtualizarContagem()
        {
            try
            {
                // Text that is not numeric becomes 0, so the lookup runs with "0" instead of
                // failing on the parse.
                long codProdBarra = this.txtCodBarra.Text.IsNumeric() ? this.txtCodBarra.Text.ToInt64() : 0L;
                ProdCodBarra prodCodBarra = ProdCodBarra.Buscar(codProdBarra.ToString());
                long codProduto = prodCodBarra.CodProduto;
                List<ListaSeparacao> lstLista = (List<ListaSeparacao>)this.gridItensSeparacao.DataSource;
                // The first search only tells "product absent from the list" apart from "product
                // present but fully checked", which the second search handles.
                int row = lstLista.FindIndex((ListaSeparacao l) => l.CodProduto == codProduto);
                if (row < 0)
                {
                    Message.Show("Produto não encontrado na lista separação!!!", TipoMensagem.Error);
                    // This return skips the clearing below, so the unmatched barcode stays in the
                    // box.
                    return;
                }
                // Takes the first row of the product whose checked quantity is not yet equal to
                // its quantity. With lot rows of 3 and 2, scans 1 to 3 fill the first row and
                // scans 4 and 5 fill the second.
                row = lstLista.FindIndex((ListaSeparacao l) => l.CodProduto == codProduto && l.Quantidade != l.QuantidadeConf);
                if (row >= 0)
                {
                    lstLista[row].QuantidadeConf += 1;
                    // The grid is committed and refetched before the row is persisted. The row is
                    // then reselected so the user sees which line the scan counted.
                    this.gridItensSeparacao.UpdateData();
                    this.gridItensSeparacao.Refetch();
                    ListaSeparacao.UpdateQuantidadeConf(lstLista[row]);
                    this.gridItensSeparacao.Row = row;
                }
                else
                {
                    Message.Show("Produto já está com quantidade conferida OK!!!", TipoMensagem.Error);
                }
                this.txtCodBarra.Text = string.Empty;
                this.txtCodBarra.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // The form is disabled while the save runs. It is re-enabled after the try/catch,
            // whether the save succeeded or failed.
            base.Enabled = false;
            base.Cursor = Cursors.WaitCursor;
            try
            {
                // Commits any cell still being edited, so the check below sees the value the user
                // typed.
                this.gridItensSeparacao.UpdateData();
                this.gridItensSeparacao.Refetch();
                List<ListaSeparacao> lstListaSeparacao = this.gridItensSeparacao.DataSource as List<ListaSeparacao>;
                // Any row whose checked quantity differs blocks the save. The grid moves to the
                // first such row.
                int row = lstListaSeparacao.FindIndex((ListaSeparacao x) => x.Quantidade != x.QuantidadeConf);
                if (row >= 0)
                {
                    Message.Show("Quantidade conferida diferente de quantidade produto!!!", TipoMensagem.Error);
                    this.gridItensSeparacao.Focus();
                    this.gridItensSeparacao.MoveToRowIndex(row);
                }
                else
                {
                    if (Message.Show("Confirma gravar Lista Separação ???", TipoMensagem.Question) == (byte)ButoesMensagem.Sim)
                    {
                        // The first row's company and launch number serve as the key for the whole
                        // list.
                        ListaSeparacao.GravarListaSeparacao(lstListaSeparacao[0].CodEmpresa, lstListaSeparacao[0].NumLanc);
                        this.GravacaoOk = true;
                        base.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            base.Enabled = true;
            base.Cursor = Cursors.Default;
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                AtualizarContagem();
            }
        }

        private void gridItensSeparacao_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                // Only rows bound to a ListaSeparacao get a status image. Any exception while
                // formatting is swallowed, so a bad row never stops the grid from drawing.
                if (e.Row.DataRow != null)
                {
                    ListaSeparacao listaSeparacao = (ListaSeparacao)e.Row.DataRow;
                    if (listaSeparacao.Quantidade == listaSeparacao.QuantidadeConf)
                    {
                        // The hidden picOk and picCancel boxes only hold the images used for the
                        // Status cell.
                        e.Row.Cells["Status"].Image = this.picOk.Image;
                    }
                    else
                    {
                        e.Row.Cells["Status"].Image = this.picCancel.Image;
                    }
                }
            }
            catch
            {
            }
        }

        private void gridItensSeparacao_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            AlterarQuantidadeLote();
        }

        private void AlterarQuantidadeLote()
        {
            ListaSeparacao itemLista = this.gridItensSeparacao.CurrentRow.DataRow as ListaSeparacao;
            // Clones of the current product's rows are edited in the dialog. The main grid's rows
            // stay untouched until Alterar passes validation.
            List<ListaSeparacao> lstLotes = (from x in (List<ListaSeparacao>)this.gridItensSeparacao.DataSource
                                             where x.CodProduto == itemLista.CodProduto
                                             select x.CloneObject()).ToList<ListaSeparacao>();
            OfficeForm frm = new OfficeForm();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.MinimizeBox = false;
            frm.MaximizeBox = false;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.EnableGlass = false;
            frm.Text = "Alteração Lote/Quantidade";
            frm.Size = new System.Drawing.Size(267, 240);
            frm.ControlBox = false;
            Label lblDescProd = new Label();
            lblDescProd.Visible = true;
            lblDescProd.Size = new System.Drawing.Size(65, 40);
            lblDescProd.Location = new System.Drawing.Point(5, 10);
            lblDescProd.BackColor = System.Drawing.Color.White;
            lblDescProd.Text = itemLista.DescricaoProduto;
            lblDescProd.Dock = System.Windows.Forms.DockStyle.Top;
            lblDescProd.ForeColor = System.Drawing.Color.Black;
            lblDescProd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblDescProd.Dock = System.Windows.Forms.DockStyle.Top;
            frm.Controls.Add(lblDescProd);
            PanelEx panelBotton = new PanelEx();
            panelBotton.CanvasColor = SystemColors.Control;
            panelBotton.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelBotton.Dock = DockStyle.Bottom;
            panelBotton.Location = new Point(0, 573);
            panelBotton.Name = "panelBotton";
            panelBotton.Size = new Size(1012, 50);
            panelBotton.Style.Alignment = StringAlignment.Center;
            panelBotton.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelBotton.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelBotton.Style.Border = eBorderType.None;
            panelBotton.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelBotton.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelBotton.Style.GradientAngle = 90;
            ButtonX btnAlterarQtdLote = new ButtonX();
            btnAlterarQtdLote.Name = "btnAlterarQtdLote";
            btnAlterarQtdLote.Text = "Alterar";
            btnAlterarQtdLote.Visible = true;
            btnAlterarQtdLote.Size = new Size(90, 37);
            btnAlterarQtdLote.Location = new Point(5, 7);
            btnAlterarQtdLote.Image = this.btnGravar.Image;
            btnAlterarQtdLote.ImageFixedSize = new Size(32, 32);
            btnAlterarQtdLote.Style = eDotNetBarStyle.StyleManagerControlled;
            btnAlterarQtdLote.ColorTable = eButtonColor.OrangeWithBackground;
            btnAlterarQtdLote.AccessibleRole = AccessibleRole.PushButton;
            // Alterar passes this dialog so the overload can close it on success and leave it open
            // on failure.
            btnAlterarQtdLote.Click += delegate (object sender, EventArgs e)
            {
                this.AlterarQuantidadeLote(frm);
            };
            panelBotton.Controls.Add(btnAlterarQtdLote);
            // The same variable is reused for the Sair button, which only closes the dialog.
            btnAlterarQtdLote = new ButtonX();
            btnAlterarQtdLote.Name = "btnSair";
            btnAlterarQtdLote.Text = "Sair";
            btnAlterarQtdLote.Visible = true;
            btnAlterarQtdLote.Size = new Size(90, 37);
            btnAlterarQtdLote.Location = new Point(98, 7);
            btnAlterarQtdLote.Image = this.btnSair.Image;
            btnAlterarQtdLote.ImageFixedSize = new Size(32, 32);
            btnAlterarQtdLote.Style = eDotNetBarStyle.StyleManagerControlled;
            btnAlterarQtdLote.ColorTable = eButtonColor.OrangeWithBackground;
            btnAlterarQtdLote.AccessibleRole = AccessibleRole.PushButton;
            btnAlterarQtdLote.Click += delegate (object sender, EventArgs e)
            {
                frm.Close();
            };
            panelBotton.Controls.Add(btnAlterarQtdLote);
            frm.Controls.Add(panelBotton);
            // The designer's hidden gridProdLotes is moved into the dialog and bound to the
            // clones. The overload reads the edited values back from this same grid.
            this.gridProdLotes.Visible = true;
            this.gridProdLotes.Location = new System.Drawing.Point(0, 45);
            this.gridProdLotes.DataSource = lstLotes;
            frm.Controls.Add(this.gridProdLotes);
            // Focus and row selection are set on Shown, once the grid is visible. The row with the
            // double-clicked item's lot is selected, ready for editing.
            frm.Shown += new EventHandler(delegate (object sender, EventArgs e)
            {
                this.gridProdLotes.Focus();
                this.gridProdLotes.MoveToRowIndex(lstLotes.FindIndex((ListaSeparacao x) => x.Lote == itemLista.Lote));
                this.gridProdLotes.Col = 0;
                this.gridProdLotes.AutoEdit = true;
            });
            // Modal, so the main form waits until the dialog closes through either button.
            frm.ShowDialog();
        }

        private void AlterarQuantidadeLote(Form frm)
        {
            base.Enabled = false;
            base.Cursor = Cursors.WaitCursor;
            try
            {
                ListaSeparacao itemLista = this.gridItensSeparacao.CurrentRow.DataRow as ListaSeparacao;
                // Per-lot totals of the product before any edit, taken from the main grid's rows.
                // They go with the edited lots to UpdateQuantidadeLote.
                var query = 
                    from g in
                        from x in (List<ListaSeparacao>)this.gridItensSeparacao.DataSource
                        where x.CodProduto == itemLista.CodProduto
                        select x.CloneObject()
                    group g by new
                    {
                        g.CodEmpresa,
                        g.CodProduto,
                        g.Lote
                    } into x
                    select new ListaSeparacao
                    {
                        CodEmpresa = x.Key.CodEmpresa,
                        CodProduto = x.Key.CodProduto,
                        Lote = x.Key.Lote,
                        Quantidade = x.Sum((ListaSeparacao l) => l.Quantidade)
                    };
                List<ListaSeparacao> lstItensSeparacao = query.ToList<ListaSeparacao>();
                // Commits the cell being edited in the dialog, so the edited list holds the last
                // typed value.
                this.gridProdLotes.UpdateData();
                List<ListaSeparacao> lstLotesAlt = this.gridProdLotes.DataSource as List<ListaSeparacao>;
                // Reference total from the load snapshot. With lots A=3 and B=2 the total is 5:
                // edits to A=4, B=1 pass, while A=4, B=2 (sum 6) are rejected.
                int qtdTotalLote = lstResumoListaSep.Where<dynamic>((dynamic x) => (int)x.CodProduto == itemLista.CodProduto).Sum<dynamic>((dynamic x) => (int)x.Quantidade);
                if (lstLotesAlt.Sum((ListaSeparacao x) => x.Quantidade) != qtdTotalLote)
                {
                    Message.Show("Total quantidade alterada não pode ser diferente do total quantidade dos Lotes!!!", TipoMensagem.Error);
                    this.gridProdLotes.Focus();
                    this.gridProdLotes.MoveToRowIndex(0);
                    // Restores the form here because the user stays in the dialog to correct the
                    // quantities.
                    base.Enabled = true;
                    base.Cursor = Cursors.Default;
                }
                else
                {
                    foreach (ListaSeparacao lote in lstLotesAlt)
                    {
                        // Each lot is checked against stock before anything is saved. The first
                        // invalid lot stops the loop and selects its row.
                        if (!ProdEstoque.ValidarLote(itemLista.CodProduto, itemLista.CodEmpresa, lote.Lote))
                        {
                            Message.Show("Lote produto inválido!!!", TipoMensagem.Error);
                            this.gridProdLotes.Focus();
                            this.gridProdLotes.MoveToRowIndex(lstLotesAlt.FindIndex((ListaSeparacao x) => x.Lote == lote.Lote));
                            base.Enabled = true;
                            base.Cursor = Cursors.Default;
                            // This early return skips the reset at the end of the method, which is
                            // why the form is re-enabled just above.
                            return;
                        }
                    }
                    // Saved before the grid rows change; if this throws, the catch leaves the main
                    // grid as it was.
                    ListaSeparacao.UpdateQuantidadeLote(lstLotesAlt, lstItensSeparacao);
                    List<ListaSeparacao> lstItGrid = this.gridItensSeparacao.DataSource as List<ListaSeparacao>;
                    foreach (ListaSeparacao separacaoAlt in lstLotesAlt)
                    {
                        // Edited clones are matched back to grid rows by IdItem. The checked
                        // quantity is reset to 0, so the product must be scanned again before
                        // Gravar will pass.
                        ListaSeparacao itLista = lstItGrid.Find((ListaSeparacao x) => x.IdItem == separacaoAlt.IdItem);
                        itLista.Quantidade = separacaoAlt.Quantidade;
                        itLista.QuantidadeConf = 0;
                        itLista.Lote = separacaoAlt.Lote;
                    }
                    // Hidden again so it only appears when the dialog next reparents it.
                    this.gridProdLotes.Visible = false;
                    this.gridItensSeparacao.UpdateData();
                    this.gridItensSeparacao.Refetch();
                    frm.Close();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
            base.Enabled = true;
            base.Cursor = Cursors.Default;
        }

        private void gridItensSeparacao_UpdatingCell(object sender, Janus.Windows.GridEX.UpdatingCellEventArgs e)
        {
            // Only QuantidadeConf accepts input, from 0 to the row's quantity, and only with the
            // F12CONFERENCIA permission. With quantity 5, typing 6 or -1 restores the old value,
            // while 5 is kept. Any other column always restores its initial value.
            if (e.Column.Key == "QuantidadeConf")
            {
                ListaSeparacao itemLista = this.gridItensSeparacao.CurrentRow.DataRow as ListaSeparacao;
                if (e.Value.ToInt32() > itemLista.Quantidade || e.Value.ToInt32() < 0)
                {
                    e.Value = e.InitialValue;
                }
                else if (!ConfigPermissao.Validar("LISTASEPARACAO", "F12CONFERENCIA"))
                {
                    e.Value = e.InitialValue;
                }
            }
            else
            {
                e.Value = e.InitialValue;
            }
        }

        private void gridItensSeparacao_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "QuantidadeConf")
            {
                // Commits the accepted value to the bound item, then saves only that row.
                this.gridItensSeparacao.UpdateData();
                this.gridItensSeparacao.Refetch();
                ListaSeparacao dataRow = this.gridItensSeparacao.CurrentRow.DataRow as ListaSeparacao;
                ListaSeparacao.UpdateQuantidadeConf(dataRow);
            }
        }
    }
}
