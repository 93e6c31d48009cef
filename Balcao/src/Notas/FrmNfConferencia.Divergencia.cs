/*
 * Handles item-level checking of an entry invoice. Grid cell edits are checked against quantity
 * limits and permissions, a double-clicked row fills a detail panel that feeds the divergence
 * dialog, and a floating panel changes the purchase package size. Changes are written into the
 * NfEntradaItens object bound to the current row of gridItensNota, the grid is refreshed with
 * UpdateData/Refetch, and the item is then saved through NfEntradaItens.UpdateItemNfe.
 * Permission-gated actions call ConfigPermissao.Validar first and pass the returned value to
 * LogSistema.GravaLog. The divergence dialog is built at run time from reused form controls, and
 * its closing handler finds them again by the names given here.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;
using Point = System.Drawing.Point;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Notas
{
    public partial class FrmNfConferencia : XtraForm
    {
        #region Methods

        #region Eventos

        /// <summary>
        /// Validates grid edits before they are committed. Setting e.Cancel with e.Value reset to
        /// e.InitialValue rejects the edit and keeps the old value in the cell.
        /// </summary>
        private void gridItensNota_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            try
            {
                switch (e.Column.Key)
                {
                    // The checked quantity is accepted only in the range (0, 150000]. A value
                    // equal to the initial one passes without a permission check. A different
                    // value needs CONFERIRQUANTMANUAL, otherwise it is rolled back.
                    case "ConfQuantidade":
                        if (Convert.ToSingle(e.Value) > 0 && !(Convert.ToSingle(e.Value) > 150000))
                        {
                            var i = string.Empty;

                            if (!(Convert.ToSingle(e.Value) == Convert.ToSingle(e.InitialValue)))
                                if (ConfigPermissao.Validar("NFENTRADA", "CONFERIRQUANTMANUAL", out i))
                                {
                                    // The log entry is written only when Validar hands back a
                                    // non-empty value. It uses the product column of the current
                                    // row and the invoice number from txtNumNF.
                                    if (!string.IsNullOrEmpty(i)) LogSistema.GravaLog("CONFERIRQUANTMANUAL", i, "FrmConferencia", $"{gridItensNota.CurrentRow.Cells[1].Value}", Convert.ToSingle(txtNumNF.Text));
                                }
                                else
                                {
                                    e.Value = e.InitialValue;
                                    e.Cancel = true;
                                }
                        }
                        else
                        {
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        break;
                    // The invoice quantity must be in (0, 150000] and not below QtdComer. For
                    // example, with QtdComer 24 an edit to 20 shows the message and is rolled
                    // back, while 24 or 30 is accepted.
                    case "Quantidade":
                        if (Convert.ToSingle(e.Value) <= 0 || Convert.ToSingle(e.Value) > 150000)
                        {
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        else if (((NfEntradaItens)gridItensNota.CurrentRow.DataRow).QtdComer > Convert.ToSingle(e.Value))
                        {
                            Mbox.Show("Quantidade não pode ser menor que o enviado no xml!");
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina gridItensNota_UpdatingCell - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Fills the detail panel from the double-clicked row. It also stores the item in
        /// pnDetalhaItem.Tag, which is where btnDivergencia_Click reads the item to work on.
        /// </summary>
        private void gridItensNota_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    var item = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                    pnDetalhaItem.Tag = item;
                    lblSoldarenCodProdFor.Text = item.CodProdFornec;
                    lblSoldarenDescForn.Text = item.DescrProdFornec;
                    lblSoldarenCodBarra.Text = item.CodBarra;
                    lblSoldarenQtdEmb.Text = item.QtdEmbCompra.ToString();
                    lblSoldarenQtdNota.Text = item.QtdComer.ToString();
                    pnDetalhaItem.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina gridItensNota_RowDoubleClick- Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Attached to the run-time divergence dialog, not to this form. Setting e.Cancel keeps the
        /// dialog open until the inputs are valid. The three controls are found by the names
        /// btnDivergencia_Click gave them, so renaming either side breaks the lookup.
        /// </summary>
        private void frmNFConferencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Form frm = (Form)sender;
                var txtObs = (TextBoxX)frm.Controls.Find("txtObs", true).FirstOrDefault();
                var txtQuantDiv = (IntegerInput)frm.Controls.Find("txtQuantDiv", true).FirstOrDefault();
                var cmbMotivo = (ComboBoxEx)frm.Controls.Find("cmbMotivoDiv", true).FirstOrDefault();
                var item = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;

                // Combo indices 0–2 are the return reasons, 3 is "Validade c/Problema -
                // Rec.Autorizado" and 4 is "Sem Divergência". The observation is required for
                // every choice except 4.
                if (txtObs.Text.Trim() == string.Empty && cmbMotivo.SelectedIndex != 4)
                {
                    Mbox.Show("Preecha o campo Observação!!!");
                    txtObs.Focus();
                    e.Cancel = true;
                }
                else if (txtQuantDiv.Text.ToInt32() <= 0 && cmbMotivo.SelectedIndex <= 2)
                {
                    Mbox.Show("Quantidade Divergência inválida!!!");
                    txtQuantDiv.Focus();
                    e.Cancel = true;
                }
                else if (txtQuantDiv.Text.ToInt32() > item.Quantidade && cmbMotivo.SelectedIndex <= 2)
                {
                    Mbox.Show("Quantidade Divergência não pode ser maior que quantidade Nota!!!");
                    txtQuantDiv.Focus();
                    e.Cancel = true;
                }
                else
                {
                    // Example: index 4 gives an empty observation, flag "N", quantity 0 and
                    // ConfTipoOperacao 5. Index 1 with quantity 3 gives flag "S", quantity 3 and
                    // ConfTipoOperacao 2. Index 3 keeps the observation but stores quantity 0.
                    var obs = cmbMotivo.SelectedIndex == 4 ? string.Empty : txtObs.Text;
                    var divergencia = cmbMotivo.SelectedIndex == 4 ? "N" : "S";
                    var quantDiv = cmbMotivo.SelectedIndex <= 2 ? txtQtdDiv.Text.ToFloat() : 0;
                    item.ConfObservacao = obs;
                    item.ConfDivergencia = divergencia;
                    item.ConfTipoOperacao = cmbMotivo.SelectedIndex + 1;
                    item.ConfQtdDivergencia = quantDiv;
                    // The item is marked with status "A" and the grid is refreshed before the row
                    // is saved.
                    item.StatusDiverg = "A";
                    gridItensNota.Refetch();
                    NfEntradaItens.UpdateItemNfe(item);
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina frmNFConferencia_FormClosing - Descrição Erro {ex.Message}");
            }
        }

        #endregion Eventos

        #region Botoes

        /// <summary>
        /// Lists the invoice's product lots whose expiry date is on or before the limit from
        /// Parametrizacao.DataValProdLimiteRec(). It does this in a modal window and gives a
        /// separate message when there is no invoice, no lot, or no lot within the limit.
        /// </summary>
        private void btnMedProximoVenc_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    var cab = (NfEntradaCab)bindingSourceNfCab.DataSource;
                    var listLotes = NfEntradaProdLotes.GetLotesProdutoNF(cab.NumLanc, cab.CodEmpresa);

                    if (listLotes.Count > 0)
                    {
                        var listLotesVence = listLotes
                            .Where(l => l.DataValidade <= Parametrizacao.DataValProdLimiteRec()).ToList();

                        if (listLotesVence.Count > 0)
                        {
                            var frm = new frmNFLotesProduto();
                            frm.gridLotesProd.DataSource = listLotesVence;
                            // Grid columns 4, 5 and 7 of the lot window are made non-selectable
                            // for this view.
                            frm.gridLotesProd.RootTable.Columns[4].Selectable = false;
                            frm.gridLotesProd.RootTable.Columns[5].Selectable = false;
                            frm.gridLotesProd.RootTable.Columns[7].Selectable = false;
                            frm.ShowDialog();
                            // The window is disposed right after the modal dialog returns.
                            frm.Dispose();
                        }
                        else
                        {
                            Mbox.Show("Não há Lotes de Produtos vencidos ou com Vencimento próximo!!!");
                        }
                    }
                    else
                    {
                        Mbox.Show("Não há Lotes de Produtos na Nota Fiscal!!!");
                    }
                }
                else
                {
                    Mbox.Show("Não há Nota Fiscal carregada!!!");
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnMedProximoVenc_Click - Descrição Erro {ex.Message}");
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row is read after the search dialog closes, whatever the user did
                // there. With no current row the form fields are cleared instead of loading an
                // invoice.
                var frmPesquisa = new frmPesquisaNFEntrada();
                frmPesquisa.ShowDialog();
                var rowSelect = frmPesquisa.gridConsultaNota.CurrentRow;

                if (rowSelect != null)
                {
                    var notaFiscal = (NfEntradaCab)rowSelect.DataRow;
                    var itensNotaFisc = NfEntradaItens.GetItensNfe(notaFiscal.NumLanc, notaFiscal.CodEmpresa);
                    CarregarDadosNotaFiscal(notaFiscal, itensNotaFisc);
                }
                else
                {
                    Mbox.Show("Não há dados para serem Carregados!!!");
                    LimparCampos();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnConsultar_Click - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Enter confirms the package size typed in the floating panel. The value is validated,
        /// permission-checked, applied to the current item and saved, and then the panel is hidden.
        /// </summary>
        private void txtQuantEmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Prefixing "0" lets empty text parse as zero: "" becomes "0" and is rejected,
                    // while "12" becomes "012", which is 12.
                    if (Convert.ToInt32($"0{txtQuantEmb.Text}") <= 0)
                    {
                        Mbox.Show("Quantidade Inválida!");
                        return;
                    }

                    if (ConfigPermissao.Validar("NFECONFERENCIA", "ALTEMBALAGEM", out string i))
                    {
                        // Pending grid edits are committed first so that the row object read next
                        // carries them.
                        gridItensNota.UpdateData();
                        gridItensNota.Refetch();
                        var itemNF = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;

                        // The change is logged before the values are compared, so confirming an
                        // unchanged size also writes a log entry.
                        LogSistema.GravaLog("ALTEMBALAGEM", i, "FrmNFECONFERENCIA",
                            $" Alterou Qtd. Produto.: {itemNF.CodProduto}" +
                            $" De .:{itemNF.QtdEmbCompra}" +
                            $" Para .: {txtQuantEmb.Text}",
                            Convert.ToSingle(itemNF.NumNF));

                        if (itemNF.QtdEmbCompra != Convert.ToInt32(txtQuantEmb.Text))
                        {
                            // PrecoMax is computed from the old package size before QtdEmbCompra
                            // is overwritten. It is used only in the log written below when
                            // PrecoMaximo is zero.
                            var PrecoMax = ((itemNF.PrecoMaximo * itemNF.QtdEmbCompra)).RoundFloat(2);
                            itemNF.QtdEmbCompra = Convert.ToInt32(txtQuantEmb.Text);
                            // The unit quantity is derived from the package count: QtdComer 10
                            // with a new size of 12 gives Quantidade 120.
                            itemNF.Quantidade = itemNF.QtdComer * itemNF.QtdEmbCompra;

                            if (itemNF.PrecoMaximo == 0)
                            {
                                LogSistema.GravaLog("MAXIMO0", i,
                                    "FrmNFECONFERENCIA",
                                    $" Preco Maximo Zerou.: {itemNF.CodProduto}" +
                                    $" QtdE .:{itemNF.QtdEmbCompra}" +
                                    $" PM .: {PrecoMax.ToString("F").Replace(",", ".")}",
                                    Convert.ToSingle(itemNF.NumNF));
                            }

                            // The barcode correlation for this supplier is updated with the new
                            // package data before the item is saved.
                            ProdCorrelCodBarra.AlterarCorrelacao(itemNF, _codFornecedor);
                            gridItensNota.UpdateData();
                            gridItensNota.Refetch();
                            NfEntradaItens.UpdateItemNfe(itemNF);
                        }
                        else
                        {
                            // When the size is unchanged, Quantidade is still recomputed and the
                            // item saved, so any earlier difference is realigned with QtdComer ×
                            // QtdEmbCompra.
                            itemNF.Quantidade = itemNF.QtdComer * itemNF.QtdEmbCompra;
                            gridItensNota.UpdateData();
                            gridItensNota.Refetch();
                            NfEntradaItens.UpdateItemNfe(itemNF);
                        }
                    }

                    // The panel closes and its text is cleared even when permission is refused.
                    panelQtdEmb.Visible = false;
                    txtQuantEmb.Text = "";
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina txtQuantEmb_KeyPress - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Fills the floating package panel from the current item and places it next to that row.
        /// Focus goes to the size field so the user can type over it and press Enter to reach
        /// txtQuantEmb_KeyPress.
        /// </summary>
        private void alterarQtdEmbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gridItensNota.UpdateData();
                gridItensNota.Refetch();
                var itemNF = (NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                txtQuantNota.Text = itemNF.QtdComer.ToString();
                txtQuantEmb.Text = itemNF.QtdEmbCompra.ToString();
                // Example: QtdComer 5 and QtdEmbCompra 6 show a total of 30.
                txtTotalEmb.Text = (itemNF.QtdComer * itemNF.QtdEmbCompra).ToString();
                panelQtdEmb.Visible = true;
                panelQtdEmb.Location = LocationControlGrid();
                txtQuantEmb.SelectAll();
                txtQuantEmb.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina alterarQtdEmbToolStripMenuItem_Click - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Deletes the whole loaded invoice after a Yes confirmation and the EXCLUIRNOTA
        /// permission. The header, items, boleto items, boleto header and product lots are removed
        /// in turn, all keyed by the same NfEntradaCab.
        /// </summary>
        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    if (Mbox.Show($"Confirma Excluir a Nota nº {txtNumNF.Text} ???",
                        MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        if (ConfigPermissao.Validar("NFENTRADA", "EXCLUIRNOTA", out string i))
                        {
                            var cabItem = (NfEntradaCab)bindingSourceNfCab.DataSource;
                            NfEntradaCab.DeleteNF(cabItem);
                            NfEntradaItens.DeleteItensNF(cabItem);
                            NfEntradaBoletoItens.DeleteBoletosNF(cabItem);
                            NfEntradaBoletoCab.DeleteCabBoletoNF(cabItem);
                            NfEntradaProdLotes.DeleteLotesProdNF(cabItem);
                            LogSistema.GravaLog("EXCNOTA", i, "frmNFCorrelacProd", $"Chave :{cabItem.ChaveNFE}", 0);
                            // After a deletion the fields are reset through
                            // BloquearDesbloquearCampos and the form is closed.
                            BloquearDesbloquearCampos(Color.Transparent, true);
                            Mbox.Show("Nota Excluída com Sucesso!!!");
                            Close();
                        }
                    }
                }
                else
                {
                    Mbox.Show("Não há Nota carregada para excluir!!!");
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina alterarQtdEmbToolStripMenuItem_Click - Descrição Erro {ex.Message}");
            }
        }

        #endregion Botoes

        /// <summary>
        /// Hides the package panel once focus leaves the size field, so it does not stay on screen
        /// when the user clicks elsewhere.
        /// </summary>
        private void txtQuantEmb_Validated(object sender, EventArgs e)
        {
            panelQtdEmb.Visible = false;
        }

        /// <summary>
        /// Computes where the package panel is placed. X is fixed, and Y starts at 73 and adds 20
        /// for each row the current row sits below the first visible one.
        /// </summary>
        private Point LocationControlGrid()
        {
            try
            {
                var firstPos = gridItensNota.VerticalScrollPosition;
                var currentPos = gridItensNota.CurrentRow.Position;
                const int XInicial = 623;
                const int YInicial = 73;
                Point loc;

                // Example: with first visible position 3 and current row 5, Y = 73 + 20 × 2 = 113.
                // With no scroll and row 4, Y = 153. When both positions match, Y stays 73.
                if (firstPos == currentPos)
                    loc = new Point(XInicial, YInicial);
                else if (firstPos == 0)
                    loc = new Point(XInicial, YInicial + 20 * currentPos);
                else
                    loc = new Point(XInicial, YInicial + 20 * (currentPos - firstPos));

                return loc;
            }
            catch (Exception)
            {
                // Any failure reading the grid places the panel at the top-left corner instead of
                // raising an error.
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// Replaces the product linked to the current invoice item with one picked in the product
        /// search. Nothing happens unless the permission is granted, the grid has rows and the
        /// current row is bound.
        /// </summary>
        private void btnAlterarCodProdItemNF_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ConfigPermissao.Validar("NFENTRADA", "ALTERAR_CODPROD_CONFERENCIA", out string permissaoUsuario))
                    return;

                if (!(gridItensNota.RecordCount > 0))
                    return;

                if (gridItensNota.CurrentRow.DataRow == null)
                    return;

                AtivarProgressBar(true, "Aguarde Consultando Produto...");
                var frm = new EvveTia.Forms.frmPesquisaProduto() { Origem = 1 };
                frm.ShowDialog();

                if (frm.Retorno != null)
                {
                    var itemNF = (NfEntradaCab)bindingSourceNfCab.DataSource;
                    // Sale and promotion prices are read for the chosen product in the invoice's
                    // company and copied onto the item with its barcode, code and description.
                    var preco = ProdPreco.Buscar(frm.Retorno.CodProduto, itemNF.CodEmpresa);
                    var itemNfNovo = gridItensNota.CurrentRow.DataRow as NfEntradaItens;

                    itemNfNovo.CodBarra = frm.Retorno.CodBarra;
                    itemNfNovo.CodProduto = frm.Retorno.CodProduto;
                    itemNfNovo.DescricaoProduto = frm.Retorno.DescricaoProduto;
                    itemNfNovo.PrecoVenda = preco.PrecoVenda;
                    itemNfNovo.PrecoPromocao = preco.PrecoPromocao;
                    gridItensNota.UpdateData();
                    gridItensNota.Refetch();
                    NfEntradaItens.UpdateItemNfe(itemNfNovo);
                    // The barcode correlation is updated for the invoice's supplier (CodPessoa)
                    // after the item is saved.
                    ProdCorrelCodBarra.AlterarCorrelacao(itemNfNovo, itemNF.CodPessoa);
                    LogSistema.GravaLog("ALTERAR_CODBARRA_PROD_CONFERENCIA",
                                        permissaoUsuario,
                                        "FrmConferencia",
                                        $"",
                                        Convert.ToSingle(txtNumNF.Text));
                }

                frm.Dispose();
                AtivarProgressBar(false, string.Empty);
            }
            catch (Exception ex)
            {
                // The progress bar is turned off in the error path too, so a failure does not
                // leave it running.
                AtivarProgressBar(false, string.Empty);
                Mbox.Show($"Rotina btnAlterarCodProdItemNF_Click - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Recomputes the panel total on each keystroke. A non-numeric invoice quantity or size
        /// shows a message instead of a total, while empty size text counts as zero.
        /// </summary>
        private void txtQuantEmb_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalEmb.Text = (Convert.ToInt32(txtQuantNota.Text) *
                                    Convert.ToInt32($"0{txtQuantEmb.Text}")).ToString();
            }
            catch
            {
                Mbox.Show("Quantidade Inválida!");
            }
        }

        /// <summary>
        /// Opens the same package panel as the context-menu item, passing that menu item as the
        /// sender.
        /// </summary>
        private void btnAltQuantEmb_Click(object sender, EventArgs e)
        {
            alterarQtdEmbToolStripMenuItem_Click(alterarQtdEmbToolStripMenuItem, null);
        }

        /// <summary>
        /// Builds and shows a modal divergence dialog for the item stored in pnDetalhaItem.Tag,
        /// only while the checking status reads "ABERTA" in any letter case. The form's panelBase,
        /// cmbBase, txtQtdDiv and txtBase are cleared, renamed and moved into the dialog rather
        /// than created new.
        /// </summary>
        private void btnDivergencia_Click(object sender, EventArgs e)
        {
            if (txtStatusConf.Text.ToUpper() == "ABERTA")
            {
                var itemNF = (NfEntradaItens)pnDetalhaItem.Tag;
                panelBase.Controls.Clear();
                panelBase.Text = string.Empty;
                panelBase.Visible = true;
                panelBase.Dock = DockStyle.Fill;

                var lbl = new LabelX
                {
                    Visible = true,
                    Size = new Size(100, 20),
                    Location = new Point(5, 5),
                    BackColor = Color.Transparent,
                    BorderType = eBorderType.None,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    Text = "Motivo Divergência"
                };
                panelBase.Controls.Add(lbl);

                var combo = this.cmbBase;
                // The names cmbMotivoDiv, txtQuantDiv and txtObs are what
                // frmNFConferencia_FormClosing searches for. The item order here fixes the index
                // rules it applies.
                combo.Name = "cmbMotivoDiv";
                combo.Items.Clear();
                combo.Visible = true;
                combo.Location = new Point(106, 5);
                combo.Size = new Size(220, 20);
                combo.Items.Add("Devolução - Quantidade Incorreta");
                combo.Items.Add("Devolução - Produto deteriorado");
                combo.Items.Add("Devolução - Problema Validade");
                combo.Items.Add("Validade c/Problema - Rec.Autorizado");
                combo.Items.Add("Sem Divergência");
                // "Sem Divergência" is preselected, so closing at once records no divergence with
                // an empty observation.
                combo.SelectedIndex = 4;
                panelBase.Controls.Add(combo);

                var lbl1 = new LabelX
                {
                    Visible = true,
                    Size = new Size(40, 20),
                    Location = new Point(335, 5),
                    BackColor = Color.Transparent,
                    Text = "Qtd.Div"
                };
                panelBase.Controls.Add(lbl1);

                var txtQtdDiv = new IntegerInput();
                txtQtdDiv = this.txtQtdDiv;
                txtQtdDiv.Name = "txtQuantDiv";
                txtQtdDiv.Text = "0";
                txtQtdDiv.Visible = true;
                txtQtdDiv.Location = new Point(375, 5);
                panelBase.Controls.Add(txtQtdDiv);

                var txt = this.txtBase;
                txt.Visible = true;
                txt.Text = string.Empty;
                txt.Size = new Size(418, 250);
                txt.Location = new Point(5, 28);
                txt.Name = "txtObs";
                panelBase.Controls.Add(txt);

                var frm = new OfficeForm();
                // The closing handler validates the inputs and writes the result to the current
                // grid item. It can also cancel the close.
                frm.FormClosing += frmNFConferencia_FormClosing;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.EnableGlass = false;
                frm.Text = "Divergência Produto";
                frm.Controls.Add(panelBase);
                frm.Size = new Size(435, 315);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Hides the item detail panel and returns focus to the barcode field for the next scan.
        /// </summary>
        private void btnSairSoldarenItem_Click(object sender, EventArgs e)
        {
            pnDetalhaItem.Visible = false;
            txtCodigoBarra.Focus();
        }

        /// <summary>
        /// Moving to another cell hides the detail panel, so it never stays open for a row other
        /// than the one that was double-clicked.
        /// </summary>
        private void gridItensNota_CurrentCellChanged(object sender, EventArgs e)
        {
            pnDetalhaItem.Visible = false;
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
