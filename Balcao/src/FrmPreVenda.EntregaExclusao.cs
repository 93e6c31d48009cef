/*
 * Handles two toolbar actions of the pre-sale form: entering delivery data and deleting the
 * current pre-sale. The delivery action fills the shared _ucEntrega control from the stored
 * delivery or the current customer. It shows the control in a borderless dialog and, on OK, stores
 * the result in both EntregaAtual and PreVendaAtu, optionally chaining into the save handler.
 * Deletion runs guard checks against the cashier side, asks for permission and a justification,
 * marks the pre-sale "C", persists it, removes related agreement-purchase history, point
 * redemptions and return records, then clears the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraBars;
using DalviZa.Util;
using DalviZa;
using EvveTia;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.Convenio;
using EvveTia.Classes.Geral;
using EvveTia.Forms;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System.Linq.Expressions;
using Balcao.ApiWsPbmBalcao;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;
#pragma warning disable IDE1006 // Estilos de Nomenclatura

namespace Balcao
{
    public partial class FrmPreVenda : XtraForm
    {
        #region Eventos

        private void btnEntrega_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no product rows in the grid there is nothing to deliver, so the dialog is never
            // opened.
            if (_ucGridItensPreVenda.dgvListaProdutoPreVenda.RowCount <= 0)
            {
                Mbox.Show("SELECIONE OS PRODUTOS DA VENDA PRIMEIRO".ToUpper());
                return;
            }

            // When the pre-sale already carries a delivery with a contact, the fields are reloaded
            // from EntregaAtual so the user edits the earlier data instead of retyping it.
            if (PreVendaAtu.Entrega?.Contato != null && !string.IsNullOrEmpty(PreVendaAtu.Entrega?.Contato))
            {
                this._ucEntrega.txtContato.EditValue = EntregaAtual.Contato;
                this._ucEntrega.txtEndereco.EditValue = EntregaAtual.Endereco;
                this._ucEntrega.txtBairro.EditValue = EntregaAtual.Bairro;
                this._ucEntrega.cbbCidade.EditValue = EntregaAtual.Cidade;
                this._ucEntrega.txtTelefone.EditValue = EntregaAtual.Telefone;
                this._ucEntrega.txtTroco.Value = EntregaAtual.TrocoP;
                this._ucEntrega.txtTaxaEntrega.Value = EntregaAtual.TaxaEntrega;
                this._ucEntrega.cbbFormaPagamento.EditValue = EntregaAtual.CodFormaPagto;
            }
            else if (Geral.CliAtual != null)
            {
                this._ucEntrega.txtContato.EditValue = Geral.CliAtual.Nome;
                this._ucEntrega.txtEndereco.EditValue = Geral.CliAtual.Endereco;
                this._ucEntrega.txtBairro.EditValue = Geral.CliAtual.Bairro;
                this._ucEntrega.cbbCidade.EditValue = Geral.CliAtual.CodCidade;
                // Both phones are joined with a separator even when one is missing, e.g. fixed
                // "1234" and null mobile give "1234 | ".
                this._ucEntrega.txtTelefone.EditValue = string.Join(" | ",
                    new[]
                    {
                        Geral.CliAtual.TelFixo == null ? "" : Geral.CliAtual.TelFixo.Trim(),
                        Geral.CliAtual.TelCelular != null ? Geral.CliAtual.TelCelular.Trim() : ""
                    }) ?? "";
            }

            // A new host form is built on every click, while the same _ucEntrega instance is moved
            // into it each time, keeping its field values between openings.
            var frmUsuario = new XtraForm()
            {
                Name = "frmEntrega",
                Text = "Dados Entrega",
                ControlBox = false,
                Icon = null,
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = FormBorderStyle.None,
                Size = new System.Drawing.Size(756, 275)
            };

            frmUsuario.Controls.Add(this._ucEntrega);

            // The control receives the current net total before it is shown.
            this._ucEntrega.ValorLiquido = txtValorLiquido.EditValue.ToDecimal();

            this._ucEntrega.Visible = true;
            this._ucEntrega.txtContato.Focus();

            // Only an OK result from the modal dialog changes the pre-sale; any other result
            // leaves the previous delivery intact.
            var result = frmUsuario.ShowDialog();
            if (result == DialogResult.OK)
            {
                // A null DadosEntrega also leaves the existing delivery untouched.
                if (_ucEntrega.DadosEntrega != null)
                {
                    EntregaAtual = _ucEntrega.DadosEntrega;
                    PreVendaAtu.Entrega = EntregaAtual;
                    // The offer to finalize is skipped for statuses B, C, D and DI and for
                    // returns.
                    if (!(PreVendaAtu.Status.IN("B", "C", "D", "DI") || _isDevolucao))
                    {
                        if (Mbox.Show("ENTREGA GRAVADA COM SUCESSO." + Environment.NewLine + Environment.NewLine +
                                      "DESEJA FINALIZAR A VENDA AGORA?".ToUpper(), MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
                        {
                            // Reuses the save button handler directly, passing null sender and
                            // arguments.
                            btnGravar_ItemClick(null, null);
                        }
                    }
                }
            }
        }

        private void btnExcluir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A red total box or status DI is treated as return mode, in which deletion is
            // refused.
            if (this.gcTotal.BackColor == System.Drawing.Color.Red || PreVendaAtu.Status.IN("DI"))
            {
                Mbox.Show("A PRÉ-VENDA NÃO PODE SER EXCLUÍDA QUANDO ESTÁ NO MODO DE DEVOLUÇÃO.");
                return;
            }

            // A number of zero or less means the pre-sale was never saved, so only the form is
            // cleared at the end.
            if (PreVendaAtu.Numero > 0)
            {
                if (PreVendaAtu.Status.IN("B", "C", "D"))
                {
                    Mbox.Show("Esta prevenda não pode ser excluída!".ToUpper(), MboxBtn.OK, MboxImg.Alert);
                    return;
                }

                // If the cashier is closing this pre-sale, the form is cleared and nothing is
                // deleted.
                if (Pdv.BuscaRetornoPreVendasAndamento(PreVendaAtu.Numero.ToInt64(), GerenciadorStatico.NumeroLoja))
                {
                    Mbox.Show("A pré-venda não pode ser excluída neste momento." + Environment.NewLine +
                              Environment.NewLine + "Seu fechamento está em andamento no caixa.");
                    Limpar();
                    return;
                }

                // A pre-sale already settled at the cashier is likewise left untouched.
                if (Pdv.BuscaRetornoPreVendasBaixada(PreVendaAtu.Numero.ToInt64(), GerenciadorStatico.NumeroLoja))
                {
                    Mbox.Show("A pré-venda não pode ser excluída." + Environment.NewLine + Environment.NewLine +
                              "A mesma já foi baixada/finalizada no caixa.");
                    Limpar();
                    return;
                }

                //Pegar isso do PDV_FarmaPopAutorizacao e não mais PreVenda...
                if (PreVendaAtu.CodPBM == 1 && Pdv.FarmPopAutorizadaAnteriormente(PreVendaAtu.Numero.ToInt64(), GerenciadorStatico.NumeroLoja))
                {
                    // Deletion is blocked until the cashier reverses the authorization.
                    Mbox.Show("A pré-venda possui um Registro de Farm. Popular autorizada e não impressa não é possível excluir sem estornar a autorização no caixa");
                    Limpar();
                    return;
                }

                Usuario operador;
                // The permission check yields the operator whose login is written to the deletion
                // log.
                if (ConfigPermissao.Validar("PREVENDA", "EXCLUIR", out operador))
                {
                    if (!string.IsNullOrEmpty(PreVendaAtu.Receita))
                    {
                        // If the linked prescriptions cannot be removed, the method stops before
                        // the status is changed.
                        if (!ExcluirReceitasVinculadasAPrevenda(PreVendaAtu.Receita)) return;
                    }

                    var frmInput = new FrmInput();
                    frmInput.SetarMensagem("Justificativa para exclusão");
                    frmInput.ShowDialog();
                    var motivo = frmInput.Retorno;
                    // The status becomes "C" whatever justification is entered, including an empty
                    // one.
                    PreVendaAtu.Status = "C";
                    if (Strutura._desbloqConvTemp)
                    {
                        // Any active temporary unlock for this customer and pre-sale is marked "C"
                        // as well.
                        var desbloqueioTemp = ConveniadoDesbloqueioTemp.DesbloqueioTempCompra(Geral.Loja, PreVendaAtu.CodCliPV, PreVendaAtu.Numero, "A", true);
                        if (desbloqueioTemp != null)
                        {
                            desbloqueioTemp.StatusDesbloq = "C";
                            ConveniadoDesbloqueioTemp.EditarConveniadosDesbloqueioTemp(desbloqueioTemp);
                        }
                    }

                    // Records the deletion with the operator login and the justification text.
                    if (PreVendaAtu.Numero > 0) LogSistema.GravaLog("EXCLVENDA", operador.Login, "FrmPrevenda", motivo, Convert.ToSingle(PreVendaAtu.Numero));
                    // Persists the pre-sale with its new "C" status.
                    Geral.ApiWsPbm.GravaPreVendas(PreVendaAtu);

                    // The key is the store padded to 4 digits plus the number padded to 9, e.g.
                    // store 12 and number 345 give "0012000000345". SQL Server's SUBSTRING from
                    // position 0 with length 14 returns the first 13 characters, matching that
                    // key. The delete is replicated to the stores.
                    new DbHelper()
                        .ExecuteNonQuery(
                            DbHelper.CriarComando(
                                "delete from Historico..ComprasConvenio where substring(AnteDuplicacao, 0, 14) = '" +
                                GerenciadorStatico.NumeroLoja.ToString().PadLeft(4, '0') +
                                PreVendaAtu.Numero.ToString().PadLeft(9, '0') +
                                "';", 120, CommandType.Text), eTipoReplicacao.Lojas, null, true);

                    // Removes the product rows that belong to the same agreement purchases, using
                    // the same 13-character key.
                    new DbHelper()
                        .ExecuteNonQuery(
                            DbHelper.CriarComando(
                                "delete from Historico..ProdComprasConv where substring(AnteDuplicacao, 0, 14) = '" +
                                GerenciadorStatico.NumeroLoja.ToString().PadLeft(4, '0') +
                                PreVendaAtu.Numero.ToString().PadLeft(9, '0') +
                                "';", 120, CommandType.Text), eTipoReplicacao.Lojas, null, true);

                    // Point redemptions tied to this pre-sale are removed only when a redemption
                    // object is loaded on the form.
                    if (_beneficioTrocaPontos != null)
                    {
                        BeneficioTrocaPontos.TrocaPontosRemover(GerenciadorStatico.NumeroLoja, PreVendaAtu.Numero);
                    }

                    if (PreVendaAtu.Devolucao != null && PreVendaAtu.Devolucao.IsDevolucao)
                    {
                        // Deletes the return record first, then looks up the authorization that
                        // links this pre-sale to its return pre-sale.
                        Geral.ApiWsPbm.DeletarDevolucao1(PreVendaAtu.Devolucao);
                        var sDevolucao = Geral.ApiWsPbm.GetPreVendaAutorizacaoDevolucao(PreVendaAtu.Numero, GerenciadorStatico.NumeroLoja);
                        // A missing authorization returns early, so Limpar below is not reached on
                        // this path.
                        if (sDevolucao == null) return;
                        Geral.ApiWsPbm.DeletarDevolucao2(sDevolucao.NumPrevendaDevolucao.ToString(), GerenciadorStatico.NumeroLoja);
                    }
                }
            }
            // Clears the form after every path that reaches this point, including when permission
            // was denied.
            Limpar();
        }

        /// <summary>
        /// Lets other screens, such as the payment-method screen, trigger the same save as the save
        /// button.
        /// </summary>
        public void GravarVendaTelaFormaPagto()
        {
            btnGravar_ItemClick(null, null);
        }
        #endregion
    }
}
