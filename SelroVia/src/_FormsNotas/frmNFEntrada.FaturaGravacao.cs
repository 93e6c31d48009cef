/*
 * Drives the invoice (boleto) and final-save part of the incoming-note form. Choosing a CST in
 * cmbCstIcms decides which ICMS, IPI and substitution fields stay editable, and which are locked
 * and zeroed. Boleto entries are checked, then added to the list bound to gridFatura, with
 * sequential installment numbers; a selected grid row can be deleted after confirmation. Saving
 * reads the lists bound to gridItensNota and gridFatura, builds an NfEntradaCab from the form's
 * text fields and checks the access key. It then requires a permission check and hands header,
 * items and boletos to NfEntradaCab.GravarNota or AlterarNota.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Sngpc;
using Janus.Windows.GridEX;
using ValdaNix;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsNotas
{
	public partial class frmNFEntrada : XtraForm
	{
		private void cmbCst_EditValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The combo's selected row index is used to read the "Cst" column of its data
				// source, so the CST code comes from the bound data, not from the displayed text.
				int linhaReg = cmbCstIcms.ItemIndex;
				var corTransparente = Color.Transparent;

				string cstEscolhido = cmbCstIcms.Properties.GetDataSourceValue("Cst", linhaReg).ToString();
				// These CSTs lock and zero every ICMS, IPI and substitution field, because the
				// item carries no value to fill in there.
				if ((cstEscolhido == "30") || (cstEscolhido == "40") ||
					(cstEscolhido == "41") || (cstEscolhido == "50") || (cstEscolhido == "90"))
				{
					txtAliquotaIcms.BackColor = corTransparente;
					txtAliquotaIcms.Enabled = false;
					txtAliquotaIcms.Text = "0";

					txtBCIcms.BackColor = corTransparente;
					txtBCIcms.Enabled = false;
					txtBCIcms.Text = "0";

					txtValorIcms.BackColor = corTransparente;
					txtValorIcms.Enabled = false;
					txtValorIcms.Text = "0";

					txtAliquotaIPI.BackColor = corTransparente;
					txtAliquotaIPI.Enabled = false;
					txtAliquotaIPI.Text = "0";

					txtValorIPI.BackColor = corTransparente;
					txtValorIPI.Enabled = false;
					txtValorIPI.Text = "0";

					txtBaseIcmsSubst.BackColor = corTransparente;
					txtBaseIcmsSubst.Enabled = false;
					txtBaseIcmsSubst.Text = "0";

					txtValorIcmsSubst.BackColor = corTransparente;
					txtValorIcmsSubst.Enabled = false;
					txtValorIcmsSubst.Text = "0";
				}
				else
				{
					// Any other CST first unlocks all seven fields; the checks below then narrow
					// that per CST, so the order of these blocks matters.
					txtAliquotaIcms.BackColor = Color.White;
					txtAliquotaIcms.Enabled = true;

					txtBCIcms.BackColor = Color.White;
					txtBCIcms.Enabled = true;

					txtValorIcms.BackColor = Color.White;
					txtValorIcms.Enabled = true;

					txtAliquotaIPI.BackColor = Color.White;
					txtAliquotaIPI.Enabled = true;

					txtValorIPI.BackColor = Color.White;
					txtValorIPI.Enabled = true;

					txtBaseIcmsSubst.BackColor = Color.White;
					txtBaseIcmsSubst.Enabled = true;

					txtValorIcmsSubst.BackColor = Color.White;
					txtValorIcmsSubst.Enabled = true;

					// For CST "00" the ICMS base is not typed in: it is copied from the item total
					// and locked.
					if (cstEscolhido == "00")
					{
						txtBCIcms.BackColor = corTransparente;
						txtBCIcms.Enabled = false;
						txtBCIcms.Text = txtTotalItem.Text;
					}

					// Only CSTs 10, 60 and 70 keep the substitution fields open, though they are
					// still reset to 0; for any other code here, such as "20", ICMS stays editable
					// while substitution is locked and zeroed.
					if ((cstEscolhido == "10") || (cstEscolhido == "60") || (cstEscolhido == "70"))
					{
						txtBaseIcmsSubst.BackColor = Color.White;
						txtBaseIcmsSubst.Enabled = true;
						txtBaseIcmsSubst.Text = "0";

						txtValorIcmsSubst.BackColor = Color.White;
						txtValorIcmsSubst.Enabled = true;
						txtValorIcmsSubst.Text = "0";
					}
					else
					{
						txtBaseIcmsSubst.BackColor = corTransparente;
						txtBaseIcmsSubst.Enabled = false;
						txtBaseIcmsSubst.Text = "0";

						txtValorIcmsSubst.BackColor = corTransparente;
						txtValorIcmsSubst.Enabled = false;
						txtValorIcmsSubst.Text = "0";
					}
				}
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina cmbCst_EditValueChanged - Descrição Erro " + ex.Message);
			}
		}

		/// <summary>
		/// Uses an inverted result: it returns true when a check fails and focuses the offending
		/// field, and false only when every check passes; an exception also counts as a failure.
		/// </summary>
		private bool ValidarInclusaoAlteracaoFatura()
		{
			try
			{
				// The barcode must hold only digits and at least one non-zero digit; "" passes All
				// but fails Any, and "0" fails Any, so both are rejected.
				if (!txtFaturaCodBarra.Text.Trim().All(c => c >= '0' && c <= '9') || !txtFaturaCodBarra.Text.Trim().Any(c => c != '0'))
				{
					Mbox.Show(@"Código Barra inválido!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaCodBarra.Focus();
					return true;
				}

				if (txtFaturaValor.Text.ToDecimal() <= 0)
				{
					Mbox.Show(@"Valor Fatura inválido!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaValor.Focus();
					return true;
				}

				if (!txtFaturaVencimento.Text.IsDate())
				{
					Mbox.Show(@"Data Vencimento inválida", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaVencimento.Focus();
					return true;
				}

				// Today is formatted and parsed back to get a midnight date, so a due date equal
				// to today is accepted and only earlier days are refused.
				if (txtFaturaVencimento.Text.ToDateTime() < DateTime.Today.ToString("dd/MM/yyyy").ToDateTime())
				{
					Mbox.Show(@"Data Vencimento não pode ser menor que data Atual!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaVencimento.Focus();
					return true;
				}
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina ValidarInclusaoAlteracaoFatura - Descrição Erro " + ex.Message);
				return true;
			}

			return false;
		}

		private void btnFaturaIncluirItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Only a minimum of 47 characters is enforced; longer input passes this check.
				if (txtFaturaCodBarra.Text.Length < 47)
				{
					Mbox.Show(@"Tamanho do Campo Código Barra tem que ser com 47 caracteres!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaCodBarra.Focus();
					return;
				}

				// The digit that DigitoModule10 computes from the first nine characters must equal
				// the tenth character (index 9), or the boleto line is refused.
				var digitoBarra = txtFaturaCodBarra.Text.Left(9).DigitoModule10();
				short codVerificadorBoleto = txtFaturaCodBarra.Text.Substring(9, 1).ToInt16();

				if (digitoBarra != codVerificadorBoleto)
				{
					Mbox.Show(@"Código de Barra Boleto inválido!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaCodBarra.Focus();
					return;
				}

				if (txtFaturaValor.Text.ToDecimal() <= 0)
				{
					Mbox.Show(@"Valor Fatura inválido!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaValor.Focus();
					return;
				}

				if (!txtFaturaVencimento.Text.IsDate())
				{
					Mbox.Show(@"Data Vencimento inválida", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaVencimento.Focus();
					return;
				}

				if (txtFaturaVencimento.Text.ToDateTime() < DateTime.Today.ToString("dd/MM/yyyy").ToDateTime())
				{
					Mbox.Show(@"Data Vencimento não pode ser menor que data Atual!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaVencimento.Focus();
					return;
				}

				// Boletos can only be added once a note's items are loaded in gridItensNota.
				if (gridItensNota.RecordCount == 0)
				{
					Mbox.Show(@"Não existe Nota Fiscal Carregada para dar Entrada!!!", MboxBtn.Ok, MboxImg.Atencao);
					txtChaveNFe.Focus();
					return;
				}

				var listaBoletos = (List<NfEntradaBoletoItens>)gridFatura.DataSource;

				// Duplicates are found by exact text match of CodBarra against the boletos already
				// in the grid.
				if (listaBoletos.Where(l => l.CodBarra == txtFaturaCodBarra.Text).ToList().Count > 0)
				{
					Mbox.Show(@"Já existe um Boleto lançado com esse Código Barra!!!", MboxBtn.Ok, MboxImg.Informacao);
					txtFaturaCodBarra.Focus();
					return;
				}

				var newFatura = new NfEntradaBoletoItens
				{
					NumLanc = txtNumLanc.Text.ToInt64(),
					Status = "F",
					ChaveNfe = txtChaveNFe.Text,
					CodEmpresa = txtEmpresaNome.Text.Trim().Split(new char[] { '-' }).ToList()[0].ToInt32(),
					CodPessoa = txtFornCodigo.Text.ToInt32(),
					Valor = txtFaturaValor.Text.ToFloat(),
					Vencimento = txtFaturaVencimento.Text.ToDateTime(),
					DataEmissao = txtDataEmissao.Text.ToDateTime(),
					CodBarra = txtFaturaCodBarra.Text,
					DataLancamento = DateTime.Now
				};

				var listaFatura = new List<NfEntradaBoletoItens>();

				if (gridFatura.RecordCount > 0)
				{
					listaFatura = ((List<NfEntradaBoletoItens>)gridFatura.DataSource);
					// The next installment number is the current maximum plus one, so gaps left by
					// deletions are not refilled: with parcels 1 and 3 left, the new one gets 4.
					newFatura.NumParcela = listaFatura.Max(l => l.NumParcela) + 1;
					listaFatura.Add(newFatura);
					// A copy of the list is assigned, so the grid gets a new DataSource reference
					// after the add.
					gridFatura.DataSource = listaFatura.ToList();
				}
				else
				{
					newFatura.NumParcela = 1;
					listaFatura = new List<NfEntradaBoletoItens>();
					listaFatura.Add(newFatura);
					gridFatura.DataSource = listaFatura;
				}

				// The entry fields are reset for the next boleto; the "0" left in the barcode
				// field would fail the 47-character check until it is replaced.
				txtFaturaCodBarra.Text = @"0";
				txtFaturaVencimento.Text = string.Empty;
				txtFaturaValor.Text = @"0";
				txtFaturaCodBarra.Focus();
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina btnFaturaIncluirItem_Click - Descrição Erro " + ex.Message);
			}
		}

		private void btnFaturaExcluirItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (gridFatura.RecordCount > 0)
				{
					if (Mbox.Show("Confirma Excluir o Lançamento Boleto Selecionado ???", MboxBtn.YesNo,
							MboxImg.Pergunta) == DialogResult.Yes)
					{
						var gridRow = gridFatura.CurrentRow;
						// Removes only the row that is current in the grid, after the yes/no
						// prompt.
						gridRow.Delete();
					}
				}
				else
				{
					Mbox.Show("Não há dados para Excluir!!!", MboxBtn.Ok, MboxImg.Informacao);
				}
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina btnFaturaExcluirItem_Click - Descrição Erro " + ex.Message);
			}
		}

		private void btnGravarNota_Click(object sender, EventArgs e)
		{
			try
			{
				// Operation 1 means a new note; any other value is treated as altering the
				// existing entry in txtNumLanc.
				GravarAlterarNotaFiscal(1);
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina btnGravarNota_Click - Descrição Erro " + ex.Message);
			}
		}

		public void GravarAlterarNotaFiscal(int tipoOperacao)
		{
			try
			{
				// The filter is cleared before the bound lists are read, so the grid is not left
				// showing a partial view of the items being saved.
				gridItensNota.RootTable.RemoveFilter();

				var listaBoletos = (List<NfEntradaBoletoItens>)gridFatura.DataSource;
				var listaProdutos = (List<NfEntradaItens>)gridItensNota.DataSource;

				string msgPerguntaGravacao;

				if (tipoOperacao == 1)
				{
					msgPerguntaGravacao = "Confirma Gravação da Nota " + txtNumNF.Text + " ???";
				}
				else
				{
					msgPerguntaGravacao = "Confirma Alterar o Lançamento  " + txtNumLanc.Text + " ???";
				}
				

				// ValidarGravacaoNF follows the same inverted convention, so saving goes on only
				// when it returns false.
				if (!ValidarGravacaoNF())
				{
					if (Mbox.Show(msgPerguntaGravacao, MboxBtn.YesNo, MboxImg.Pergunta) == DialogResult.Yes)
					{
						string chaveNfe = txtChaveNFe.Text;

						// A key is kept only if it has 44 characters and equals ChaveNfe()
						// recomputed from its first 43. Any other key is stored empty, and the
						// save still goes on.
						if (chaveNfe.Length == 44)
						{
							string strChaveNfeVerificaDigito = chaveNfe.Left(43).ChaveNfe();
							if (chaveNfe != strChaveNfeVerificaDigito)
							{
								chaveNfe = string.Empty;
							}
						}
						else
						{
							chaveNfe = string.Empty;
						}

						// NumLanc 0 marks a new header, while an alteration reuses the entry
						// number on screen. Values with no field on this form, such as freight,
						// discount, PIS and COFINS, are fixed at zero.
						var nf = new NfEntradaCab
						{
							NumLanc = tipoOperacao == 1 ? 0 : txtNumLanc.Text.ToInt64(),
							CodEmpresa = cmbEmpresaCodigo.Text.ToInt32(),
							ChaveNFE = chaveNfe,
							NumNF = txtNumNF.Text,
							CodPessoa = txtFornCodigo.Text.ToInt32(),
							DataLanc = txtDataLanc.Text.ToDateTime(),
							DataHoraAceiteNF = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"),
							UsuarioLanc = "Usuario Sistema",
							EstacaoLanc = SystemInformation.ComputerName,
							Status = "F",
							BoletoNF = gridFatura.RecordCount > 0,
							ConfConferente = string.Empty,
							ConfData = Convert.ToDateTime(DateTime.Now.ToString("dd/MM/yyyy")),
							ConfHora = DateTime.Now.ToString("HH:mm:ss"),
							ConfStatus = "F",
							DataEmissao = txtDataEmissao.Text.ToDateTime(),
							InfAdicionais = string.Empty,
							SerieNF = txtSerieNF.Text,
							TotalNF = txtTotalNF.Text.ToFloat(),
							ValorBCIcms = txtTotalBCIcms.Text.ToFloat(),
							ValorBCSubstTrib = txtTotalBaseIcmsSubst.Text.ToFloat(),
							ValorCofins = 0f,
							ValorDesconto = 0f,
							ValorFrete = 0f,
							ValorIcms = txtTotalIcms.Text.ToFloat(),
							ValorIcmsSubstTrib = txtTotalIcmsSubst.Text.ToFloat(),
							ValorIpi = txtTotalIPI.Text.ToFloat(),
							ValorOutro = 0f,
							ValorPis = 0f,
							ValorProd = txtTotalProdutos.Text.ToFloat(),
							ValorSeguro = 0f
						};

						Usuario usuarioLiberacao;
						// Without permission the method returns silently, after the user has
						// already confirmed; with it, the releasing user's login is logged with
						// the note number.
						if (SelroVia._ClassesUtil.ConfigPermissao.Validar("NFENTRADA", "GRAVARNOTA", out usuarioLiberacao))
							LogSistema.GravaLog("GRAVARNOTA", usuarioLiberacao.Login, "FrmEntrada", "", Convert.ToSingle(txtNumNF.Text));
						else return;

						if (tipoOperacao == 1)
						{
							NfEntradaCab.GravarNota(nf, listaProdutos, listaBoletos);
							Mbox.Show("Nota Fiscal Gravada com Sucesso!!!", MboxBtn.Ok, MboxImg.Sucesso);
						}
						else
						{
							// The alter button is disabled before AlterarNota is called, so it
							// stays disabled even if that call throws.
							btnAlterarNota.Enabled = false;
							NfEntradaCab.AlterarNota(nf, listaProdutos, listaBoletos);
							Mbox.Show("Nota Fiscal Alterada com Sucesso!!!", MboxBtn.Ok, MboxImg.Sucesso);
						}

						// Fields are locked and the status is shown as closed only after the
						// persistence call returns; if it throws, the catch reports it and the
						// form stays editable.
						BloquearDesbloquearCampos(Color.Transparent, false);
						txtStatusNF.Text = "Fechada";
					}
				}
			}
			catch (Exception ex)
			{
				Mbox.Show("Rotina GravarAlterarNotaFiscal - Descrição Erro " + ex.Message);
			}
		}
	}
}
