/*
 * Handles the item-conference stage of an incoming invoice screen: recording per-item
 * discrepancies, showing lots that are expired or close to expiry, loading a saved invoice,
 * changing an item's pack size or product, and deleting the whole invoice. Most handlers read the
 * current row of gridItensNota as an NfEntradaItens, or the header in bindingSourceNfCab as an
 * NfEntradaCab, and change it. They then call UpdateData/Refetch so the grid shows the change, and
 * persist it through UpdateItemNfe. The discrepancy dialog is built at run time in
 * btnDivergencia_Click by moving reusable designer controls into a new form.
 * frmNFConferencia_FormClosing validates and saves that dialog, finding the controls by the names
 * btnDivergencia_Click gives them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.BaseNFs;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Notas;
using EvveTia.Forms;
using Geral;

namespace Balcao.Notas
{
    public partial class frmNFConferencia : OfficeForm
    {
        /// <summary>
        /// Runs when the discrepancy dialog from btnDivergencia_Click closes, not when this form
        /// closes; sender is that dialog. The controls are looked up by the names assigned there,
        /// so renaming either side breaks the lookup. Setting e.Cancel keeps the dialog open until
        /// the input is valid. If an exception is caught, Cancel is never set, so the dialog closes
        /// with nothing saved.
        /// </summary>
        private void frmNFConferencia_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Form f = (Form)sender;
                TextBoxX txtObs = (TextBoxX)f.Controls.Find("txtObs", true).FirstOrDefault();
                IntegerInput txtQuantDiv = (IntegerInput)f.Controls.Find("txtQuantDiv", true).FirstOrDefault();
                ComboBoxEx cmbMotivoDiv = (ComboBoxEx)f.Controls.Find("cmbMotivoDiv", true).FirstOrDefault();
                // Edits the item selected in the main grid, which must still be the row that was
                // current when the dialog opened.
                EvveTia.Classes.Notas.NfEntradaItens _Item = (EvveTia.Classes.Notas.NfEntradaItens)gridItensNota.CurrentRow.DataRow;

                // Index 4 is "Sem Divergência", the default, and the only reason that may be saved
                // without an observation.
                if (txtObs.Text.Trim() == string.Empty && cmbMotivoDiv.SelectedIndex != 4)
                {
                    Geral.Messa.Show("Preecha o campo Observação!!!", TipoMensagem.Aviso);
                    txtObs.Focus();
                    e.Cancel = true;
                    return;
                }

                // Indexes 0 to 2 are the three "Devolução" reasons. Only these need a returned
                // quantity, and it must lie in 1..Quantidade. Example: with Quantidade 10, 3
                // passes, while 0 and 11 are rejected.
                if (Extension.ToInt32(txtQuantDiv.Text) <= 0 && cmbMotivoDiv.SelectedIndex <= 2)
                {
                    Geral.Messa.Show("Quantidade Divergência inválida!!!", TipoMensagem.Aviso);
                    txtQuantDiv.Focus();
                    e.Cancel = true;
                    return;
                }

                if (Extension.ToInt32(txtQuantDiv.Text) > _Item.Quantidade && cmbMotivoDiv.SelectedIndex <= 2)
                {
                    Geral.Messa.Show("Quantidade Divergência não pode ser maior que quantidade Nota!!!", TipoMensagem.Aviso);
                    txtQuantDiv.Focus();
                    e.Cancel = true;
                    return;
                }

                // Txtqtddiv is the same control renamed "txtQuantDiv" in btnDivergencia_Click. For
                // any reason other than 0 to 2 the quantity is stored as 0. Example: reason 0 with
                // 3 typed gives ConfDivergencia "S", ConfTipoOperacao 1 and ConfQtdDivergencia 3.
                // "Sem Divergência" gives "N", 5, 0 and an empty observation.
                var ObsDev = cmbMotivoDiv.SelectedIndex == 4 ? string.Empty : txtObs.Text;
                var CodDiv = cmbMotivoDiv.SelectedIndex == 4 ? "N" : "S";
                var QtdDiv = cmbMotivoDiv.SelectedIndex <= 2 ? Extension.ToFloat(txtQtdDiv.Text) : 0;
                
                _Item.ConfObservacao = ObsDev;
                _Item.ConfDivergencia = CodDiv;
                _Item.ConfTipoOperacao = cmbMotivoDiv.SelectedIndex + 1;
                _Item.ConfQtdDivergencia = QtdDiv;
                _Item.StatusDiverg = "A";

                // The grid is refreshed before persisting, so it already shows the new values even
                // if UpdateItemNfe throws.
                gridItensNota.Refetch();

                EvveTia.Classes.Notas.NfEntradaItens.UpdateItemNfe(_Item);
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina frmNFConferencia_FormClosing - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Lists the lots of the loaded invoice whose expiry date is on or before the limit date
        /// from Parametrizacao.DataValProdLimiteRec, and shows them in a read-only style grid.
        /// </summary>
        private void btnMedProximoVenc_Click(object sender, EventArgs e)
        {
            try
            {
                // Rowcount is the only check that an invoice is loaded. The header is then taken
                // straight from bindingSourceNfCab.
                if (gridItensNota.RecordCount > 0)
                {
                    EvveTia.Classes.Notas.NfEntradaCab _NFEntrada = (EvveTia.Classes.Notas.NfEntradaCab)bindingSourceNfCab.DataSource;
                    List<EvveTia.Classes.Notas.NfEntradaProdLotes> _ListLotes = EvveTia.Classes.Notas.NfEntradaProdLotes.GetLotesProdutoNF(_NFEntrada.NumLanc, _NFEntrada.CodEmpresa);
                    if (_ListLotes.Count > 0)
                    {
                        var _ListLotesProd = _ListLotes.Where(l => l.DataValidade <= EvveTia.Classes.Config.Parametrizacao.DataValProdLimiteRec()).ToList();
                        if (_ListLotesProd.Count > 0)
                        {
                            frmNFLotesProduto _LotesProd = new frmNFLotesProduto();
                            _LotesProd.gridLotesProd.DataSource = _ListLotesProd;
                            // Columns 4, 5 and 7 of the lots grid cannot be selected, so column
                            // order in frmNFLotesProduto matters here.
                            _LotesProd.gridLotesProd.RootTable.Columns[4].Selectable = false;
                            _LotesProd.gridLotesProd.RootTable.Columns[5].Selectable = false;
                            _LotesProd.gridLotesProd.RootTable.Columns[7].Selectable = false;
                            _LotesProd.ShowDialog();
                            // A form shown with ShowDialog is not disposed on close, so it is
                            // disposed explicitly.
                            _LotesProd.Dispose();
                        }
                        else
                        {
                            Geral.Messa.Show("Não há Lotes de Produtos vencidos ou com Vencimento próximo!!!", TipoMensagem.Aviso);
                        }
                    }
                    else
                    {
                        Geral.Messa.Show("Não há Lotes de Produtos na Nota Fiscal!!!", TipoMensagem.Aviso);
                    }
                }
                else
                {
                    Geral.Messa.Show("Não há Nota Fiscal carregada!!!", TipoMensagem.Aviso);
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina btnMedProximoVenc_Click - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Opens the invoice search, then loads whatever row is current in its grid once it closes.
        /// The header and its items are passed to CarregarDadosNotaFiscal. With no current row the
        /// screen is cleared instead.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                frmPesquisaNFEntrada _NFEntrada = new frmPesquisaNFEntrada();
                _NFEntrada.ShowDialog();
                Janus.Windows.GridEX.GridEXRow _Grid = _NFEntrada.gridConsultaNota.CurrentRow;
                if (_Grid != null)
                {
                    EvveTia.Classes.Notas.NfEntradaCab _Nota = (EvveTia.Classes.Notas.NfEntradaCab)_Grid.DataRow;
                    List<EvveTia.Classes.Notas.NfEntradaItens> _ItensNota = EvveTia.Classes.Notas.NfEntradaItens.GetItensNfe(_Nota.NumLanc, _Nota.CodEmpresa);
                    CarregarDadosNotaFiscal(_Nota, _ItensNota);
                }
                else
                {
                    Geral.Messa.Show("Não há dados para serem Carregados!!!", TipoMensagem.Aviso);
                    LimparCampos();
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Confirms the pack-size panel on Enter (key code 13).
        /// </summary>
        private void txtQuantEmb_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(e.KeyChar) == 13)
                {
                    string Ret = "";
                    // The "0" prefix makes empty text read as 0, which is rejected. Text that is
                    // not digits, such as a minus sign, makes the parse throw and falls to the
                    // catch.
                    if (Convert.ToInt32("0" + txtQuantEmb.Text) > 0)
                    {
                        // Ret is filled by the permission check and passed on to the log entry. If
                        // permission is refused, nothing is saved, but the panel below is still
                        // hidden and cleared.
                        if (ConfigPermissao.Validar("NFECONFERENCIA", "ALTEMBALAGEM", ref Ret))
                        {
                            gridItensNota.UpdateData();
                            gridItensNota.Refetch();
                            EvveTia.Classes.Notas.NfEntradaItens _NotaItem = (EvveTia.Classes.Notas.NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                            // The log records the old QtdEmbCompra before it is overwritten,
                            // whether or not the value actually changes.
                            EvveTia.LogSistema.GravaLog("ALTEMBALAGEM", Ret, "FrmNFECONFERENCIA", " Alterou Qtd. Produto.: " + _NotaItem.CodProduto + " De .:" + _NotaItem.QtdEmbCompra + " Para .: " + txtQuantEmb.Text, Convert.ToSingle(_NotaItem.NumNF));
                            if (_NotaItem.QtdEmbCompra != Convert.ToInt32(txtQuantEmb.Text))
                            {
                                // Keeps the price of the whole pack fixed while the unit count
                                // changes. Example: PrecoMaximo 2.50 with 12 per pack gives 30.00.
                                // A new size of 10 gives PrecoMaximo 3.00. With QtdComer 5,
                                // Quantidade becomes 50.
                                var _Preco = Extension.RoundFloat(_NotaItem.PrecoMaximo * _NotaItem.QtdEmbCompra, 2);
                                _NotaItem.QtdEmbCompra = Convert.ToInt32(txtQuantEmb.Text);
                                _NotaItem.Quantidade = _NotaItem.QtdComer * _NotaItem.QtdEmbCompra;
                                _NotaItem.PrecoMaximo = Extension.RoundFloat(_Preco / _NotaItem.QtdEmbCompra, 2);
                                // The barcode correlation for the supplier CodFornecedor is
                                // updated so the new pack size applies from now on.
                                EvveTia.Classes.Produtos.ProdCorrelCodBarra.AlterarCorrelacao(_NotaItem, CodFornecedor);
                                gridItensNota.UpdateData();
                                gridItensNota.Refetch();
                                EvveTia.Classes.Notas.NfEntradaItens.UpdateItemNfe(_NotaItem);
                            }
                            else
                            {
                                // Even with the same pack size, Quantidade is recomputed from
                                // QtdComer times QtdEmbCompra and saved.
                                _NotaItem.Quantidade = _NotaItem.QtdComer * _NotaItem.QtdEmbCompra;
                                gridItensNota.UpdateData();
                                gridItensNota.Refetch();
                                EvveTia.Classes.Notas.NfEntradaItens.UpdateItemNfe(_NotaItem);
                            }
                        }
                        panelQtdEmb.Visible = false;
                        // Clearing the text fires txtQuantEmb_TextChanged, which resets the total
                        // to 0.
                        txtQuantEmb.Text = "";
                    }
                    else
                    {
                        Geral.Messa.Show("Quantidade Inválida!");
                    }
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina txtQuantEmb_KeyPress - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Fills the pack-size panel from the current item (quantity on the invoice, units per
        /// pack, and their product as the total). It then places the panel over the selected grid
        /// row and focuses the editable field. It is also reached through btnAltQuantEmb_Click,
        /// which passes null EventArgs; this handler does not use e.
        /// </summary>
        private void alterarQtdEmbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                gridItensNota.UpdateData();
                gridItensNota.Refetch();
                EvveTia.Classes.Notas.NfEntradaItens _NotaItem = (EvveTia.Classes.Notas.NfEntradaItens)gridItensNota.CurrentRow.DataRow;
                txtQuantNota.Text = _NotaItem.QtdComer.ToString();
                txtQuantEmb.Text = _NotaItem.QtdEmbCompra.ToString();
                txtTotalEmb.Text = (_NotaItem.QtdComer * _NotaItem.QtdEmbCompra).ToString();
                panelQtdEmb.Visible = true;
                panelQtdEmb.Location = LocationControlGrid();
                txtQuantEmb.SelectAll();
                txtQuantEmb.Focus();
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina alterarQtdEmbToolStripMenuItem_Click - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Deletes the loaded invoice. It needs a loaded invoice, a confirmation that returns 2,
        /// and the EXCLUIRNOTA permission.
        /// </summary>
        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    if (Geral.Messa.Show("Confirma Excluir a Nota nº " + txtNumNF.Text + " ???", TipoMensagem.Pergunta, EvveTia.Mensagem.Sim_Nao) == 2)
                    {
                        string Ret = "";
                        if (ConfigPermissao.Validar("NFENTRADA", "EXCLUIRNOTA", ref Ret))
                        {
                            EvveTia.Classes.Notas.NfEntradaCab _NFEntrada = (EvveTia.Classes.Notas.NfEntradaCab)bindingSourceNfCab.DataSource;
                            // Removes the header, items, boleto items, boleto header and product
                            // lots, in that order, each keyed by the same NfEntradaCab. A failure
                            // partway leaves the earlier deletions done.
                            EvveTia.Classes.Notas.NfEntradaCab.DeleteNF(_NFEntrada);
                            EvveTia.Classes.Notas.NfEntradaItens.DeleteItensNF(_NFEntrada);
                            EvveTia.Classes.Notas.NfEntradaBoletoItens.DeleteBoletosNF(_NFEntrada);
                            EvveTia.Classes.Notas.NfEntradaBoletoCab.DeleteCabBoletoNF(_NFEntrada);
                            EvveTia.Classes.Notas.NfEntradaProdLotes.DeleteLotesProdNF(_NFEntrada);
                            EvveTia.LogSistema.GravaLog("EXCNOTA", Ret, "frmNFCorrelacProd", "Chave :" + _NFEntrada.ChaveNFE.ToString() ,0f);
                            // Fields are locked and the form closes, so no further action runs
                            // against the deleted invoice.
                            BloquearDesbloquearCampos(Color.Transparent, true);
                            Geral.Messa.Show("Nota Excluída com Sucesso!!!", TipoMensagem.Informacao);
                            this.Close();
                        }
                    }
                }
                else
                {
                    Geral.Messa.Show("Não há Nota carregada para excluir!!!", TipoMensagem.Aviso);
                }
            }
            catch (Exception ex)
            {
                Geral.Messa.Show("Rotina alterarQtdEmbToolStripMenuItem_Click - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Hides the pack-size panel once focus leaves its field, so it does not stay open over the
        /// grid.
        /// </summary>
        private void txtQuantEmb_Validated(object sender, EventArgs e)
        {
            panelQtdEmb.Visible = false;
        }

        /// <summary>
        /// Works out where to place the pack-size panel so it lines up with the current grid row.
        /// It assumes a fixed left edge of 623, a first visible row at y 73, and rows 20 pixels
        /// high. Example: scrolled to row 3 with row 7 current gives y = 73 + 20 × 4 = 153. Any
        /// exception, such as having no current row, returns (0,0).
        /// </summary>
        private Point LocationControlGrid()
        {
            try
            {
                Point l;
                int pos_scroll_vertical = gridItensNota.VerticalScrollPosition;
                int pos_atual = gridItensNota.CurrentRow.Position;
                int x_control = 623;
                int y_control = 73;
                if (pos_scroll_vertical == pos_atual)
                {
                    l = new Point(x_control, y_control);
                }
                else
                {
                    if (pos_scroll_vertical == 0)
                        l = new Point(x_control, y_control + (20 * pos_atual));
                    else
                        l = new Point(x_control, y_control + (20 * (pos_atual - pos_scroll_vertical)));
                }
                return l;
            }
            catch (Exception)
            {
                return new Point(0, 0);
            }
        }

        /// <summary>
        /// Replaces the product on the current invoice item with one picked in the product search
        /// (Origem 1). It copies barcode, code and description, and takes sale and promotion prices
        /// for the invoice's company. It saves the item, then updates the barcode correlation for
        /// the invoice's supplier CodPessoa.
        /// </summary>
        private void btnAlterarCodProdItemNF_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridItensNota.RecordCount > 0)
                {
                    if (gridItensNota.CurrentRow.DataRow != null)
                    {
                        AtivarProgressBar(true, "Aguarde Consultando Produto...");
                        EvveTia.Forms.frmPesquisaProduto _Form = new EvveTia.Forms.frmPesquisaProduto();
                        _Form.Origem = 1;
                        _Form.ShowDialog();
                        if (_Form.Retorno != null)
                        {
                            EvveTia.Classes.Notas.NfEntradaCab _NF = (EvveTia.Classes.Notas.NfEntradaCab)bindingSourceNfCab.DataSource;
                            var _ProdPreco = EvveTia.Classes.Produtos.ProdPreco.Buscar(_Form.Retorno.CodProduto, _NF.CodEmpresa);
                            EvveTia.Classes.Notas.NfEntradaItens _Item = gridItensNota.CurrentRow.DataRow as EvveTia.Classes.Notas.NfEntradaItens;
                            _Item.CodBarra = _Form.Retorno.CodBarra;
                            _Item.CodProduto = _Form.Retorno.CodProduto;
                            _Item.DescricaoProduto = _Form.Retorno.DescricaoProduto;
                            _Item.PrecoVenda = _ProdPreco.PrecoVenda;
                            _Item.PrecoPromocao = _ProdPreco.PrecoPromocao;
                            gridItensNota.UpdateData();
                            gridItensNota.Refetch();
                            EvveTia.Classes.Notas.NfEntradaItens.UpdateItemNfe(_Item);
                            EvveTia.Classes.Produtos.ProdCorrelCodBarra.AlterarCorrelacao(_Item, _NF.CodPessoa);
                        }
                        _Form.Dispose();
                        // The progress bar is switched off whether or not a product was chosen.
                        // The catch does the same, so it is never left running.
                        AtivarProgressBar(false, string.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                AtivarProgressBar(false, string.Empty);
                Geral.Messa.Show("Rotina btnAlterarCodProdItemNF_Click - Descrição Erro " + ex.Message, TipoMensagem.Aviso);
            }
        }

        /// <summary>
        /// Keeps the total in step as the pack size is typed: quantity on the invoice times units
        /// per pack. An empty field counts as 0; any text that does not parse shows the message
        /// instead.
        /// </summary>
        private void txtQuantEmb_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalEmb.Text = (Convert.ToInt32(txtQuantNota.Text) * Convert.ToInt32("0" + txtQuantEmb.Text)).ToString();
            }
            catch
            {
                Geral.Messa.Show("Quantidade Inválida!");
            }
        }

        private void btnAltQuantEmb_Click(object sender, EventArgs e)
        {
            alterarQtdEmbToolStripMenuItem_Click(alterarQtdEmbToolStripMenuItem, null);
        }

        /// <summary>
        /// Only an invoice whose conference status reads "ABERTA" (in any letter case) accepts a
        /// discrepancy.
        /// </summary>
        private void btnDivergencia_Click(object sender, EventArgs e)
        {
            if (txtStatusConf.Text.ToUpper() == "ABERTA")
            {
                // The designer controls panelBase, cmbBase, txtQtdDiv and txtBase are reused
                // rather than created. Clearing the panel first removes the controls from the
                // previous opening before they are added again.
                PanelEx panel = panelBase;
                panel.Controls.Clear();
                panel.Text = string.Empty;
                panel.Visible = true;
                panel.Dock = DockStyle.Fill;

                LabelX lbMotivo = new LabelX
                {
                    Visible = true,
                    Size = new Size(100, 20),
                    Location = new Point(5, 5),
                    BackColor = Color.Transparent,
                    BorderType = DevComponents.DotNetBar.eBorderType.None,
                    TextLineAlignment = StringAlignment.Center,
                    TextAlignment = StringAlignment.Center,
                    Text = "Motivo Divergência"
                };

                panel.Controls.Add(lbMotivo);

                ComboBoxEx cmbMotivo = cmbBase;
                // This name, along with "txtQuantDiv" and "txtObs", is what
                // frmNFConferencia_FormClosing searches for.
                cmbMotivo.Name = "cmbMotivoDiv";
                cmbMotivo.Items.Clear();
                cmbMotivo.Visible = true;
                cmbMotivo.Location = new Point(106, 5);
                cmbMotivo.Size = new Size(220, 20);
                // Item order sets the indexes the closing handler tests: 0 to 2 need a quantity,
                // and 4 allows an empty observation. Inserting or reordering entries shifts those
                // rules and the stored ConfTipoOperacao.
                cmbMotivo.Items.Add("Devolução - Quantidade Incorreta");
                cmbMotivo.Items.Add("Devolução - Produto deteriorado");
                cmbMotivo.Items.Add("Devolução - Problema Validade");
                cmbMotivo.Items.Add("Validade c/Problema - Rec.Autorizado");
                cmbMotivo.Items.Add("Sem Divergência");
                // Starts on "Sem Divergência", so closing without changes records the item as
                // having no discrepancy.
                cmbMotivo.SelectedIndex = 4;
                panel.Controls.Add(cmbMotivo);

                LabelX lbQuantDiv = new LabelX
                {
                    Visible = true,
                    Size = new Size(40, 20),
                    Location = new Point(335, 5),
                    BackColor = Color.Transparent,
                    Text = "Qtd.Div"
                };

                panel.Controls.Add(lbQuantDiv);

                IntegerInput txtQtdDiv = this.txtQtdDiv;
                txtQtdDiv.Name = "txtQuantDiv";
                txtQtdDiv.Text = "0";
                txtQtdDiv.Visible = true;
                txtQtdDiv.Location = new Point(375, 5);
                panel.Controls.Add(txtQtdDiv);

                TextBoxX TxtObs = txtBase;
                TxtObs.Visible = true;
                TxtObs.Text = string.Empty;
                TxtObs.Size = new Size(418, 250);
                TxtObs.Location = new Point(5, 28);
                TxtObs.Name = "txtObs";
                panel.Controls.Add(TxtObs);

                // Adding the panel to this new form moves it out of its previous parent.
                // Validation and saving happen in frmNFConferencia_FormClosing, attached below,
                // when this modal dialog closes.
                OfficeForm formNFOBSERVACAO = new OfficeForm();
                formNFOBSERVACAO.FormClosing += new FormClosingEventHandler(frmNFConferencia_FormClosing);
                formNFOBSERVACAO.StartPosition = FormStartPosition.CenterScreen;
                formNFOBSERVACAO.MinimizeBox = false;
                formNFOBSERVACAO.MaximizeBox = false;
                formNFOBSERVACAO.FormBorderStyle = FormBorderStyle.FixedDialog;
                formNFOBSERVACAO.EnableGlass = false;
                formNFOBSERVACAO.Text = "Divergência Produto";
                formNFOBSERVACAO.Controls.Add(panel);
                formNFOBSERVACAO.Size = new Size(435, 315);
                formNFOBSERVACAO.ShowDialog();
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
        /// Any cell change in the item grid hides the detail panel, so it never shows data for a
        /// row that is no longer selected.
        /// </summary>
        private void gridItensNota_CurrentCellChanged(object sender, EventArgs e)
        {
            pnDetalhaItem.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components holds the designer-created non-control components; it is disposed only on
            // an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
