/*
 * Handles the invoice (boleto) step of entering a supplier's fiscal note, plus grid behaviour for
 * the note items. Adding a boleto runs a chain of checks on the form fields, each of which shows a
 * message, focuses the offending field and stops. Only then is a new parcel built and appended to
 * the list bound to gridFatura. A boleto whose value is above the note total also needs a
 * confirmation, a permission check and a log entry. The remaining handlers delete a parcel, reload
 * a note picked in a search dialog, colour item rows against ordered quantities and limit edits to
 * item quantities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Notas;
using SelroVia._ClassesUtil;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Notas
{
    public partial class frmPedidoEntradaNF : XtraForm
    {
        private void btnFaturaIncluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Input shorter than 47 characters is rejected; longer input is not caught here.
                if (txtFaturaCodBarra.Text.Length < 47)
                {
                    Mbox.Show($"Tamanho do Campo Código Barra tem que ser com 47 caracteres!!!");
                    txtFaturaCodBarra.Focus();
                    return;
                }

                // The value DigitoModule10 returns for the first nine characters must equal the
                // digit in the tenth position, so a mistyped first block is refused before
                // anything else is read.
                if (txtFaturaCodBarra.Text.Left(9).DigitoModule10() != txtFaturaCodBarra.Text.Substring(9, 1).ToInt16())
                {
                    Mbox.Show($"Código de Barra Boleto inválido!!!");
                    txtFaturaCodBarra.Focus();
                    return;
                }

                if (txtFaturaValor.Text.ToDecimal() <= 0)
                {
                    Mbox.Show($"Valor Fatura inválido!!!", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
                    txtFaturaValor.Focus();
                    return;
                }

                if (!txtFaturaVencimento.Text.IsDate())
                {
                    Mbox.Show("Data Vencimento inválida", MboxBtn.Ok, MboxImg.Erro);
                    txtFaturaVencimento.Focus();
                    return;
                }
                // Today is formatted as dd/MM/yyyy and parsed back, which gives midnight of today.
                // A due date of today therefore passes, and only earlier dates fail.
                if (txtFaturaVencimento.Text.ToDateTime() < DateTime.Today.ToString("dd/MM/yyyy").ToDateTime())
                {
                    Mbox.Show("Data Vencimento não pode ser menor que data Atual!!!", MboxBtn.Ok, MboxImg.Erro);
                    txtFaturaVencimento.Focus();
                    return;
                }

                // A boleto can only be attached once a note's items have been loaded into
                // gridItensNota.
                if (gridItensNota.RecordCount == 0)
                {
                    Mbox.Show("Não existe Nota Fiscal Carregada para dar Entrada!!!", MboxBtn.Ok, MboxImg.Erro);
                    txtChaveNFe.Focus();
                    return;
                }

                if (txtFaturaDesconto.Text.ToDecimal() > txtFaturaValor.Text.ToDecimal())
                {
                    Mbox.Show("Valor Desconto maior que o total do boleto!!!", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
                    txtFaturaDesconto.Focus();
                    return;
                }

                // Duplicates are found by exact text match on the barcode against the parcels
                // already bound to gridFatura.
                if ((gridFatura.DataSource as List<EvveTia.Classes.Notas.NfEntradaBoletoItens>)
                    .Where(l => l.CodBarra == txtFaturaCodBarra.Text).ToList().Count > 0)
                {
                    Mbox.Show("Já existe um Boleto lançado com esse Código Barra!!!", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
                    txtFaturaCodBarra.Focus();
                    return;
                }
                // A boleto above the note total is allowed only if the user confirms and
                // ConfigPermissao.Validar succeeds. In that case the returned key is logged with
                // the note number; refusing at either step keeps the form as it is.
                if (txtFaturaValor.Text.ToDecimal() > txtTotalNF.Text.ToDecimal())
                {
                    if (Mbox.Show("Valor Fatura maior que o total da nota.Confirma valor?",
                        SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Perg) == DialogResult.Yes)
                    {
                        string chave = "";
                        if (ConfigPermissao.Validar("NFENTRADA", "GRAVARNOTA", out chave) == false)
                        {
                            txtFaturaValor.Focus();
                            return;
                        }
                        EvveTia.LogSistema.GravaLog("VALORBOLETOMAIOR", chave, $"FrmEntrada", "Altorizou valor do boleto maior que o total da NF. Nota.:" + txtNumNF.Text,
                            Convert.ToSingle(txtNumNF.Text));
                    }
                    else
                    {
                        txtFaturaValor.Focus();
                        return;
                    }
                }
                // CodEmpresa and CodPessoa take the text before the first hyphen in the display
                // fields, so "12 - Name" yields 12. Minus signs are stripped from the discount, so
                // "-5" is stored as 5.
                NfEntradaBoletoItens boleto = new NfEntradaBoletoItens()
                {
                    NumLanc = txtNumLanc.Text.ToInt64(),
                    Status = "F",
                    ChaveNfe = txtChaveNFe.Text,
                    CodEmpresa = txtEmpresaNome.Text.Trim().Split('-').ToList()[0].ToInt32(),
                    CodPessoa = txtFornNome.Text.Trim().Split('-').ToList()[0].ToInt32(),
                    Valor = txtFaturaValor.Text.ToFloat(),
                    Vencimento = txtFaturaVencimento.Text.ToDateTime(),
                    DataEmissao = txtDataEmissao.Text.ToDateTime(),
                    CodBarra = txtFaturaCodBarra.Text,
                    DataLancamento = DateTime.Now,
                    Desconto = txtFaturaDesconto.Text.Replace("-","").ToFloat()
                };


                List<NfEntradaBoletoItens> listBoleto = new List<NfEntradaBoletoItens>();

                // The new parcel number is the highest existing one plus one. With parcels 1 and 3
                // left after a deletion, the next is 4.
                if (gridFatura.RecordCount > 0)
                {
                    // listBoleto is the grid's own list, and Add changes it in place. Assigning a
                    // fresh copy with ToList makes the grid rebind and show the new row.
                    listBoleto = gridFatura.DataSource as List<NfEntradaBoletoItens>;
                    boleto.NumParcela = listBoleto.Max(l => l.NumParcela) + 1;
                    listBoleto.Add(boleto);
                    gridFatura.DataSource = listBoleto.ToList();
                }
                else
                {
                    boleto.NumParcela = 1;
                    listBoleto = new List<NfEntradaBoletoItens>();
                    listBoleto.Add(boleto);
                    gridFatura.DataSource = listBoleto;
                }
                // The entry fields are reset so the next boleto can be typed straight into the
                // barcode field.
                txtFaturaCodBarra.Text = "0";
                txtFaturaVencimento.Text = string.Empty;
                txtFaturaValor.Text = "0";
                txtFaturaDesconto.Text = "0";
                txtFaturaCodBarra.Focus();
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnFaturaIncluirItem_Click - Descrição Erro {ex.Message}", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void btnFaturaExcluirItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridFatura.RecordCount > 0)
                {
                    if (Mbox.Show("Confirma Excluir o Lançamento Boleto Selecionado ?", SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Perg) == DialogResult.Yes)
                    {
                        // Only the selected row is removed; the other parcels keep their numbers,
                        // so gaps can appear.
                        gridFatura.CurrentRow.Delete();
                    }
                }
                else
                {
                    Mbox.Show("Não há dados para Excluir!!!");
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnFaturaExcluirItem_Click - Descrição Erro {ex.Message}", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void btnConsultarLanc_Click(object sender, EventArgs e)
        {
            try
            {
                // The search dialog is modal and filtered by the current store (Geral.Loja) with
                // consultation type 1. Its grid's current row is read after the dialog closes.
                frmPesquisaNFEntrada frm = new frmPesquisaNFEntrada();
                frm.CodEmpresa = Geral.Loja;
                frm.TipoConsulta = 1;
                frm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                frm.ShowDialog();
                Janus.Windows.GridEX.GridEXRow row = frm.gridConsultaNota.CurrentRow;
                if (row != null)
                {
                    NfEntradaCab nf = (NfEntradaCab)(row.DataRow);
                    txtChaveNFe.Text = nf.ChaveNFE;
                    // The chosen note's key is placed in txtChaveNFe and an Enter key press is
                    // simulated, so the key field's own handler performs the load.
                    txtChaveNFe_KeyPress(txtChaveNFe,  new KeyPressEventArgs((char)Keys.Enter));
                }
                else
                {
                    Mbox.Show("Não há dados para serem Carregados!!!");
                    // With no row selected, the form is cleared rather than left with a partly
                    // loaded note.
                    LimparCampos();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina btnConsultarLanc_Click - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Erro);
            }
        }

        private void gridItensNota_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            try
            {
                if(e.Row.DataRow != null)
                {
                    NfEntradaItens itemNF = (NfEntradaItens)e.Row.DataRow;
                    Janus.Windows.GridEX.GridEXFormatStyle t = new Janus.Windows.GridEX.GridEXFormatStyle();
                    // Each item's quantity is compared with the total ordered for the same product
                    // across all rows in gridPedidos.
                    var qtPedido = (gridPedidos.DataSource as List<NfEntradaPedido>)
                            .Where(l => l.CodProduto == itemNF.CodProduto).ToList().Sum(l => l.Quantidade);
                    // A Cancel icon marks an item that exceeds what was ordered. For example, 10
                    // received against orders of 4 and 5 (total 9) shows Cancel. A product with no
                    // matching order sums to 0, so any positive quantity shows Cancel.
                    if (itemNF.Quantidade > (gridPedidos.DataSource as List<NfEntradaPedido>)
                            .Where(l => l.CodProduto == itemNF.CodProduto).ToList().Sum(l => l.Quantidade))
                    {
                        e.Row.Cells["Status"].Image = global::Balcao.Properties.Resources.Cancel16x16;
                    }
                    else
                    {
                        e.Row.Cells["Status"].Image = global::Balcao.Properties.Resources.Ok16x16;
                    }
                    // Items flagged "S" in MedControlado are drawn in bold red over the whole row,
                    // independently of the status icon.
                    if(itemNF.MedControlado == "S")
                    {
                        t.ForeColor = Color.Red;
                        t.FontBold = Janus.Windows.GridEX.TriState.True;
                        e.Row.RowStyle = t;
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina gridItensNota_FormattingRow - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Erro);
            }
        }

        private void gridItensNota_UpdatingCell(object sender, Janus.Windows.GridEX.UpdatingCellEventArgs e)
        {
            try
            {
                // Only the Quantidade column is validated; edits to other columns pass untouched.
                switch (e.Column.Key)
                {
                    case "Quantidade":
                        // Accepted quantities lie in the range above 0 and up to 10000 inclusive.
                        // Entering 0 or 10001 restores the initial value and cancels the edit.
                        if (Convert.ToSingle(e.Value) <= 0 || Convert.ToSingle(e.Value) > 10000)
                        {
                            e.Value = e.InitialValue;
                            e.Cancel = true;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show($"Rotina gridItensNota_UpdatingCell - Descrição Erro {ex.Message}", MboxBtn.Ok, MboxImg.Erro);
            }
        }
    }
}
