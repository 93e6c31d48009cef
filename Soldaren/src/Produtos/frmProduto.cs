/*
 * Windows Forms product registration screen that loads an existing product into its editors and
 * saves the edited product together with its related records. A search dialog picks a product,
 * which is re-read from storage and handed to CarregarDados to fill the combos, barcode lists,
 * per-store grid and the controlled-medicine, Farmácia Popular or PBM fields.
 * btnGravarCadastro_Click reads those same controls back into a Produto and optional ProdSngpc,
 * ProdFpopular and ProdPbm objects and passes them all to ProdutoBase.GravarCadastro in one call.
 * The edit-value handlers show or hide the panels those optional objects are read from. The form
 * shares the Alteracoes change list between loading and saving, and it temporarily changes the
 * global lib.NumeroLoja.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.Produtos;
using System.Data;
using lib = EvveTia.Geral;
using c = EvveTia.Classes.Geral;
using EvveTia.Forms;
using Soldaren.Geral;

namespace Soldaren.Produtos
{
    public partial class frmProduto : OfficeForm
    {

        /// <summary>
        /// Saves the product, its per-store rows, barcodes and any controlled-medicine or
        /// benefit-program data in one GravarCadastro call. The store number is switched to 0 for
        /// the whole save and put back afterwards, also when the save fails.
        /// </summary>
        private void btnGravarCadastro_Click(object sender, EventArgs e)
        {
            // Keeps the caller's store number so that both the normal path and the catch block can
            // put it back after the save has forced it to 0.
            int numLojaAtual = lib.NumeroLoja;
            try
            {
                lib.NumeroLoja = 0;
                
                lib.NumeroLoja = 0;

                // The processing flag is cleared again at the end of the normal path and in the
                // catch block.
                Controle.EmProcessamento = true;

                // The save goes on only when both validators return false; because &&
                // short-circuits, ValidarPbm is not called when ValidarCadProduto returns true.
                if (!ValidarCadProduto() && !ValidarPbm())
                {

                    // A product needs at least one per-store row; with none, the user is sent to
                    // the store tab (index 1) and nothing is saved.
                    if (gridProdLoja.RecordCount == 0)
                    {
                        lib.Message.Show("Não há dados lançados na aba Loja!!!",
                         TipoMensagem.Warning);

                        // Navega para aba loja
                        tabControlCadProd.SelectedTabIndex = 1;
                    }
                    else
                    {
                        // ValidarAlteracaoGrid must also return false before the user is asked to
                        // confirm the save.
                        if (!ValidarAlteracaoGrid())
                        {
                            //Perguntar se deseja gravar ou não
                            if (lib.Message.Show("Confirma Gravação ???",
                            TipoMensagem.Confirmacao, Mensagem.SimNao) == System.Windows.Forms.DialogResult.Yes)
                            {
                                Produto produto = new Produto();

                                produto.CodProduto = txtCodProduto.Text.ToInt32();
                                produto.CodBarra = txtCodBarra.Text;
                                // Only the first character of the displayed text is stored.
                                produto.PisCofins = cmbPisCofins.Text.Left(1);
                                // Each cast assumes the combo has a selected row of that type; a
                                // null row makes the property access throw, and the outer catch
                                // then shows the error message.
                                produto.CodTipoProduto = ((ProdTipo)cmbTipoProduto.GetSelectedDataRow()).CodTipoProduto;
                                produto.CodNCM = cmbCodNCM.Text;
                                produto.CodCEST = cmbCodCEST.Text;
                                produto.DescricaoProduto = txtDescricaoProduto.Text;
                                produto.CodGrupo = ((ProdGrupo)cmbGrupoProd.GetSelectedDataRow()).CodGrupo;
                                produto.CodFabricante = ((ProdFabricante)cmbFabricante.GetSelectedDataRow()).CodFabricante;
                                produto.CodLinha = ((ProdLinha)cmbLinhaProd.GetSelectedDataRow()).CodLinha;
                                produto.CodPrincipioAtivo = ((ProdPrincipioAtivo)cmbPrincipioAtivo.GetSelectedDataRow()).CodPrincipioAtivo;
                                produto.MedControlado = cmbMedControlado.Text.Left(1);
                                produto.MedAntibiotico = "N";
                                // MedFP and MedPBM are mutually exclusive: with "SIM", program
                                // index 0 sets MedFP to "S" and any other index sets MedPBM to
                                // "S"; with any other text, both are "N".
                                produto.MedFP = cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex == 0 ? "S" : "N"; // S / N
                                produto.MedPBM = cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0 ? "S" : "N";// S / N
                                // CarregarDados disables the field for existing products; its
                                // loaded text is still saved, so the stored number is kept.
                                produto.NumRegistroMS = txtNumRegMS.Text;
                                produto.EmbCompraTipo = cmbEmbCompTipo.Text;
                                // A quantity of 0 or less is saved as 1, so "0" stores 1 and "12"
                                // stores 12; the same rule applies to the sale package below.
                                produto.EmbCompraQtd = txtEmbCompraQtd.Text.ToInt32() <= 0 ? 1 : txtEmbCompraQtd.Text.ToInt32();
                                produto.EmbVendaTipo = cmbEmbVendaTipo.Text;
                                produto.EmbVendaQtd = txtEmbVendaQtd.Text.ToInt32() <= 0 ? 1 : txtEmbVendaQtd.Text.ToInt32();
                                produto.Status = txtStatusProd.Text;
                                // When the text is not a valid date, today's date is used, passed
                                // through the same dd/MM/yyyy text format that CarregarDados
                                // writes, so no time of day is part of the converted text.
                                produto.DataCadastro = !txtDataCadastro.Text.IsDate() ? System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime() : txtDataCadastro.Text.ToDateTime();
                                produto.Texto = txtTexto.Text;
                                produto.ConsiderarIpi = checkConsideraIpi.Checked ? 1 : 0;
                                produto.ConsiderarFrete = checkConsideraFrete.Checked ? 1 : 0;
                                produto.CodGrupoPreco = ((ProdGrupoPreco)cmbGrupoPreco.GetSelectedDataRow()).CodGrupoPreco;
                                // CarregarDados maps "N" to item 2, "-" to item 1 and anything
                                // else to item 0, so the first character of the selected item is
                                // the value that round-trips.
                                produto.ListNegPos = cmbListaPosNeg.Text.Substring(0, 1);

                                // The per-store grid's bound list is passed on as it stands,
                                // including rows edited in the grid.
                                List<ProdutoBase> lstprodBase = (List<ProdutoBase>)gridProdLoja.DataSource;

                                ProdSngpc prodSngpc = null;
                                // SNGPC data is built only for controlled medicines; otherwise
                                // null is passed to GravarCadastro. UN is fixed at 1, and loading
                                // always selects item 0 of cmbUniSngpc.
                                if (cmbMedControlado.Text == "SIM")
                                {
                                    prodSngpc = new ProdSngpc();

                                    prodSngpc.CodProduto = txtCodProduto.Text.ToInt32();
                                    prodSngpc.TipoRec = ((c.Enumeradores)cmdTipoReceita.GetSelectedDataRow()).CodEnum.ToInt32();
                                    prodSngpc.ClasseTer = ((c.Enumeradores)cmbClasseTerap.GetSelectedDataRow()).CodEnum.ToInt32();
                                    prodSngpc.UN = 1;
                                    prodSngpc.Lista = cmbListaSngpc.Text;

                                }


                                ProdFpopular prodFpopular = null;
                                // This condition and the PBM one below are complementary on
                                // ItemIndex, so at most one of prodFpopular and prodPbm is
                                // non-null.
                                if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex == 0)    // Programa Farmacia Popular
                                {
                                    prodFpopular = new ProdFpopular();

                                    prodFpopular.CodProduto = txtCodProduto.Text.ToInt32();
                                    prodFpopular.Preco = txtPrecoFP.Text.ToFloat();
                                    // A package quantity of 0 or less defaults to 30.
                                    prodFpopular.QuantEmb = (txtQuantEmbFP.Text.ToInt32() <= 0 ? 30 : txtQuantEmbFP.Text.ToInt32());
                                    prodFpopular.UN = cmbEmbFP.Text;

                                }
                                ProdPbm prodPbm = null;
                                if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0)
                                {
                                    prodPbm = new ProdPbm();

                                    prodPbm.CodProduto = (txtCodProduto.Text.ToInt32());
                                    // Stored as "program - agreement"; CarregarDados splits it on
                                    // '-' and matches parts 0 and 1 after trimming, so "A - B"
                                    // loads back as program A and agreement B.
                                    prodPbm.NomePbm = cmbProgramasPbm.Text + " - " + cmbConvenioPbm.Text;

                                }

                                // DoEvents lets pending UI messages run first; then the wait
                                // cursor, the disabled form and the label are applied, and Refresh
                                // repaints so the label shows before the blocking save.
                                System.Windows.Forms.Application.DoEvents();
                                this.Cursor = Cursors.WaitCursor;
                                this.Enabled = false;
                                //Alteração do nome do lbl tipo de expressão cadastro
                                lblTipoOperacaoCadastro.Text = "Aguarde Gravando Cadastro...";

                                this.Refresh();

                                // The change log is written in its own try block; any failure
                                // there is swallowed so the product save still runs.
                                try
                                {
                                    //buscar alterações e fazer inserção
                                    lib.NumeroLoja = 0;
                                    lib.NumeroLoja = 0;
                                    // Entries whose field name is CODEMPRESA, in any case, are
                                    // dropped before logging. After a write the list is replaced
                                    // with an empty one, so the same changes are not logged twice.
                                    Alteracoes.RemoveAll(i => i.DescCampo.ToUpper() == ("CODEMPRESA"));
                                    if (Alteracoes.Count > 0)
                                    {
                                        AlteracoesProd.AddNewListAlt(Alteracoes);
                                        Alteracoes = new List<AlteracoesProd>();
                                    }
                                }
                                catch
                                {
                                    //continua para o cadastro do produto
                                }
                                // UpdateData pushes pending cell edits in the correlation grid
                                // into its data source before that list is read.
                                gridProdCorrelacao.UpdateData();
                                // With as, a data source of another type becomes null, and null is
                                // passed on to GravarCadastro.
                                List<ProdCorrelCodBarra> lstProdCorrelCodBarra = gridProdCorrelacao.DataSource as List<ProdCorrelCodBarra>;
                                List<ProdCodBarra> lstProdCodBarra = bindingSourceCodBarra.DataSource as List<ProdCodBarra>;

                                // The returned value is kept in GravacaoComSucesso, and the code
                                // of the saved product is kept in CodigoProduto.
                                GravacaoComSucesso = ProdutoBase.GravarCadastro(produto, lstprodBase, prodSngpc, prodFpopular, prodPbm, lstProdCodBarra, lstProdCorrelCodBarra);
                                CodigoProduto = produto.CodProduto;
                                

                                // Restaura Cursor
                                this.Cursor = Cursors.Default;
                                this.Enabled = true;
                                lblTipoOperacaoCadastro.Text = "";

                                this.Refresh();

                                // After saving, the fields are locked, and the new-record handler
                                // is called directly with the button as sender and null event
                                // args.
                                BloquearCampos(true);

                                lib.Message.Show("Cadastro Gravado com Sucesso!!!", TipoMensagem.Informacao);
                                btnNovoCadastro_Click(btnNovoCadastro, null);
                            }
                        }
                    }
                }
                // Runs on every non-exception path, including when validation or confirmation
                // stopped the save.
                lib.NumeroLoja = numLojaAtual;
                lib.NumeroLoja = numLojaAtual;
                Controle.EmProcessamento = false;
            }
            catch (Exception ex)
            {
                // An exception can occur after the form was disabled, so the store number, the
                // processing flag, the cursor, the enabled state and the label are all restored
                // here.
                lib.NumeroLoja = numLojaAtual;
                Controle.EmProcessamento = false;
                // Restaura Cursor
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                lblTipoOperacaoCadastro.Text = "";
                lib.Message.Show("Houve erros na gravação. Refaça o processo, caso persistir o erro entre em contado com o Suporte do Soldaren Sistemas. " + ex.Message, TipoMensagem.Warning);
            }
        }

        /// <summary>
        /// Shows the SNGPC panel only when cmbMedControlado reads "SIM". It checks that combo and
        /// not its own sender, so it has the same effect as the handler below.
        /// </summary>
        private void cmbMedAntim_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMedControlado.Text == "SIM")
                {
                    panelSngpc.Visible = true;
                }
                else
                {
                    panelSngpc.Visible = false;
                }
            }
            catch (Exception ev)
            {
                lib.Message.Show("Rotina cmbMedAntim_EditValueChanged - Descrição Erro " + ev.Message, TipoMensagem.Warning);
            }
        }

        /// <summary>
        /// The panel shown here holds the fields that the save reads into ProdSngpc when the text
        /// is "SIM".
        /// </summary>
        private void cmbMedControlado_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMedControlado.Text == "SIM")
                {
                    panelSngpc.Visible = true;
                }
                else
                {
                    panelSngpc.Visible = false;
                }
            }
            catch (Exception ev)
            {
                lib.Message.Show("Rotina cmbMedControlado_EditValueChanged - Descrição Erro " + ev.Message, TipoMensagem.Warning);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Origem and ExibeDesativados are set before the dialog opens, so deactivated
                // products are also listed.
                frmPesquisaProduto frmPesqProduto = new frmPesquisaProduto();
                frmPesqProduto.Origem = 0;
                frmPesqProduto.ExibeDesativados = true;
                frmPesqProduto.ShowDialog();

                Produto produto = null;

                // The dialog grid's current row is used and re-read with Produto.Buscar to get the
                // full record. With no rows, produto stays null and CarregarDados shows the
                // invalid-product warning.
                if (frmPesqProduto.gridProduto.RecordCount > 0)
                {
                    produto = (Produto)frmPesqProduto.gridProduto.CurrentRow.DataRow;
                    if (produto != null) produto = Produto.Buscar(produto.CodProduto);
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after its grid has been read.
                frmPesqProduto.Dispose();

                CarregarDados(produto);
            }
            catch (Exception ex)
            {
                lib.Message.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message, TipoMensagem.Warning);
            }
        }

        /// <summary>
        /// Fills every editor from the product; null only clears the operation label and shows a
        /// warning. Alteracoes is reset so that change tracking starts empty for the loaded
        /// product.
        /// </summary>
        public void CarregarDados(Produto produto)
        {
            try
            {
                if (produto != null)
                {
                    Alteracoes = new List<AlteracoesProd>();
                    lblTipoOperacaoCadastro.Text = "Alteração Cadastro";

                    txtCodProduto.Text = produto.CodProduto.ToString();
                    txtCodBarra.Text = produto.CodBarra;
                    // FindIndex returns -1 when no entry matches, and that value is assigned
                    // straight to ItemIndex; the lookups below follow the same pattern.
                    cmbTipoProduto.ItemIndex = ((List<ProdTipo>)cmbTipoProduto.Properties.DataSource).FindIndex(l => l.CodTipoProduto == produto.CodTipoProduto);
                    cmbCodNCM.ItemIndex = ((List<ProdNCM>)cmbCodNCM.Properties.DataSource).FindIndex(l => l.CodNCM == produto.CodNCM);
                    cmbCodCEST.Text = produto.CodCEST;
                    txtDescricaoProduto.Text = produto.DescricaoProduto;
                    cmbGrupoProd.ItemIndex = ((List<ProdGrupo>)cmbGrupoProd.Properties.DataSource).FindIndex(l => l.CodGrupo == produto.CodGrupo);
                    cmbFabricante.ItemIndex = ((List<ProdFabricante>)cmbFabricante.Properties.DataSource).FindIndex(l => l.CodFabricante == produto.CodFabricante);
                    cmbLinhaProd.ItemIndex = ((List<ProdLinha>)cmbLinhaProd.Properties.DataSource).FindIndex(l => l.CodLinha == produto.CodLinha);
                    cmbPrincipioAtivo.ItemIndex = ((List<ProdPrincipioAtivo>)cmbPrincipioAtivo.Properties.DataSource).FindIndex(l => l.CodPrincipioAtivo == produto.CodPrincipioAtivo);
                    // Matched on the first character, mirroring the Left(1) applied when saving.
                    cmbMedControlado.ItemIndex = ((List<string>)cmbMedControlado.Properties.DataSource).FindIndex(l => l.Left(1) == produto.MedControlado);
                    // Shows "SIM" when either the Farmácia Popular flag or the PBM flag is "S",
                    // and "NÃO" otherwise.
                    cmbProdPbm.ItemIndex = ((List<string>)cmbProdPbm.Properties.DataSource).FindIndex(l => l == ((produto.MedFP == "S" || produto.MedPBM == "S") ? "SIM" : "NÃO"));
                    txtNumRegMS.Text = produto.NumRegistroMS;
                    cmbEmbCompTipo.ItemIndex = ((List<string>)cmbEmbCompTipo.Properties.DataSource).FindIndex(l => l == produto.EmbCompraTipo);
                    txtEmbCompraQtd.Text = produto.EmbCompraQtd.ToString();
                    cmbEmbVendaTipo.ItemIndex = ((List<string>)cmbEmbVendaTipo.Properties.DataSource).FindIndex(l => l == produto.EmbVendaTipo);
                    txtEmbVendaQtd.Text = produto.EmbVendaQtd.ToString();
                    txtStatusProd.Text = produto.Status;
                    txtTexto.Text = produto.Texto;
                    txtDataCadastro.Text = produto.DataCadastro.ToString("dd/MM/yyyy");
                    checkConsideraIpi.Checked = produto.ConsiderarIpi == 1;
                    checkConsideraFrete.Checked = produto.ConsiderarFrete == 1;
                    // Maps "N" to item 2 and "-" to item 1; any other value, such as "+", selects
                    // item 0.
                    cmbListaPosNeg.ItemIndex = (produto.ListNegPos == "N" ? 2 : (produto.ListNegPos == "-" ? 1 : 0));

                    // Any exception in this lookup, such as an unset data source, falls back to
                    // item 0 so the rest of the load goes on.
                    try
                    {
                        cmbGrupoPreco.ItemIndex = ((List<ProdGrupoPreco>)cmbGrupoPreco.Properties.DataSource).FindIndex(l => l.CodGrupoPreco == produto.CodGrupoPreco);
                    }
                    catch
                    {
                        cmbGrupoPreco.ItemIndex = 0;
                    }

                    bindingSourceCodBarra.DataSource = ProdCodBarra.Buscar(produto.CodProduto);
                    gridProdCorrelacao.DataSource = ProdCorrelCodBarra.BuscaRelacoesCodProduto(produto.CodProduto);

                    // The SNGPC record is looked up when either flag is "S"; if Find returns null,
                    // these combos keep whatever they held before.
                    if (produto.MedAntibiotico == "S" || produto.MedControlado == "S")
                    {
                        ProdSngpc prodSngpc = ProdSngpc.Find(produto.CodProduto);

                        if (prodSngpc != null)
                        {
                            cmbClasseTerap.ItemIndex = ((List<c.Enumeradores>)cmbClasseTerap.Properties.DataSource).FindIndex(l => l.CodEnum == prodSngpc.ClasseTer.ToString());
                            cmbUniSngpc.ItemIndex = 0;
                            cmdTipoReceita.ItemIndex = ((List<c.Enumeradores>)cmdTipoReceita.Properties.DataSource).FindIndex(l => l.CodEnum == prodSngpc.TipoRec.ToString());
                            cmbListaSngpc.ItemIndex = (((List<string>)cmbListaSngpc.Properties.DataSource).FindIndex(l => l == prodSngpc.Lista));

                        }
                    }

                    if (produto.MedPBM == "S")
                    {
                        ProdPbm prodPbm = ProdPbm.Find(produto.CodProduto);

                        if (prodPbm != null)
                        {
                            // Splitting "A - B" on '-' gives ["A ", " B"], and each part is
                            // trimmed before matching. A name that contains '-' splits into more
                            // parts, and only the first two are matched.
                            var arrayDescricao = prodPbm.NomePbm.Trim().Split('-').ToList();

                            cmbProgramasPbm.ItemIndex = ((List<string>)cmbProgramasPbm.Properties.DataSource).FindIndex(l => l == arrayDescricao[0].Trim()); ;
                            cmbConvenioPbm.ItemIndex = ((List<c.PbmConvenios>)cmbConvenioPbm.Properties.DataSource).FindIndex(l => l.Descricao == arrayDescricao[1].Trim());
                        }
                    }

                    if (produto.MedFP == "S")
                    {
                        ProdFpopular farmPop = ProdFpopular.Find(produto.CodProduto);

                        if (farmPop != null)
                        {
                            cmbEmbFP.ItemIndex = ((List<string>)cmbEmbFP.Properties.DataSource).FindIndex(l => l == farmPop.UN);
                            txtQuantEmbFP.Text = farmPop.QuantEmb.ToString();
                            txtPrecoFP.Text = farmPop.Preco.ToString("0.00");
                        }
                    }

                    // The product code is converted to long text-first because ProdutoBase.Buscar
                    // is called with an Int64.
                    gridProdLoja.DataSource = ProdutoBase.Buscar(produto.CodProduto.ToString().ToInt64());

                    // For a loaded product, the store-row add and remove buttons and the registry
                    // number field are disabled.
                    btnCadLojaIncluir.Enabled = false;
                    btnCadLojaExcluir.Enabled = false;
                    txtNumRegMS.Enabled = false;
                }
                else
                {
                    lblTipoOperacaoCadastro.Text = string.Empty;
                    lib.Message.Show("Produto inválido!!!", TipoMensagem.Warning);
                }
            }
            catch (Exception ev)
            {
                lib.Message.Show("Rotina CarregarDados - Descrição Erro " + ev.Message, TipoMensagem.Warning);
            }
        }

        /// <summary>
        /// Index 0 is treated as Farmácia Popular: it shows that panel and hides the agreement
        /// combo.
        /// </summary>
        private void cmbProgramasPbm_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbProgramasPbm.ItemIndex == 0)
                {
                    panelFarmPop.Visible = true;
                    lblConvPbm.Visible = false;
                    cmbConvenioPbm.Visible = false;
                }
                else
                {
                    panelFarmPop.Visible = false;
                    lblConvPbm.Visible = true;

                    // Agreements are filtered by CodPbm equal to the program index plus one, so
                    // index 2 lists those with CodPbm 3, and the first of them is then selected.
                    cmbConvenioPbm.Properties.DataSource = lstPbmConvenios.Where(l => l.CodPbm == cmbProgramasPbm.ItemIndex + 1).ToList();
                    cmbConvenioPbm.Properties.DisplayMember = "Descricao";

                    cmbConvenioPbm.ItemIndex = 0;
                    cmbConvenioPbm.Visible = true;
                }
            }
            catch (Exception ev)
            {
                lib.Message.Show("Rotina cmbProgramasPbm_EditValueChanged - Descrição Erro " + ev.Message, TipoMensagem.Warning);
            }
        }
    }
}
