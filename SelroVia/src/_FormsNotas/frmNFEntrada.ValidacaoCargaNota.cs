/*
 * Validates an inbound invoice before it is saved and loads a stored invoice back into the same
 * form. ValidarGravacaoNF reads the header text boxes and the item list bound to the item grid. It
 * runs its checks in a fixed order, and at the first failure it shows a message, switches to the
 * relevant tab, focuses the field and returns true. CarregarDadosNotaFiscal works the other way:
 * it writes header values into those same boxes, binds the item and installment lists to their
 * grids and locks saving. The total boxes it fills are the ones the validator later compares
 * against sums over the items.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using SelroVia._ClassesUtil;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;

namespace SelroVia._FormsNotas {
	public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Returns true when the invoice must not be saved and false only after every check passes;
		/// callers must treat true as "stop".
		/// </summary>
		private bool ValidarGravacaoNF() {
			List<NfEntradaItens> lstItensNota;

			try {
				// Clears any grid filter first, so the item count check below does not run against
				// a filtered view.
				gridItensNota.RootTable.RemoveFilter();

				// The cast expects the grid to hold a List<NfEntradaItens>, as the loader binds
				// it; any other type throws, and the catch then returns true.
				lstItensNota = (List<NfEntradaItens>)gridItensNota.DataSource;

				// The bonification CFOPs are rejected further down on items that carry a
				// substitution tax base.
				List<string> lstCfopBonificacao = new List<string>();
				lstCfopBonificacao.Add("1910");
				lstCfopBonificacao.Add("2910");

				// Each date is checked as parseable before any comparison, so ToDateTime is only
				// called on text that passed IsDate.
				if (!txtDataEmissao.Text.IsDate()) {
					Mbox.Show("Data Emissão Nota Fiscal inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtDataEmissao.Focus();
					return true;
				}
				// Comparing with DateTime.Now, which includes the time of day, lets today's date
				// pass.
				if (txtDataEmissao.Text.ToDateTime() > DateTime.Now) {
					Mbox.Show("Data Emissão Nota Fiscal não pode ser maior que a Data Atual!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtDataEmissao.Focus();
					return true;
				}
				if (!txtDataLanc.Text.IsDate()) {
					Mbox.Show("Data Entrada Nota Fiscal inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtDataLanc.Focus();
					return true;
				}
				// For example, an emission date of 10/03 with an entry date of 09/03 fails here.
				if (txtDataLanc.Text.ToDateTime() < txtDataEmissao.Text.ToDateTime()) {
					Mbox.Show("Data Entrada não pode ser menor que Data Nota!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtDataLanc.Focus();
					return true;
				}
				if (txtDataLanc.Text.ToDateTime() > DateTime.Now) {
					Mbox.Show("Data Lançamento não pode ser no Futuro!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtDataLanc.Focus();
					return true;
				}
				// Any number not greater than zero is rejected, including zero.
				if (!(txtNumNF.Text.ToInt64() > 0)) {
					Mbox.Show("Número Nota Fiscal inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtNumNF.Focus();
					return true;
				}
				// Only an empty series is rejected; a series made of spaces passes.
				if (txtSerieNF.Text == "") {
					Mbox.Show("Série Nota Fiscal inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtSerieNF.Focus();
					return true;
				}
				if (!(cmbEmpresaCodigo.Text.ToInt32() > 0)) {
					Mbox.Show("Código Empresa inválido!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					cmbEmpresaCodigo.Focus();
					return true;
				}
				if (!(txtFornCodigo.Text.ToInt32() > 0)) {
					Mbox.Show("Código Fornecedor inválido", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 0;
					txtFornCodigo.Focus();
					return true;
				}
				// Header checks above send the user to tab 0; item checks from here on send them
				// to tab 1.
				if (gridItensNota.RecordCount == 0) {
					Mbox.Show("Não há Itens Lançado para esta Nota Fiscal", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					txtCodProduto.Focus();
					return true;
				}
				// A CFOP of "0" marks an item with no CFOP; the message reports the SeqItem of the
				// first such item in list order.
				if (lstItensNota.Where(l => l.CFOP == "0").Count() > 0) {
					Mbox.Show("Item nº " + lstItensNota.Where(l => l.CFOP == "0").First().SeqItem + " da Nota Fiscal está sem CFOP!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					txtCFOPItem.Focus();
					return true;
				}
				// For example, an item with CFOP 2910 and ValorBCSubstTrib of 12.50 fails here,
				// because substitution tax needs 1403 or 2403.
				if (lstItensNota.Where(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0).Count() > 0) {
					Mbox.Show("Item nº " + lstItensNota.Where(l => lstCfopBonificacao.Contains(l.CFOP) && l.ValorBCSubstTrib > 0).First().SeqItem + " da Nota Fiscal está com CFOP inválido!!! CFOP para Substituição Tributária tem que ser 1403 ou 2403.", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					txtCFOPItem.Focus();
					return true;
				}
				// Zero and negative quantities are both rejected.
				if (lstItensNota.Where(l => l.Quantidade <= 0).Count() > 0) {
					Mbox.Show("Item nº " + lstItensNota.Where(l => l.Quantidade <= 0).First().SeqItem + " da Nota Fiscal está com quantidade inválida!!!", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					txtQuantidadeProduto.Focus();
					return true;
				}
				//--------------------------- VALIDAÇÃO TOTAIS DAS NOTAS ---------------
				if (Convert.ToDouble(lstItensNota.Sum(l => l.TotalItem)).RoundDouble(2) != txtTotalProdutos.Text.ToDouble()) {
					Mbox.Show("Total Itens NF " + lstItensNota.Sum(l => l.TotalItem).ToString("n2") + Environment.NewLine + " esta diferente Total Produtos NF " + txtTotalProdutos.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}
				if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCIcms)).RoundDouble(2) != txtTotalBCIcms.Text.ToDouble()) {
					Mbox.Show("Total Base Calculo Icms Itens NF " + lstItensNota.Sum(l => l.ValorBCIcms).ToString("n2") + Environment.NewLine + " esta diferente Total B.Icms NF " + txtTotalBCIcms.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}
				if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcms)).RoundDouble(2) != txtTotalIcms.Text.ToDouble()) {
					Mbox.Show("Total Icms Itens NF " + lstItensNota.Sum(l => l.ValorIcms).ToString("n2") + Environment.NewLine + " esta diferente Total Icms NF " + txtTotalIcms.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}
				if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorBCSubstTrib)).RoundDouble(2) != txtTotalBaseIcmsSubst.Text.ToDouble()) {
					Mbox.Show("Total B.Icms Subst Itens NF " + lstItensNota.Sum(l => l.ValorBCSubstTrib).ToString("n2") + Environment.NewLine + " esta diferente Total B.Icms Subst NF " + txtTotalBaseIcmsSubst.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}
				if (Convert.ToDouble(lstItensNota.Sum(l => l.ValorIcmsSubstTrib)).RoundDouble(2) != txtTotalIcmsSubst.Text.ToDouble()) {
					Mbox.Show("Total Icms Subst Itens NF " + lstItensNota.Sum(l => l.ValorIcmsSubstTrib).ToString("n2") + Environment.NewLine + " esta diferente Total Icms Subst NF " + txtTotalIcmsSubst.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}
				if (Convert.ToDouble(lstItensNota.Sum(l => l.IpiValor)).RoundDouble(2) != txtTotalIPI.Text.ToDouble()) {
					Mbox.Show("Total IPI Itens NF " + lstItensNota.Sum(l => l.IpiValor).ToString("n2") + Environment.NewLine + " esta diferente Total IPI NF " + txtTotalIPI.Text, MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
					tabControlNF.SelectedTabIndex = 1;
					gridItensNota.Focus();
					return true;
				}

				// Reached only when every check passed, so saving may proceed.
				return false;
			}
			catch (Exception ex) {
				// Any exception also returns true, so an unexpected error blocks saving rather
				// than letting it through.
				Mbox.Show("Rotina ValidarGravacaoNF - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
				return true;
			}
		}

		/// <summary>
		/// Fills the form from a stored invoice and leaves it in a closed, read-only state.
		/// </summary>
		private void CarregarDadosNotaFiscal(NfEntradaCab notaCab, List<NfEntradaItens> lstItensNota, List<NfEntradaBoletoItens> lstDuplicataFatura) {
			try {
				txtStatusNF.Text = "Fechada";

				txtChaveNFe.Text = notaCab.ChaveNFE;
				// Dates are written as dd/MM/yyyy, the text that the validator later parses with
				// IsDate and ToDateTime.
				txtDataEmissao.Text = notaCab.DataEmissao.ToString("dd/MM/yyyy");
				txtDataLanc.Text = notaCab.DataLanc.ToString("dd/MM/yyyy");
				txtNumNF.Text = notaCab.NumNF;
				txtSerieNF.Text = notaCab.SerieNF;
				txtObservacoes.Text = notaCab.InfAdicionais;

				txtNumLanc.Text = notaCab.NumLanc.ToString();
				cmbEmpresaCodigo.Text = notaCab.CodEmpresa.ToString();
				txtFornCodigo.Text = notaCab.CodPessoa.ToString();
				txtTotalBCIcms.Text = notaCab.ValorBCIcms.ToString("0.00");
				txtTotalIcms.Text = notaCab.ValorIcms.ToString("0.00");
				txtTotalProdutos.Text = notaCab.ValorProd.ToString("0.00");

				// Seguro, outro and frete are shown as one additions total; for example 5 + 2 + 10
				// gives 17.00.
				float Acrescimos = notaCab.ValorSeguro + notaCab.ValorOutro + notaCab.ValorFrete;
				txtTotalAcrescimo.Text = Acrescimos.ToString("0.00");

				txtTotalDesconto.Text = notaCab.ValorDesconto.ToString("0.00");
				txtTotalBaseIcmsSubst.Text = notaCab.ValorBCSubstTrib.ToString("0.00");
				txtTotalIcmsSubst.Text = notaCab.ValorIcmsSubstTrib.ToString("0.00");
				txtTotalIPI.Text = notaCab.ValorIpi.ToString("0.00");
				txtTotalNF.Text = notaCab.TotalNF.ToString("0.00");

				// ToList binds a new list, so adding or removing grid rows does not change the
				// caller's list, and the grid holds the List type that the validator casts back.
				gridItensNota.DataSource = lstItensNota.ToList();
				CarregarDadosFornecedor(Pessoa.Buscar(notaCab.CodPessoa));

				// The invoice is already stored, so saving is disabled.
				btnGravarNota.Enabled = false;

				// Editing is allowed only when the key has fewer than 30 characters; an empty key
				// enables it, while a full 44-character NF-e key disables it.
				btnAlterarNota.Enabled = notaCab.ChaveNFE.Length < 30;

				gridFatura.DataSource = lstDuplicataFatura.ToList();
			}
			catch (Exception ex) {
				// Errors are only shown, so the form can be left partly filled if a step fails
				// midway.
				Mbox.Show("Rotina CarregarDadosNotaFiscal - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
			}
		}

	}
}
