/*
 * Validates the product form's tabs and handles the store grid and its buttons. Each validator
 * checks its rules in a fixed order and stops at the first failure. On failure it shows a message,
 * switches tabControlCadProd to the tab with the bad field, focuses the control and returns true;
 * false means the data passed. btnCadLojaIncluir_Click runs ValidarCadLoja first and, if it
 * passes, builds one grid row per company returned by EmpresaNf.Buscar. ValidarAlteracaoGrid
 * adjusts tax values in the rows bound to gridProdLoja before checking them, and commits grid
 * edits only when every row passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvveTia;
using DevComponents.DotNetBar;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Geral;
using static EvveTia.Geral;
using Janus.Windows.GridEX;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Control = System.Windows.Forms.Control;


namespace Soldaren.Produtos
{
    public partial class frmProduto : OfficeForm
    {
        /// <summary>
        /// Checks the product data tab (tab 0) in this order: the status, then each control of
        /// tabDadosProdutoPanel in TabIndex order, then whether txtCodBarra is already used by
        /// another product, then the same check for each barcode in the barcode grid. True means a
        /// check failed, and an exception also returns true.
        /// </summary>
        private bool ValidarCadProduto()
        {
            try
            {
                string msg = "Preechimento de Campo Obrigatório!!!";

                // Only "A" or "C" is accepted, and the comparison is case-sensitive, so "a" fails.
                if (txtStatusProd.Text != "A" && txtStatusProd.Text != "C") {
                    Message.Show("Status Produto inválido!!!", TipoMensagem.Erro);
                    tabControlCadProd.SelectedTabIndex = 0;
                    txtStatusProd.Focus();
                    return true;                        
                }

                // Sorting by TabIndex makes the checks follow tab order rather than the order of
                // the Controls collection. If the controls with TabIndex 3 and 7 are both empty,
                // the one at 3 is reported and gets focus.
                foreach (Control c in tabDadosProdutoPanel.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                { //Coloquei TabIndex na ordem que eu queria validar os campos até mesmo nos paineis!
                    // panelSngpc is checked as a group in the else branch; every other top-level
                    // control is handled here.
                    if (c.Name != "panelSngpc")
                    {
                        // txtNumRegMS is checked only when cmbMedControlado is "SIM". In that case
                        // the value from ToInt64 must be above zero; otherwise it is not checked
                        // at all, not even for being empty.
                        if (c.Name == "txtNumRegMS")
                        {
                            if (cmbMedControlado.Text == "SIM")
                            {
                                if (c.Text.ToInt64() <= 0)
                                {
                                    tabControlCadProd.SelectedTabIndex = 0;
                                    Message.Show("Valor inválido!!!", TipoMensagem.Erro);
                                    c.Focus();
                                    return true;
                                }
                            }
                        }
                        else if (!c.Name.IN("cmbCodNCM","cmbCodCEST") && c.Name != "txtTexto" && c.Name != "btnLiberarMs")
                        {
                            if (string.IsNullOrEmpty(c.Text))
                            {
                                tabControlCadProd.SelectedTabIndex = 0;
                                Message.Show(msg, TipoMensagem.Erro);
                                c.Focus();
                                return true;
                            }
                        }
                    }
                    else if (c.Name == "panelSngpc")
                    {
                        // The SNGPC fields are required only for controlled medicine. Each direct
                        // child of the panel is checked in TabIndex order, and a nested container
                        // is judged only by its own Text.
                        if (cmbMedControlado.Text == "SIM")
                        {
                            foreach (Control ctrl in c.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                            {
                                if (string.IsNullOrEmpty(ctrl.Text))
                                {
                                    tabControlCadProd.SelectedTabIndex = 0;
                                    Message.Show(msg, TipoMensagem.Erro);
                                    ctrl.Focus();
                                    return true;
                                }
                            }
                        }   
                    }

                }

                // Looks up every record that already holds this barcode. A match is a duplicate
                // only when it belongs to a product code other than the one on the form. Example:
                // if the barcode is found on products 15 and 20 and the form holds 20, product 15
                // is reported.
                List<ProdCodBarra> lstcodBarra = ProdCodBarra.ListProdCodBarra(txtCodBarra.Text);
                if (lstcodBarra.Where(l => l.CodProduto != txtCodProduto.Text.ToInt32()).ToList().Count > 0)
                {
                    // FirstOrDefault cannot return null here, because the Count check above found
                    // at least one match.
                    long codProd = lstcodBarra.Where(l => l.CodProduto != txtCodProduto.Text.ToInt32()).FirstOrDefault().CodProduto;
                    Message.Show("Código de Barra já foi Cadastrado no Código Produto "+codProd, TipoMensagem.Erro);
                    tabControlCadProd.SelectedTabIndex = 0;
                    txtCodBarra.Focus();
                    return true;                    
                }
                
                // The as cast gives null when the binding source holds anything other than a
                // List<ProdCodBarra>, and the grid barcode checks are then skipped.
                List<ProdCodBarra> lstcodBarraGrid = bindingSourceCodBarra.DataSource as List<ProdCodBarra>;
                if (lstcodBarraGrid != null)
                {
                    if (lstcodBarraGrid.Count > 0)
                    {
                        foreach (ProdCodBarra pCb in lstcodBarraGrid)
                        {
                            // Reuses lstcodBarra. Here each grid barcode is compared against the
                            // CodProduto stored on that grid row, not against txtCodProduto.
                            lstcodBarra = ProdCodBarra.ListProdCodBarra(pCb.CodBarra);
                            if (lstcodBarra.Count > 0)
                            {
                                if (lstcodBarra.Where(l => l.CodProduto != pCb.CodProduto).ToList().Count > 0)
                                {
                                    long codProd = lstcodBarra.Where(l => l.CodProduto != pCb.CodProduto).FirstOrDefault().CodProduto;
                                    Message.Show("Código de Barra " + pCb.CodBarra + " já foi Cadastrado no Código Produto " + codProd, TipoMensagem.Erro);
                                    tabControlCadProd.SelectedTabIndex = 0;
                                    gridCodBarra.Focus();
                                    return true;
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                // The exception text is shown, and returning true gives the same result as a
                // failed check.
                Message.Show("Rotina ValidarCadProduto - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                return true;
            }
        }


        /// <summary>
        /// Checks the store fields on panelLojas (tab 1) in TabIndex order, branching on each
        /// control's name. True means a rule failed.
        /// </summary>
        private bool ValidarCadLoja()
        {
            try
            {
                if (txtStatusLoja.Text != "A" && txtStatusLoja.Text != "C")
                {
                    Message.Show("Status inválido!!!", TipoMensagem.Erro);
                    txtStatusLoja.Focus();
                    return true;
                }

                foreach (Control c in panelLojas.Controls.Cast<Control>().ToList().OrderBy(l => l.TabIndex))
                {
                    if (c.Name == "txtPrecoFabrica" || c.Name == "txtPrecoCusto" || c.Name == "txtPrecoMaximo" 
                        || c.Name == "txtPrecoMaximo" || c.Name == "txtDemanda" || c.Name == "txtPrecoVenda")
                    {
                        // Every listed price field must be above zero. txtDemanda is exempt from
                        // this check, so a demand of 0 passes, but reaching it still runs the
                        // maximum-price comparison below.
                        if (c.Text.ToFloat() <= 0 && c.Name != "txtDemanda")
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Message.Show("Valor Inválido!!!", TipoMensagem.Erro);
                            c.Focus();
                            return true;
                        }

                        // This comparison reads the three price fields directly rather than c. It
                        // therefore runs at the first price control in tab order, before
                        // txtPrecoMaximo's own zero check. Example: fábrica 10, custo 8, máximo 0
                        // gives the "Preço Máximo" message first; fábrica 10 with máximo 9 also
                        // fails, because 9 < 10.
                        if (txtPrecoMaximo.Text.ToFloat() < txtPrecoFabrica.Text.ToFloat() || txtPrecoMaximo.Text.ToFloat() < txtPrecoCusto.Text.ToFloat())
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Message.Show("Preço Máximo não pode ser menor que Preço Fábrica/Custo!!!", TipoMensagem.Erro);
                            txtPrecoMaximo.Focus();
                            return true;
                        }

                    }
                    else if (c.Name == "txtDataRecontagem")
                    {
                        // The text must first pass IsDate and is then compared with DateTime.Now,
                        // which includes the time of day. If ToDateTime turns a date-only text
                        // into midnight, even today's date counts as past.
                        if (!c.Text.IsDate())
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Message.Show("Data Recontagem inválida!!!", TipoMensagem.Erro);
                            c.Focus();
                            return true;
                        }

                        if (c.Text.ToDateTime() < DateTime.Now)
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Message.Show("Data Recontagem não pode ser no passado!!!", TipoMensagem.Erro);
                            c.Focus();
                            return true;
                        }
                    }
                    else if (c.Name == "txtAliquotaIcms")
                    {
                        // An ICMS rate is required only for CST 00, 20 and 70, and CST 20 also
                        // needs a reduction percentage. For any other CST both checks are skipped,
                        // and cmbCstIcms_EditValueChanged zeroes the rate.
                        if (cmbCstIcms.Text == "00" || cmbCstIcms.Text == "20" || cmbCstIcms.Text == "70")
                        {
                            if (txtAliquotaIcms.Text.ToFloat() <= 0)
                            {
                                tabControlCadProd.SelectedTabIndex = 1;
                                Message.Show("Aliquota Icms inválida!!!", TipoMensagem.Erro);
                                c.Focus();
                                return true;
                            }
                            if (cmbCstIcms.Text == "20" && txtPercentualReducaoBIcms.Text.ToFloat() <= 0)
                            {
                                tabControlCadProd.SelectedTabIndex = 1;
                                Message.Show("Produto com Cst Icms 20 tem que informar o Percentual Redução Icms!!!", TipoMensagem.Erro);
                                c.Focus();
                                return true;
                            }
                        }
                    }
                    else if (c.Name == "txtCodSecao")
                    {
                        // Only an empty string fails; a space passes.
                        if (c.Text == string.Empty)
                        {
                            tabControlCadProd.SelectedTabIndex = 1;
                            Message.Show("Código Seção inválido!!!", TipoMensagem.Erro);
                            c.Focus();
                            return true;                        
                        }
                    }

                }

                return false;
            }
            catch (Exception ex)
            {
                Message.Show("Rotina ValidarCadLoja - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                return false;
            }
        }

        /// <summary>
        /// Runs only when ValidarCadLoja passes. It builds a new list, so binding it replaces any
        /// rows the grid held before instead of adding to them.
        /// </summary>
        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarCadLoja())
                {
                    List<ProdutoBase> lstProduto = new List<ProdutoBase>();                    

                    List<EmpresaNf> lstEmp = EmpresaNf.Buscar();
                    ProdPrecificacao precificacao = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();
                    lstEmp.ForEach(delegate(EmpresaNf l)
                    {
                        string statusLoja = string.Empty;
                        // A sender named btnCadLojaIncluir forces status "A" on the new rows. Any
                        // other ButtonX sender takes the status from txtStatusLoja, and a sender
                        // that is not a ButtonX throws at the cast.
                        ButtonX btn = (ButtonX)sender;
                        if (btn.Name == "btnCadLojaIncluir")
                        {
                            statusLoja = "A";
                        }
                        else
                        {
                            statusLoja = txtStatusLoja.Text;
                        }

                        // ProdutoLojaDadosForm is called once per company. The company code is
                        // then stamped into all five sub-objects, so each row's loja, tributação,
                        // preço, estoque and revisões refer to that company.
                        ProdutoBase prod = ProdutoLojaDadosForm(statusLoja);
                        prod.BProdLoja.CodEmpresa = l.CodEmpresa;
                        prod.BProdTributacao.CodEmpresa = l.CodEmpresa;
                        prod.BProdPreco.CodEmpresa = l.CodEmpresa;
                        prod.BProdEstoque.CodEmpresa = l.CodEmpresa;
                        prod.BProdRevisoes.CodEmpresa = l.CodEmpresa;
                       
                        lstProduto.Add(prod);

                    });

                    gridProdLoja.DataSource = lstProduto;

                    // The store fields are reset only after a successful include, so a failed
                    // validation leaves the user's input in place for correction.
                    txtPrecoFabrica.Text = "0";
                    txtPrecoCusto.Text = "0";
                    txtPrecoMaximo.Text = "0";
                    txtPrecoVenda.Text = "0";
                    txtPrecoVenda2.Text = "0";
                    txtPrecoVenda3.Text = "0";
                    txtPrecoVenda4.Text = "0";
                    txtPrecoPromocao.Text = "0";
                    txtEstoque.Text = "0";
                    txtDemanda.Text = "0";
                    txtDataRecontagem.Text = string.Empty;
                    txtCodSecao.Text = string.Empty;

                    txtAliquotaIcms.Text = "0";
                    txtPercentualReducaoBIcms.Text = "0";
                    txtAliquotaIpi.Text = "0";

                    txtMulPromocao.Text = "0";
                    txtDataValPromo.Text = string.Empty;

                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina btnCadLojaIncluir_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Binding an empty list removes every store row, not just the selected one.
                gridProdLoja.DataSource = new List<ProdutoBase>();
            }
            catch (Exception ex)
            {
                Message.Show("Rotina btnCadLojaExcluir_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        private void cmbCstIcms_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Zeroes the rate for any CST outside 00, 20 and 70, the same set for which
                // ValidarCadLoja requires a rate. The reduction percentage is left unchanged.
                List<string> lstId = new List<string>() { "00", "20", "70" };
                if (!lstId.Contains(cmbCstIcms.Text)) txtAliquotaIcms.Text ="0";
            }
            catch (Exception ex)
            {
                Message.Show("Rotina cmbCstIcms_EditValueChanged - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Checks every row bound to gridProdLoja and stops at the first invalid one. It focuses
        /// the grid, moves to that row and selects the column of the bad field, so the hard-coded
        /// column indexes must follow the grid's column order. An exception, including a null
        /// DataSource reaching the foreach, returns true.
        /// </summary>
        private bool ValidarAlteracaoGrid()
        {
            try
            {
                List<string> lstIPI = new List<string>() { "T", "I", "F" };
                List<string> lstIDCst = new List<string>() { "30", "40", "50", "60", "70", "80", "90" };
                List<ProdCstIcms> lstcstIcms = (List<ProdCstIcms>)cmbCstIcms.Properties.DataSource;
                List<ProdutoBase> lstProd = (List<ProdutoBase>)gridProdLoja.DataSource;
                int linha;
                foreach (ProdutoBase prod in lstProd)
                {
                    // Finds the row index by CodEmpresa. If two rows share a company, both map to
                    // the index of the first.
                    linha = lstProd.FindIndex(l => l.BProdLoja.CodEmpresa == prod.BProdLoja.CodEmpresa);

                    // These adjustments change the bound objects before any check runs, so rows
                    // processed before a failure keep the changes even though the method returns
                    // true.
                    prod.BProdTributacao.AliquotaIPI = prod.BProdTributacao.AliquotaIPI < 0 ? 0 : prod.BProdTributacao.AliquotaIPI;
                    // The IPI CST is derived from the rate. Example: a rate of 5 gives "50"; a
                    // rate of -1 is first clamped to 0 and gives "52".
                    prod.BProdTributacao.CstIPI = prod.BProdTributacao.AliquotaIPI > 0 ? "50" : "52";

                    // For these CSTs the ICMS rate is zeroed before the checks. A row with
                    // Tributacao "T" and CST 60 therefore has its rate set to 0 here and then
                    // fails the check that a taxed product cannot have a zero rate.
                    if (lstIDCst.Contains(prod.BProdTributacao.CstIcms))
                        prod.BProdTributacao.AliquotaIcms = 0;

                    // Tributacao must be exactly "T", "I" or "F"; the rate and reduction checks
                    // below apply only to "T".
                    if (!lstIPI.Contains(prod.BProdTributacao.Tributacao))
                    {
                        Message.Show("Tributação Incorreta!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 10;
                        return true;
                    }

                    if (prod.BProdTributacao.Tributacao == "T" && (prod.BProdTributacao.AliquotaIcms <= 0))
                    {
                        Message.Show("Produto Tributado não pode ter Aliquota Icms zerada!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 11;
                        return true;
                    }

                    if (prod.BProdTributacao.Tributacao == "T" && (prod.BProdTributacao.CstIcms == "20" && prod.BProdTributacao.PercRedBaseIcms <= 0 ))
                    {
                        Message.Show("Produto com Cst Icms 20 tem que informar o Percentual Redução Icms!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 13;
                        return true;
                    }

                    // The CST must appear in the list bound to cmbCstIcms. If that data source is
                    // null, the Where call throws and the catch returns true.
                    if (lstcstIcms.Where(l => l.Cst == prod.BProdTributacao.CstIcms).ToList().Count == 0)
                    {
                        Message.Show("Cst Icms Inválido!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 12;
                        return true;
                    }

                    if (prod.BProdLoja.Demanda < 0)
                    {
                        Message.Show("Demanda inválida!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 9;
                        return true;
                    }

                    // Only an empty string fails; a null CodSecao is not equal to string.Empty and
                    // passes.
                    if (prod.BProdLoja.CodSecao == string.Empty)
                    {
                        Message.Show("Código Seção inválida!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 16;
                        return true;
                    }
                    
                    if (prod.BProdLoja.Status != "A" && prod.BProdLoja.Status != "C")
                    {
                        Message.Show("Status inválido!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 18;
                        return true;
                    }

                    if(prod.BProdLoja.Classe != "A" && prod.BProdLoja.Classe != "B" && prod.BProdLoja.Classe != "C")
                    {
                        Message.Show("Classe inválida!!!", TipoMensagem.Erro);
                        gridProdLoja.Focus();
                        gridProdLoja.MoveToRowIndex(linha);
                        gridProdLoja.Col = 17;
                        return true;
                    }

                }

                // Grid edits are committed and the grid redisplayed only after every row passes,
                // so the adjusted CST and rate values show up only on success.
                gridProdLoja.UpdateData();
                gridProdLoja.Refetch();

                return false;
            }
            catch (Exception ex)
            {
                Message.Show("Rotina ValidarAlteracaoGrid - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                return true;
            }
        }

        /// <summary>
        /// PBM fields (tab 2) are checked only when cmbProdPbm is "SIM". The program at ItemIndex 0
        /// needs packaging type, quantity and price; any other program needs only the convênio
        /// name. True means a check failed.
        /// </summary>
        private bool ValidarPbm()
        {
            try
            {
                if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex == 0)
                {
                    if (cmbEmbFP.Text == string.Empty)
                    {
                        Message.Show("Tipo Embalagem inválida!!!", TipoMensagem.Erro);
                        tabControlCadProd.SelectedTabIndex = 2;
                        cmbEmbFP.Focus();
                        return true;
                    }

                    // The value from ToInt32 must be above zero, so a quantity of 0 or less fails.
                    if (txtQuantEmbFP.Text.ToInt32() <= 0)
                    {
                        Message.Show("Quantidade inválida!!!", TipoMensagem.Erro);
                        tabControlCadProd.SelectedTabIndex = 2;
                        txtQuantEmbFP.Focus();
                        return true;
                    }

                    if (txtPrecoFP.Text.ToFloat() <= 0)
                    {
                        Message.Show("Valor inválido!!!", TipoMensagem.Erro);
                        tabControlCadProd.SelectedTabIndex = 2;
                        txtPrecoFP.Focus();
                        return true;
                    }

                    return false;
                }
                else if (cmbProdPbm.Text == "SIM" && cmbProgramasPbm.ItemIndex != 0)
                {
                    if (cmbConvenioPbm.Text == string.Empty)
                    {
                        Message.Show("Nome Convênio Pbm inválido!!!", TipoMensagem.Erro);
                        tabControlCadProd.SelectedTabIndex = 2;
                        cmbConvenioPbm.Focus();
                        return true;
                    }
                    return false;
                }
                else
                {
                    // Products not marked "SIM" for PBM pass without any further check.
                    return false;
                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina ValidarPbm - Descrição Erro " + ex.Message, TipoMensagem.Erro);
                return true;
            }
        }

        /// <summary>
        /// Generates an EAN-13 barcode from the product code when the editor's button is pressed.
        /// If the code is empty, the barcode stays unchanged.
        /// </summary>
        private void txtCodBarra_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (txtCodProduto.Text.Length > 0)
                {
                    this.txtCodBarra.Text = Extension.GerarCodBarraEAN13(txtCodProduto.Text);
                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina txtCodBarra_Properties_ButtonClick - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// The tab click handlers below each move focus to the first field of their tab.
        /// </summary>
        private void tabDadosProduto_Click(object sender, EventArgs e)
        {
            txtCodBarra.Focus();
        }

        private void tabDadosLoja_Click(object sender, EventArgs e)
        {
            cmbPrecificacao.Focus();
        }

        private void tabPbm_Click(object sender, EventArgs e)
        {
            cmbProgramasPbm.Focus();
        }

        /// <summary>
        /// Does the same as btnCadLojaExcluir_Click and shows the same message text, so either
        /// handler clears every store row.
        /// </summary>
        private void btnCadLojaExcluir_Click_1(object sender, EventArgs e)
        {
            try
            {
                gridProdLoja.DataSource = new List<ProdutoBase>();
            }
            catch (Exception ex)
            {
                Message.Show("Rotina btnCadLojaExcluir_Click - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Loads the current grid row back into the store fields through
        /// PreecherDadosTextBoxsLojas. The RecordCount check stops this on an empty grid.
        /// </summary>
        private void gridProdLoja_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gridProdLoja.RecordCount > 0)
                {
                    // The as cast gives null when the row's data is not a ProdutoBase, and that
                    // null is passed on.
                    ProdutoBase prod = gridProdLoja.CurrentRow.DataRow as ProdutoBase;
                    PreecherDadosTextBoxsLojas(prod);
                }
            }
            catch (Exception ex)
            {
                Message.Show("Rotina gridProdLoja_DoubleClick - Descrição Erro " + ex.Message, TipoMensagem.Erro);
            }
        }
       
    }
}
