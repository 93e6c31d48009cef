/*
 * Maintains pricing records together with their per-company rows and commission bands. Load fills
 * three cached lists and the combos. Typing in the search box or pressing Consultar filters the
 * cached pricing list into gridPrecificacao. Moving the current cell shows that pricing's company
 * rows and bands, and a double-click copies its fields into the editors and enables Alterar and
 * Excluir. Gravar, Alterar and Excluir set Geral.NumeroLoja to 0 for their writes and put the
 * earlier value back, then reload the caches and clear the editors. On the "Dados Loja" tab,
 * Gravar saves the discount-limit grid instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Geral;
    public partial class frmProdPrecificacao : OfficeForm
    {
        #region Construtores

        /// <summary>
        /// InitializeComponent only builds the controls and wires the handlers; all data is loaded
        /// later by frmProdPrecificacao_Load.
        /// </summary>
        public frmProdPrecificacao()
        {
            InitializeComponent();
        }

        #endregion

        #region Variaveis Globais

        /// <summary>
        /// Filled by CarregarCadastro, but the save and cell-change handlers call EmpresaNf.Buscar
        /// again instead of reading this list.
        /// </summary>
        private List<EmpresaNf> LstEmpresas = new List<EmpresaNf>();
        /// <summary>
        /// One instance does both jobs: it fetches the discount-limit rows on Load and saves them
        /// when Gravar is pressed on the second tab.
        /// </summary>
        ProdPrecificacaoLmtDes PLmtDes = new ProdPrecificacaoLmtDes();
        /// <summary>
        /// These caches are searched and sliced in memory by FiltrarDados and
        /// gridPrecificacao_CurrentCellChanged, so a database write only shows in the grids after
        /// CarregarCadastro refills them.
        /// </summary>
        List<ProdPrecificacao> lstProdPrecificacao;
        List<ProdPrecificacaoSoldaren> lstPrecificacaoSoldaren;
        List<ProdPrecificacaoFaixaCom> lstPrecificacaoFxCom;

        #endregion

        #region Eventos

       
        private void frmProdPrecificacao_Load(object sender, EventArgs e)
        {
            try
            {
                // The code box is disabled in the designer, so typing starts in the description.
                ActiveControl =  txtDescricao;

                Extension.ApplicationVisualStyles(gridPrecificacao);
                Extension.ApplicationVisualStyles(gridPrecificacaoSoldaren);

                // The caches must be filled before the search box or the grid handlers touch them;
                // if this fails, they stay null and those handlers fall into their own catch
                // blocks.
                CarregarCadastro();
                // The proposed code is the highest stored code plus one. For example, with 12
                // stored the box shows 13, and the user cannot edit it.
                txtCodPrecificacao.Text = (ProdPrecificacao.MaxCodigo() + 1).ToString();

                // Index 0 is "NÃO" and index 1 is "SIM". For two combos, Gravar and Alterar store
                // Extension.Left(text, 1), and the double-click handler finds the item whose
                // Extension.Left(…, 1) matches. cmbUtlFinal stores the index itself.
                List<string> lstBoolSN = new List<string>() { "NÃO", "SIM" };
                cmbAlteraPreco.Properties.DataSource = lstBoolSN;
                cmbAlteraPreco.ItemIndex = 0;
                cmbArredondamento.Properties.DataSource = lstBoolSN;
                cmbArredondamento.ItemIndex = 0;
                cmbUtlFinal.Properties.DataSource = lstBoolSN;
                cmbUtlFinal.ItemIndex = 0;

                // cmbTipoComi's index is saved directly as TipoComissao, so "%" is 0 and "$" is 1.
                cmbAgrupador.SelectedIndex = 0;
                cmbTipoComi.SelectedIndex = 0;
                cmbPrecoRef.SelectedIndex = 0;

                // The index is saved as "F" for 0 and "V" for 1. On load, "V" maps to 1 and any
                // other value maps to 0.
                List<string> lstTipo = new List<string>() { "FIXA", "VARIAVEL" };
                cmbTipoMArgem.Properties.DataSource = lstTipo;
                cmbTipoMArgem.ItemIndex = 0;

                // Gravar later casts this DataSource back to List<ProdPrecificacaoLmtDes>, so the
                // grid must stay bound to that list type for the save to work.
                dgLimiteDes.DataSource  = PLmtDes.Buscar();

                // Gravar decides what to save from the selected tab, so the form opens on the
                // pricing tab.
                superTabControl1.SelectedTabIndex =  0;
             
            }
            catch (Exception ex)
            {
                // Steps that ran before the failure keep their effect; the form stays open
                // half-initialised.
                Message.Show("Erro Rotina frmProdPrecificacao_Load - " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the input is invalid. It checks in order, stops at the first failure,
        /// and treats any exception as invalid.
        /// </summary>
        private bool ValidarCampos()
        {
            try
            {

                // The code box is disabled, so focus goes to the description instead.
                if (Extension.ToInt32(txtCodPrecificacao.Text) == 0)
                {
                    Message.Show("Código Precificação inválida!!!", TipoMensagem.Aviso);
                    txtDescricao.Focus();
                    return true;
                }

                if (txtDescricao.Text == string.Empty)
                {
                    Message.Show("Preencha o campo Descrição!!!", TipoMensagem.Aviso);
                    txtDescricao.Focus();
                    return true;
                }

                // Zero is accepted and only a negative first margin is rejected; margins 2 to 4
                // are not checked here.
                if (Extension.ToFloat(txtMargemLucro.Text) < 0)
                {
                    Message.Show("Margem de Lucro inválida!!!", TipoMensagem.Aviso);
                    txtMargemLucro.Focus();
                    return true;
                }

                if (dgFaixaCom.RowCount <= 0)
                {
                    Message.Show("Cadastre pelo menos uma faixa de comissão!!!", TipoMensagem.Aviso);
                    return true;
                }

                // A band with Faixa 100 is required. For example, bands 0 and 50 fail, while 0 and
                // 100 pass. If the binding source holds null, the cast yields null, FindAll
                // throws, and the catch reports the input as invalid.
                if (((List<ProdPrecificacaoFaixaCom>)bindingSourceFaixasConv.DataSource).FindAll(i => i.Faixa == 100).Count <= 0)
                {
                    Message.Show("Cadastre uma faixa 100, para o valor da ultima comissão!!!", TipoMensagem.Aviso);
                    return true;
                }

                return false;
                
            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina ValidarCampos - "  + ex.Message);
                return true;
            }
        }

        /// <summary>
        /// Reloads all four lists from storage. If one call throws, the lists assigned before it
        /// hold new data and the rest keep their previous contents.
        /// </summary>
        private void CarregarCadastro()
        {
            try
            {
            lstProdPrecificacao = ProdPrecificacao.Buscar();
            lstPrecificacaoSoldaren = ProdPrecificacaoSoldaren.Buscar();
            lstPrecificacaoFxCom = ProdPrecificacaoFaixaCom.Buscar();

            LstEmpresas = EmpresaNf.Buscar();

            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina CarregarCadastro - " + ex.Message);
            }
        }

        /// <summary>
        /// Runs on every keystroke in the search box and on Consultar. Numeric text is matched
        /// against the start of the code, and other text against the start of the upper-cased
        /// description. For example, "1" matches codes 1, 10 and 15. Results are sorted by
        /// description. Empty text matches everything on either path, because StartsWith("") is
        /// true.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                var lstTemp = new List<ProdPrecificacao>();
                string strCriterio = txtPesquisaDados.Text.ToUpper();

                if (!Extension.IsNumeric(txtPesquisaDados.Text))
                    lstTemp = (from l in lstProdPrecificacao
                               where l.DescricaoPrecificacao.ToUpper().StartsWith(strCriterio)
                               orderby l.DescricaoPrecificacao
                               select l).ToList();
                else
                    lstTemp = (from l in lstProdPrecificacao
                               where l.CodPrecificacao.ToString().StartsWith(strCriterio)
                               orderby l.DescricaoPrecificacao
                               select l).ToList();

                // Clearing the sort keys keeps the description order from the query instead of a
                // column sort the user clicked earlier.
                gridPrecificacao.RootTable.SortKeys.Clear();
                gridPrecificacao.DataSource = lstTemp;

            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina FiltrarDados - " + ex.Message);
            }
        }
        
        /// <summary>
        /// tmpLoja is captured before the try, so the catch can restore the store number whichever
        /// step fails.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            int tmpLoja = Geral.NumeroLoja;
            try
            {
                // On the "Dados Loja" tab, only the limit grid is saved and the pricing editors
                // are ignored.
                if (superTabControl1.SelectedTabIndex == 1)
                { 
                    List<ProdPrecificacaoLmtDes> lstLimiteDes = (List<ProdPrecificacaoLmtDes>)dgLimiteDes.DataSource;
                    PLmtDes.Gravar(lstLimiteDes);
                    Message.Show("Limites Gravados com Sucesso!!!", TipoMensagem.Sucesso);
                    return;
                }

                // The validation and writes below run with the store number at 0. Every exit path
                // after this line assigns tmpLoja back.
                Geral.NumeroLoja = 0;
                Geral.NumeroLoja = 0;
                 
                if (ValidarCampos())
                {
                    Geral.NumeroLoja = tmpLoja;
                    Geral.NumeroLoja = tmpLoja;
                    return;
                }

                // The editor values are mapped as follows: yes/no combos to their first letter,
                // the commission type to its index, the margin type to F or V, the checkbox to 1
                // or 0, and cmbUtlFinal to its index.
                ProdPrecificacao prodPrecificacaoPr = new ProdPrecificacao()
                {
                    CodPrecificacao = Extension.ToInt32(txtCodPrecificacao.Text),
                    DescricaoPrecificacao = txtDescricao.Text,
                    ValorArredondamento = Extension.ToFloat(txtValorArred.Text),
                    AlteraPreco = Extension.Left(cmbAlteraPreco.Text,1),
                    Arredondamento = Extension.Left(cmbArredondamento.Text,1),
                    MargemLucro = Extension.ToFloat(txtMargemLucro.Text),
                    TipoComissao = cmbTipoComi.SelectedIndex,
                    Agrupador = cmbAgrupador.Text,
                    PrecoReferencia = cmbPrecoRef.Text,
                    TipoMargem = cmbTipoMArgem.ItemIndex == 0 ? "F" : "V",
                    AbaixarPreco = chkAbaixaPreco.Checked ? 1 : 0,
                    RefCalcPmaximo = cmbRefCalcMax.Text,
                    PrecCalcPmaximo = Extension.ToFloat(txtPercCalcMaximo.Text),
                    MargemLucro2 = Extension.ToFloat(txtMargemLucro2.Text),
                    MargemLucro3 = Extension.ToFloat(txtMargemLucro3.Text),
                    MargemLucro4 = Extension.ToFloat(txtMargemLucro4.Text),
                    UtilizaDF = cmbUtlFinal.ItemIndex,
                    DigitoFinal = Extension.ToInt32(txtDigitoF.Text)
                };

                // A new pricing gets one company row per company, each with Desconto 0, descadic 0
                // and DescMax 100.
                List<EmpresaNf> lstEmpresas = EmpresaNf.Buscar();

                List<ProdPrecificacaoSoldaren> lstTmpPrecificacaoSoldaren = new List<ProdPrecificacaoSoldaren>();

                //Cadastrar tb em dados loja
                lstEmpresas.ForEach(l => lstTmpPrecificacaoSoldaren.Add(
                    new ProdPrecificacaoSoldaren()
                    {

                        CodEmpresa = l.CodEmpresa,
                        CodPrecificacao = Extension.ToInt32(txtCodPrecificacao.Text),
                        Desconto = 0,
                        descadic = 0,
                        DescMax = 100

                    }));

                //Gravar FaixaCom
                List<ProdPrecificacaoFaixaCom> tmpLstFaixaCom = (List<ProdPrecificacaoFaixaCom>)bindingSourceFaixasConv.DataSource;

                // Bands typed into dgFaixaCom get their pricing code only here, just before they
                // are written.
                tmpLstFaixaCom.ForEach(i => i.CodPrecificacao = prodPrecificacaoPr.CodPrecificacao);

                // The company rows are written first, then the bands, and last the pricing header
                // itself.
                Gerenciador.ExecuteBlockCommand(lstTmpPrecificacaoSoldaren);
                Gerenciador.ExecuteBlockCommand(tmpLstFaixaCom);
                Gerenciador.Insert(prodPrecificacaoPr);

                Message.Show("Precificação Gravada com Sucesso!!!", TipoMensagem.Sucesso);
                // The caches are reloaded, the description is saved before LimparCampos blanks it,
                // and it is then put in the search box. That fires TextChanged, so FiltrarDados
                // lists the new record.
                CarregarCadastro();

                string descricaopesquisa = txtDescricao.Text;

                LimparCampos();

                txtPesquisaDados.Text = descricaopesquisa;
                txtCodPrecificacao.Focus();

                Geral.NumeroLoja = tmpLoja;
                Geral.NumeroLoja = tmpLoja;
            }
            catch (Exception ex)
            {
                Geral.NumeroLoja = tmpLoja;
                Message.Show("Erro Rotina btnGravar_Click - " + ex.Message);
            }

        }
       
        /// <summary>
        /// Only the direct children of expPanelCadastro are visited. Every non-Label child gets
        /// empty Text, except one named "panelTitulo1". The controls inside panel1 are not reached,
        /// so they keep their values.
        /// </summary>
        private void LimparCampos()
        {
            try
            {
                foreach (Control form in expPanelCadastro.Controls)
                {
                    if (form.Name != "panelTitulo1")
                    {
                        form.Text = form is Label ? form.Text : string.Empty;
                    }
                }

                // Clearing the search text can run FiltrarDados and fill the grid with every
                // record; the next line then empties the grid again.
                txtPesquisaDados.Text = string.Empty;
                gridPrecificacao.DataSource = new List<ProdPrecificacao>();
                // A fresh empty list, not null, so ValidarCampos and dgFaixaCom_AddingRecord can
                // cast DataSource to a List.
                bindingSourceFaixasConv.DataSource = new List<ProdPrecificacaoFaixaCom>();

                // After a save, MaxCodigo includes the new record. For example, once 13 is stored,
                // the box shows 14.
                txtCodPrecificacao.Text = (ProdPrecificacao.MaxCodigo() + 1).ToString();

                // Puts the combo back on its first item, "NÃO".
                cmbUtlFinal.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina LimparCampos - " + ex.Message);
            }
        }
        
        /// <summary>
        /// Loads the editors only. The bands and company rows come from
        /// gridPrecificacao_CurrentCellChanged, which runs as the row becomes current.
        /// </summary>
        private void gridProdPrecificacao_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                if (e.Row.Cells.Count > 0)
                {
                    // The grid is bound to List<ProdPrecificacao> by FiltrarDados, so each DataRow
                    // is a ProdPrecificacao.
                    var prodPrec = (ProdPrecificacao)e.Row.DataRow;

                    #region Preenche tela
                    txtCodPrecificacao.Text = prodPrec.CodPrecificacao.ToString();
                    txtCodPrecificacao.Enabled = false;
                    txtCodPrecificacao.BackColor = System.Drawing.Color.Transparent;
                    txtDescricao.Text = prodPrec.DescricaoPrecificacao;
                    txtValorArred.Text = prodPrec.ValorArredondamento.ToString("0.00");
                    // FindIndex returns -1 when no item's first letter matches the stored value,
                    // and that -1 is passed to ItemIndex.
                    cmbAlteraPreco.ItemIndex = ((List<string>)cmbAlteraPreco.Properties.DataSource).FindIndex(l => Extension.Left(l, 1) == prodPrec.AlteraPreco);
                    cmbArredondamento.ItemIndex = ((List<string>)cmbArredondamento.Properties.DataSource).FindIndex(l => Extension.Left(l, 1) == prodPrec.Arredondamento);
                    cmbTipoMArgem.ItemIndex = prodPrec.TipoMargem == "V" ? 1 : 0;
                    txtMargemLucro.Text = prodPrec.MargemLucro.ToString("0.00");
                    // Switches to edit mode: a second Gravar is blocked, and Alterar and Excluir
                    // act on the code now shown.
                    btnGravar.Enabled = false;
                    btnAlterar.Enabled = true;
                    btnExcluir.Enabled = true;
                    cmbAgrupador.Text = prodPrec.Agrupador;
                    // TipoComissao holds the index Gravar saved, so it selects the same "%" or "$"
                    // entry.
                    cmbTipoComi.SelectedIndex = prodPrec.TipoComissao;
                    cmbPrecoRef.Text = prodPrec.PrecoReferencia;
                    txtPercCalcMaximo.Text = prodPrec.PrecCalcPmaximo.ToString("0.00");
                    cmbRefCalcMax.Text = prodPrec.RefCalcPmaximo;
                    txtMargemLucro2.Text = prodPrec.MargemLucro2.ToString("0.00");
                    txtMargemLucro3.Text = prodPrec.MargemLucro3.ToString("0.00");
                    txtMargemLucro4.Text = prodPrec.MargemLucro4.ToString("0.00");
                    chkAbaixaPreco.Checked = prodPrec.AbaixarPreco == 1;
                    cmbUtlFinal.ItemIndex = prodPrec.UtilizaDF;
                    txtDigitoF.Text = prodPrec.DigitoFinal.ToString();

                   
                    #endregion
    
                }
            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina gridProdPrecificacao_RowDoubleClick - " + ex.Message);
            }
        }
        
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
                LimparCampos();
                btnGravar.Enabled = true;
                btnAlterar.Enabled = false;
                btnExcluir.Enabled = false;

                txtCodPrecificacao.Focus();
            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina btnNovo_Click - " + ex.Message);
            }
        }
        
        /// <summary>
        /// The original row comes from gridPrecificacao.CurrentRow. If there is none, the cast
        /// throws and the catch restores the store number.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            int tmpLoja = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja =  0;
                Geral.NumeroLoja = 0;

                ProdPrecificacao prodPrec = (ProdPrecificacao)(gridPrecificacao.CurrentRow.DataRow);
                bool tmpExisteAlteracaoPrec = false;

                if (Extension.ToInt32(txtCodPrecificacao.Text) == 0)
                {
                    Message.Show("Código Precificação inválido!!!", TipoMensagem.Aviso);
                    Geral.NumeroLoja = tmpLoja;
                    Geral.NumeroLoja = tmpLoja;
                    return;
                }

                if (ValidarCampos())
                {
                    Geral.NumeroLoja = tmpLoja;
                    Geral.NumeroLoja = tmpLoja;
                    return;
                }

                // Both values use two decimals. For example, a stored 25 becomes "25.00", and any
                // other editor text marks the margin as changed.
                if (prodPrec.MargemLucro.ToString("0.00") != txtMargemLucro.Text)
                {
                    tmpExisteAlteracaoPrec = true;
                }

                // Built the same way as in btnGravar_Click, so any field added there must be added
                // here too.
                ProdPrecificacao prodPrecificacaoPr = new ProdPrecificacao()
                {
                    CodPrecificacao = Extension.ToInt32(txtCodPrecificacao.Text),
                    DescricaoPrecificacao = txtDescricao.Text,
                    ValorArredondamento = Extension.ToFloat(txtValorArred.Text),
                    AlteraPreco = Extension.Left(cmbAlteraPreco.Text, 1),
                    Arredondamento = Extension.Left(cmbArredondamento.Text, 1),
                    MargemLucro = Extension.ToFloat(txtMargemLucro.Text),
                    TipoComissao = cmbTipoComi.SelectedIndex,
                    Agrupador = cmbAgrupador.Text,
                    PrecoReferencia = cmbPrecoRef.Text,
                    TipoMargem = cmbTipoMArgem.ItemIndex == 0 ? "F" : "V",
                    AbaixarPreco = chkAbaixaPreco.Checked ? 1 : 0,
                    RefCalcPmaximo = cmbRefCalcMax.Text,
                    PrecCalcPmaximo =  Extension.ToFloat(txtPercCalcMaximo.Text),
                    MargemLucro2 = Extension.ToFloat(txtMargemLucro2.Text),
                    MargemLucro3 = Extension.ToFloat(txtMargemLucro3.Text),
                    MargemLucro4 = Extension.ToFloat(txtMargemLucro4.Text),
                    UtilizaDF = cmbUtlFinal.ItemIndex,
                    DigitoFinal =   Extension.ToInt32(txtDigitoF.Text) 
                };

                // Commits pending cell edits in the company grid before its list is read and sent
                // to ProdPrecificacaoSoldaren.Update.
                gridPrecificacaoSoldaren.UpdateData();
                gridPrecificacaoSoldaren.Refetch();

                // The as cast yields null if the grid is not bound to a
                // List<ProdPrecificacaoSoldaren>.
                List<ProdPrecificacaoSoldaren> lstTmpPrecificacaoSoldaren = gridPrecificacaoSoldaren.DataSource as List<ProdPrecificacaoSoldaren>;
                List<ProdPrecificacaoFaixaCom> lstFxCmi = (List<ProdPrecificacaoFaixaCom>)bindingSourceFaixasConv.DataSource;

                //Atualizar no soldaren da loja
                ProdPrecificacaoSoldaren.Update(lstTmpPrecificacaoSoldaren);
                Gerenciador.Update(prodPrecificacaoPr);

                //Update faixas 
                ProdPrecificacaoFaixaCom.Delete(prodPrecificacaoPr.CodPrecificacao);
                // Bands are replaced as a whole: all bands for this code were deleted just above,
                // and the grid's list is re-stamped and inserted. Rows removed in dgFaixaCom
                // therefore vanish from storage.
                lstFxCmi.ForEach(i => i.CodPrecificacao = prodPrecificacaoPr.CodPrecificacao);
                Gerenciador.ExecuteBlockCommand(lstFxCmi);
                
                // Keeps the saved values for the price-change form, because LimparCampos below
                // blanks the editors.
                prodPrec = prodPrecificacaoPr;

                Message.Show("Precificação Alterada com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarCadastro();

                string descricaopesquisa = txtDescricao.Text;

                LimparCampos();

                txtPesquisaDados.Text = descricaopesquisa;

                // The price-change question is asked only when the first margin changed. The form
                // opens non-modally and then loads the products for this pricing with the new
                // margin.
                if (tmpExisteAlteracaoPrec)
                {
                    if (Message.Show("Houve alteração na margem de lucro, deseja alterar os preços ??", TipoMensagem.Pergunta, Mensagem.SimNao) == Convert.ToByte(ButoesMensagem.Sim))
                    {
                        frmProdAltPrecosGlobal frmAltPG = new frmProdAltPrecosGlobal();
                        frmAltPG.Show();
                        frmAltPG.CarregarProdsPrecificacao(prodPrec, prodPrec.MargemLucro);
                    }
                }
                   

                Geral.NumeroLoja = tmpLoja;
                Geral.NumeroLoja = tmpLoja;
  
                

            }
            catch (Exception ex)
            {
                Geral.NumeroLoja = tmpLoja;
                Message.Show("Erro Rotina btnAlterar_Click - " + ex.Message);
            }
        }

      

        /// <summary>
        /// Fills the company grid and the bands from the caches for the current pricing, so both
        /// show the state as of the last CarregarCadastro.
        /// </summary>
        private void gridPrecificacao_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridPrecificacao.RecordCount > 0)
                {
                    var precif = gridPrecificacao.CurrentRow.DataRow as ProdPrecificacao;
                    List<ProdPrecificacaoSoldaren> lstTmpPrecificacaoSoldaren = new List<ProdPrecificacaoSoldaren>();

                    lstTmpPrecificacaoSoldaren = lstPrecificacaoSoldaren.Where(l => l.CodPrecificacao == precif.CodPrecificacao).ToList();

                    // Where keeps the cached objects, so edits to existing bands change the cache.
                    // Adding or deleting rows only affects this new list.
                    bindingSourceFaixasConv.DataSource = lstPrecificacaoFxCom.Where(l => l.CodPrecificacao == precif.CodPrecificacao).ToList();

                // A pricing with no cached company rows gets one row per company with Desconto 0.
                // These rows stay in memory until Alterar sends them to
                // ProdPrecificacaoSoldaren.Update.
                if (lstTmpPrecificacaoSoldaren.Count == 0)
                 {
                List<EmpresaNf> lstemp = EmpresaNf.Buscar();
                lstemp.ForEach(l => lstTmpPrecificacaoSoldaren.Add(
                    new ProdPrecificacaoSoldaren()
                    {
                        CodEmpresa = l.CodEmpresa,
                        CodPrecificacao = precif.CodPrecificacao,
                        Desconto = 0
                    }));
                }

                    gridPrecificacaoSoldaren.DataSource = lstTmpPrecificacaoSoldaren;

                }

            }
            catch (Exception ex)
            {
                Message.Show("Erro Rotina gridPrecificacao_CurrentCellChanged - " + ex.Message);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {                   
            int tmpLoja = Geral.NumeroLoja;
            try
            {
                Geral.NumeroLoja = 0;
                Geral.NumeroLoja = 0;
           
                // The checks run in order: a numeric code, an existing pricing, and no products
                // using it. Any failure restores the store number and returns.
                if (!Extension.IsNumeric(txtCodPrecificacao.Text))
                {
                    Message.Show("Precificação inválida!!!", TipoMensagem.Aviso);
                    Geral.NumeroLoja = tmpLoja;
                    Geral.NumeroLoja = tmpLoja;
                    return;
                }

                if (ProdPrecificacao.Find(Extension.ToInt32(txtCodPrecificacao.Text)) == null) 
                {
                    Message.Show("Precificação inválida!!!", TipoMensagem.Aviso);
                    Geral.NumeroLoja = tmpLoja;
                    Geral.NumeroLoja = tmpLoja;
                    return;
                }
                else
                {
                    // For example, with 3 products on this pricing, the message reports 3 and
                    // nothing is deleted.
                    int QtdNoProduto = ProdLoja.CountPrecificacao(Extension.ToInt32(txtCodPrecificacao.Text));
                    if (QtdNoProduto > 0)
                    {
                        Message.Show("Precificação não pode ser excluída pois existe(m) " + QtdNoProduto.ToString() + " Cadastrado de Produto com essa Precificação !!!", TipoMensagem.Aviso);
                        Geral.NumeroLoja = tmpLoja;
                        Geral.NumeroLoja = tmpLoja;
                        return;
                    }

                    if (Message.Show("Confirma Excluir Precificação " + txtDescricao.Text + " ???",
                        TipoMensagem.Pergunta, Mensagem.NaoSim) == (int)ButoesMensagem.Sim)
                    {
                        // Only the code and five other fields are filled; the rest of the record
                        // keeps its defaults.
                        ProdPrecificacao prodPrecificacaoPr = new ProdPrecificacao()
                        {
                            CodPrecificacao = Extension.ToInt32(txtCodPrecificacao.Text),
                            DescricaoPrecificacao = txtDescricao.Text,
                            ValorArredondamento = Extension.ToFloat(txtValorArred.Text),
                            AlteraPreco = Extension.Left(cmbAlteraPreco.Text, 1),
                            Arredondamento = Extension.Left(cmbArredondamento.Text, 1),
                            MargemLucro = Extension.ToFloat(txtMargemLucro.Text)
                        };

                        List<ProdPrecificacaoSoldaren> lstSoldaren = gridPrecificacaoSoldaren.DataSource as List<ProdPrecificacaoSoldaren>;

                        ProdPrecificacao.Delete(prodPrecificacaoPr);
                        ProdPrecificacaoFaixaCom.Delete(prodPrecificacaoPr.CodPrecificacao);

                        // The record is dropped from the cache directly, so later searches do not
                        // list it without a reload.
                        lstProdPrecificacao.Where(l=> l.CodPrecificacao == prodPrecificacaoPr.CodPrecificacao).
                            ToList().ForEach(l=> { lstProdPrecificacao.Remove(l); });


                        // Removes the grid's current row, which is expected to be the pricing
                        // loaded by the double-click.
                        gridPrecificacao.CurrentRow.Delete();

                        LimparCampos();

                        Message.Show("Precificação excluída com Sucesso!!!");
                    }
                }
                
                // Reached both after a deletion and when the user declines the confirmation.
                Geral.NumeroLoja = tmpLoja;
                Geral.NumeroLoja = tmpLoja;
               
            }
            catch (Exception ex)
            {
                Geral.NumeroLoja = tmpLoja;
                Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message);
            }
        }

        /// <summary>
        /// Uses the stored margin of the current grid row, not the value in the editor.
        /// </summary>
        private void btnAlterarPrecos_Click(object sender, EventArgs e)
        {
            if (gridPrecificacao.CurrentRow == null)
                return;

            ProdPrecificacao prodPrecificacao = (ProdPrecificacao)gridPrecificacao.CurrentRow.DataRow;
           
            frmProdAltPrecosGlobal frmAltPG = new frmProdAltPrecosGlobal();
            frmAltPG.Show();
            frmAltPG.CarregarProdsPrecificacao(prodPrecificacao, prodPrecificacao.MargemLucro);
        }

        /// <summary>
        /// A removed band disappears from the bound list only; storage changes on the next Gravar
        /// or Alterar.
        /// </summary>
        private void dgFaixaCom_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgFaixaCom.CurrentRow == null)
                return;

            if (e.KeyCode == Keys.Delete)
            {
                dgFaixaCom.CurrentRow.Delete();
            }
        }

        /// <summary>
        /// Checks each new band row before it is added. Cell 0 must be numeric, and cell 1 must
        /// convert to a float, or the catch rejects the row. For example, with a band 100 already
        /// present, typing 100 and 5 asks whether that band's Comissao should become 5; either way
        /// the new row is cancelled.
        /// </summary>
        private void dgFaixaCom_AddingRecord(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Ensures the casts below see a List even before any pricing row has been
                // selected.
                if (bindingSourceFaixasConv.DataSource == null) bindingSourceFaixasConv.DataSource = new List<ProdPrecificacaoFaixaCom>();

                String ValorDigitador = Convert.ToString(((Janus.Windows.GridEX.GridEX)sender).CurrentRow.Cells[0].Value);
                var ValorDigitador1 = Convert.ToSingle(((Janus.Windows.GridEX.GridEX)sender).CurrentRow.Cells[1].Value);

                if (!Extension.IsNumeric(ValorDigitador))
                {
                    Message.Show("Dado Inválido!", TipoMensagem.Aviso);
                    e.Cancel = true;
                    return;
                }

                // The lambda reads gridPrecificacao.CurrentRow only for a band whose Faixa
                // matches. With no current row that throws, and the record is rejected as invalid
                // data.
                int existente = ((List<ProdPrecificacaoFaixaCom>)bindingSourceFaixasConv.DataSource).FindIndex(i => i.Faixa == Convert.ToDouble(ValorDigitador) && i.CodPrecificacao == ((ProdPrecificacao)gridPrecificacao.CurrentRow.DataRow).CodPrecificacao );

                if (existente >= 0)
                {
                    if (Message.Show("Faixa ja cadastrada, deseja alterar a comissão para o valor digitado?", TipoMensagem.Pergunta, Mensagem.SimNao) == Convert.ToByte(ButoesMensagem.Sim))
                    {
                        ((List<ProdPrecificacaoFaixaCom>)bindingSourceFaixasConv.DataSource)[existente].Comissao = ValorDigitador1;
                    }

                    e.Cancel = true;
                    // Sends Escape to leave the cancelled new-row edit, then redraws so an
                    // overwritten commission shows at once.
                    SendKeys.Send("{ESC}");

                    dgFaixaCom.Refresh();
                   
                }

                
            }
            catch
            {
                Message.Show("Dado Inválido!", TipoMensagem.Aviso);
                e.Cancel = true;
            }
        }

        private void dgFaixaCom_RecordAdded(object sender, EventArgs e)
        {
        }

        private void expPanelCadastro_Click(object sender, EventArgs e)
        {

        }
        #endregion

      

     
    }
}
