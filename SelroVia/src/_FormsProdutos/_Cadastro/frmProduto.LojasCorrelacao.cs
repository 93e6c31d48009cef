/*
 * Manages the product form's per-store rows and its supplier barcode correlations. Including
 * builds one ProdutoBase per company returned by EmpresaNf.Buscar. Each one is filled from the
 * form, stamped with that company's code and price zone, and the resulting list becomes the data
 * source of produtoBaseBindingSource. Editing writes the tax and price fields back into the rows
 * of the selected price zone. Selecting a row fires CurrentChanged, which refills the form through
 * PreecherDadosTextBoxsLojas, so produtoBaseBindingSource is the state the handlers share.
 * Correlations pass a chain of checks before being appended to the list behind gridProdCorrelacao.
 */
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Config;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds one row per company, each from the same form values but with its own company code
        /// and price zone. It replaces any rows already in the grid instead of appending to them.
        /// </summary>
        private void btnIncluirItenLoja_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops before anything is built when the store fields fail validation, so the
                // grid and the form fields keep their values.
                if (!ValidarCadLoja()) return;

                // Runs only while the promotions grid is shown, before the form is read, so the
                // promotion values it sets are the ones copied into every row.
                if (dgPromocoes.Visible)
                    SetarMaiorPromo();

                var lstProduto = new List<ProdutoBase>();

                var empresas = EmpresaNf.Buscar();
                
                // ProdutoLojaDadosForm is called once per company, so each company gets its own
                // ProdutoLoja objects. The code stamps below would otherwise all end up on one
                // shared object.
                empresas.ForEach(l =>
                {
                    // se for incluir todas as lojas, status alterado para ativo
                    var status = (sender as SimpleButton).Name == "btnIncluirItenLoja" ? "A" : (cmbStatusLoja.ItemIndex == 0 ? "A" : "C");
                    var produtoLoja = ProdutoLojaDadosForm(status);

                    // The same company code goes to all five sub-objects, and the company's zone
                    // becomes the price zone. btnEditarItenLoja_Click later matches rows on this
                    // zone.
                    produtoLoja.BProdLoja.CodEmpresa = l.CodEmpresa;
                    produtoLoja.BProdTributacao.CodEmpresa = l.CodEmpresa;
                    produtoLoja.BProdPreco.CodEmpresa = l.CodEmpresa;
                    produtoLoja.BProdEstoque.CodEmpresa = l.CodEmpresa;
                    produtoLoja.BProdRevisoes.CodEmpresa = l.CodEmpresa;
                    produtoLoja.BProdPreco.CodZonaPreco = l.CodZona;

                    // A new Produto is built for each company from the general product fields, so
                    // every row carries the same product data.
                    produtoLoja.BProduto = new Produto
                    {
                        CodProduto = txtCodProduto.EditValue.ToInt32(),
                        CodBarra = txtCodBarra.EditValue?.ToString(),
                        PisCofins = cmbPisCofins.Text.Left(1),
                        CodTipoProduto = ((ProdTipo)cmbTipoProduto.GetSelectedDataRow()).CodTipoProduto,
                        CodNCM = cmbCodNCM.Text,
                        CodCEST = cmbCodCEST.Text,
                        DescricaoProduto = txtDescricaoProduto.Text,
                        CodGrupo = ((ProdGrupo)cmbGrupoProd.GetSelectedDataRow()).CodGrupo,
                        CodFabricante = ((ProdFabricante)cmbFabricante.GetSelectedDataRow()).CodFabricante,
                        CodLinha = ((ProdLinha)cmbLinhaProd.GetSelectedDataRow()).CodLinha,
                        CodPrincipioAtivo = ((ProdPrincipioAtivo)cmbPrincipioAtivo.GetSelectedDataRow()).CodPrincipioAtivo,
                        MedControlado = cmbMedControlado.Text.Left(1),
                        MedAntibiotico = "N",
                        MedFP = cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex == 0 ? "S" : "N",
                        MedPBM = cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0 ? "S" : "N",
                        NumRegistroMS = txtNumRegMS.EditValue?.ToString() ?? "",
                        EmbCompraTipo = cmbEmbCompTipo.Text,
                        EmbCompraQtd = txtEmbCompraQtd.Text.ToInt32() <= 0 ? 1 : txtEmbCompraQtd.Text.ToInt32(),
                        EmbVendaTipo = cmbEmbVendaTipo.Text,
                        EmbVendaQtd = txtEmbVendaQtd.Text.ToInt32() <= 0 ? 1 : txtEmbVendaQtd.Text.ToInt32(),
                        Status = cmbStatusProd.ItemIndex == 0 ? "A" : "C",
                        DataCadastro = !txtDataCadastro.Text.IsDate() ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataCadastro.Text.ToDateTime(),
                        Texto = txtTexto.Text,
                        ConsiderarIpi = checkConsideraIpi.Checked ? 1 : 0,
                        ConsiderarFrete = checkConsideraFrete.Checked ? 1 : 0,
                        CodGrupoPreco = ((ProdGrupoPreco)cmbGrupoPreco.GetSelectedDataRow()).CodGrupoPreco,
                        ListNegPos = cmbListaPosNeg.Text.Substring(0, 1),
                        Fracionado = checkFracionado.Checked ? 1 : 0
                    };

                    lstProduto.Add(produtoLoja);
                });

                // Assigning the new list swaps out whatever rows were bound before.
                produtoBaseBindingSource.DataSource = lstProduto;
                dgvProdutoLoja.BestFitColumns(true);

                // Once the rows are built, the price, tax, stock and promotion fields go back to
                // defaults. The recount date is set to tomorrow and the section to 1.
                txtPrecoFabrica.Value = 0.00m;
                txtPrecoCusto.Value = 0.00m;
                txtPrecoMaximo.Value = 0.00m;
                txtPrecoVenda.Value = 0.00m;
                txtPrecoVenda2.Value = 0.00m;
                txtPrecoVenda3.Value = 0.00m;
                txtPrecoVenda4.Value = 0.00m;
                txtPrecoPromocao.EditValue = "0";
                txtEstoque.EditValue = "0";
                txtDemanda.EditValue = "0";
                txtDataRecontagem.EditValue = DateTime.Now.AddDays(1);
                txtCodSecao.EditValue = 1;
                txtAliquotaIcms.Value = 0.00m;
                txtPercentualReducaoBIcms.Value = 0.00m;
                txtAliquotaIpi.Value = 0.00m;
                txtMulPromocao.EditValue = "0";
                txtDataValPromo.EditValue =string.Empty;
            }
            catch (Exception erro)
            {
                Mbox.Show("Rotina btnCadLojaIncluir_Click - Descrição Erro " + erro.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Writes the current store, tax and price fields into the rows whose price zone matches
        /// the zone chosen in cbbZonaPreco. Revision dates are written into every row.
        /// </summary>
        private void btnEditarItenLoja_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows in the store grid there is nothing to edit, so the handler returns
                // silently.
                if (!(dgvProdutoLoja.RowCount > 0)) return;

                var zonaSelecionada = ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow());
                if (zonaSelecionada == null)
                {
                    Mbox.Show("EMPRESA SEM ZONA SELECIONADA." + Environment.NewLine + Environment.NewLine +
                        "SERÁ NECESSÁRIO CADASTRAR UMA ZONA DE PREÇO E VINCULAR A EMPRESA.", MboxImg.Informacao, MboxTamanho.Pequena,
                         MboxRedimensionar.Nao);
                    return;
                }

                // A zone code of zero or less is rejected only when the zone list holds more than
                // two entries. For example, a zone with code 0 in a two-entry list passes, and
                // then only rows whose price zone is 0 are changed.
                if (zonaSelecionada.CodZona <= 0 && ((List<ZonaPreco>)cbbZonaPreco.Properties.DataSource).Count > 2)
                {
                    Mbox.Show("SELECIONE UMA ZONA DE PREÇO", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

                // Set before the loop reads it back at the revision step, so the recount and
                // revision dates become tomorrow unless the calls in between change this field.
                txtDataRecontagem.EditValue = DateTime.Now.AddDays(1);

                if (dgPromocoes.Visible)
                {
                    SetarMaiorPromo();
                }

                if (produtoBaseBindingSource.Count > 0)
                {
                    if (!ValidarCadLoja()) return;

                    var lstProduto = (List<ProdutoBase>)produtoBaseBindingSource.DataSource;

                    for (int i = 0; i < lstProduto.Count; i++)
                    {
                        var l = lstProduto[i];
                        // Only rows of the selected zone get store, tax and price values. Rows of
                        // other zones keep their own prices.
                        if (l.BProdPreco.CodZonaPreco == ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona)
                        {

                            l.BProdLoja.CodSecao = txtCodSecao.EditValue?.ToString();
                            l.BProdLoja.Status = cmbStatusLoja.ItemIndex == 0 ? "A" : "C";
                            l.BProdLoja.DemandaFixa = chkDemFix.Checked;

                            // Missing tax or price objects are created first so the assignments
                            // below have a target.
                            if (l.BProdTributacao == null) l.BProdTributacao = new ProdTributacao();

                            l.BProdTributacao.AliquotaIcms = txtAliquotaIcms.Value.ToFloat();
                            l.BProdTributacao.CstIcms = ((ProdCstIcms)cmbCstIcms.EditValue)?.Cst;
                            l.BProdTributacao.AliquotaIPI = txtAliquotaIpi.Value.ToFloat();
                            // The IPI CST follows the IPI rate: any rate above 0.00 gives "50",
                            // and zero gives "52".
                            l.BProdTributacao.CstIPI = txtAliquotaIpi.Value > 0.00m ? "50" : "52";
                            // "SUBST.TRIB" is stored as "F"; any other tax option is stored as its
                            // first letter.
                            l.BProdTributacao.Tributacao = cmbTributacao.Text == "SUBST.TRIB" ? "F" : cmbTributacao.Text.Left(1);
                            l.BProdTributacao.PercRedBaseIcms = txtPercentualReducaoBIcms.Value.ToFloat();
                            l.BProdTributacao.CstPis = cmbCstPis.Text;

                            if (l.BProdPreco == null) l.BProdPreco = new ProdPreco();
                            l.BProdPreco.PrecoFabrica = txtPrecoFabrica.Value.ToFloat();
                            l.BProdPreco.PrecoCusto = txtPrecoCusto.Value.ToFloat();
                            l.BProdPreco.PrecoMaximo = txtPrecoMaximo.Value.ToFloat();
                            l.BProdPreco.PrecoVenda = txtPrecoVenda.Value.ToFloat();
                            l.BProdPreco.PrecoVenda2 = txtPrecoVenda2.Value.ToFloat();
                            l.BProdPreco.PrecoVenda3 = txtPrecoVenda3.Value.ToFloat();
                            l.BProdPreco.PrecoVenda4 = txtPrecoVenda4.Value.ToFloat();
                            l.BProdPreco.PrecoPromocao = txtPrecoPromocao.EditValue.ToFloat();
                            l.BProdPreco.PPromMultiplo = txtMulPromocao.EditValue.ToInt32();
                            // The commission percentage is always reset to 0 on edit.
                            l.BProdPreco.PerCom = 0;
                            // An empty promotion-validity field is stored as null instead of being
                            // converted to a date.
                            l.BProdPreco.DataValPromocao = string.IsNullOrEmpty(txtDataValPromo.Text) ? (DateTime?)null :
                                txtDataValPromo.Text.ToDateTime();
                        }

                        // This sits outside the zone check, so both revision dates are written
                        // into every row, whatever its zone.
                        if (l.BProdRevisoes == null) l.BProdRevisoes = new ProdRevisoes();
                        l.BProdRevisoes.DataRecontagem = txtDataRecontagem.Text.ToDateTime();
                        l.BProdRevisoes.DataRevisao = txtDataRecontagem.Text.ToDateTime();
                        lstProduto[i] = l;
                    }

                    // The list is the same instance already bound. Clearing the data source first
                    // forces the grid to rebind and show the edited values, since reassigning the
                    // same reference alone would be skipped.
                    produtoBaseBindingSource.DataSource = null;
                    produtoBaseBindingSource.DataSource = lstProduto;
                    dgvProdutoLoja.BestFitColumns(true);
                }
                else
                {
                    // Reached when the binding source has no items even though the grid reported
                    // rows.
                    Mbox.Show("Não há dados para alterar.".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

            }
            catch (Exception erro)
            {
                Mbox.Show("Rotina btnEditarItenLoja_Click - Descrição Erro " + erro.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Clears every store row by binding an empty list, not just the selected row.
        /// </summary>
        private void btnRemoverItenLoja_Click(object sender, EventArgs e)
        {
            try
            {
                produtoBaseBindingSource.DataSource = new List<ProdutoBase>();
            }
            catch (Exception erro)
            {
                Mbox.Show("Rotina btnCadLojaExcluir_Click - Descrição Erro " + erro.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Adds a supplier barcode correlation for the current product after a series of checks.
        /// The first check that fails shows its message, focuses the matching field and adds
        /// nothing.
        /// </summary>
        private void btnAddCorrelacao_Click(object sender, EventArgs e)
        {
            try
            {
                var correlacoes = gridProdCorrelacao.DataSource as List<ProdCorrelCodBarra>;

                // The supplier comes from the selected row of the people lookup. Its code and name
                // are copied into the new correlation.
                var pes = cmbPessoaCorrel.GetSelectedDataRow() as Pessoa;

                // Built before the checks because the database check and the duplicate check below
                // both compare against it.
                var novaCorrelacao = new ProdCorrelCodBarra
                {
                    CodPessoa = pes.CodPessoa,
                    CodProduto = txtCodProduto.EditValue.ToInt32(),
                    CodBarra = txtCodBarraCorrel.Text,
                    DescricaoProduto = txtDescricaoProduto.Text,
                    QtdEmbCompra = txtEmbalagemCompra.Text.ToInt32(),
                    CodProdForn = txtCodProdFornCorrel.Text,
                    NomeFornecedor = pes.Nome
                };

                // The checks run in this order: product code is "0", product not in the database,
                // barcode not numeric, barcode shorter than 8 characters (for example "1234567"),
                // empty supplier product code, correlation already saved, packaging zero or less,
                // and duplicate in the grid.
                if (txtCodProduto.EditValue?.ToString() == "0")
                {
                    Mbox.Show("Código produto inválido!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodProduto.Focus();
                }
                else if (!Produto.Exists(txtCodProduto.EditValue.ToInt64()))
                {
                    Mbox.Show("Código produto inválido!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodProduto.Focus();
                }
                else if (!txtCodBarraCorrel.EditValue.IsNumeric())
                {
                    Mbox.Show("Código de Barra só pode conter valores númericos!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodBarraCorrel.Focus();
                }
                else if (txtCodBarraCorrel.EditValue?.ToString().Length < 8)
                {
                    Mbox.Show("Código de Barra não pode ser menor que 8!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodBarraCorrel.Focus();
                }
                else if (string.IsNullOrEmpty(txtCodProdFornCorrel.EditValue?.ToString()))
                {
                    Mbox.Show("Código Produto Fornecedor inválido!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodProdFornCorrel.Focus();
                }
                else if (ProdCorrelCodBarra.ExistCorrelacao(novaCorrelacao))
                {
                    Mbox.Show("Já existe um Produto Correlacionado com esse Código Produto e Código de Barra!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodBarraCorrel.Focus();
                }
                else if (txtEmbalagemCompra.EditValue.ToInt32() <= 0)
                {
                    Mbox.Show("Embalagem de Compra inválida!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtEmbalagemCompra.Focus();
                }
                else if (correlacoes.Where(l => l.CodProduto == novaCorrelacao.CodProduto && l.CodBarra == novaCorrelacao.CodBarra && l.CodPessoa == novaCorrelacao.CodPessoa).ToList().Count > 0)
                {
                    Mbox.Show("Já existe um Produto Correlacionado com esse Código Produto e Código de Barra!!! ".ToUpper(), MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtCodBarraCorrel.Focus();
                }
                else
                {
                    correlacoes.Add(novaCorrelacao);

                    // A copy of the list is bound so the grid sees a new data source and shows the
                    // added row. Later clicks then read and extend that copy.
                    gridProdCorrelacao.DataSource = correlacoes.ToList();
                    gridProdCorrelacao.UpdateData();
                    gridProdCorrelacao.Refetch();

                    // The supplier product code is cleared and the barcode reset, with focus
                    // returned to it, so the next correlation can be typed at once.
                    txtCodProdFornCorrel.Text = string.Empty;

                    //Limpa campo de códigos de barras
                    txtCodBarraCorrel.Text = "0";

                    txtCodBarraCorrel.Focus();
                }
            }
            catch (Exception erro)
            {
                Mbox.Show("Erro " + erro.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Deletes only the current grid row, and only when the grid has records.
        /// </summary>
        private void btnRemoverCorrelacao_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridProdCorrelacao.RecordCount > 0)
                {
                    gridProdCorrelacao.CurrentRow.Delete();
                    gridProdCorrelacao.Refetch();
                }
            }
            catch (Exception erro)
            {
                Mbox.Show("Erro " + erro.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Refills the form whenever the selected store row changes. The type pattern skips the
        /// null current item left when the data source is cleared or emptied, as happens in the
        /// edit and remove handlers.
        /// </summary>
        private void produtoBaseBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (!(produtoBaseBindingSource.Current is ProdutoBase produtoLoja)) return;
            PreecherDadosTextBoxsLojas(produtoLoja);
        }
    }
}
