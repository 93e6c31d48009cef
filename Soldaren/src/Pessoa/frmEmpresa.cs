/*
 * Windows Forms screen that registers companies (EmpresaNf), edits general configuration values,
 * stores the logins and keys of external services, and keeps the list of convênio exceptions. On
 * load it fills the lookups and the in-memory company list. A grid double-click copies one company
 * into the fields, and Gravar validates and persists a new one through DbHelper. The parameter tab
 * reads a key/value dictionary into superTabItem2.Tag and fills the panel controls from it,
 * matching each control's AccessibleDescription to a key. buttonItem2_Click reads the controls
 * back into that dictionary and writes each key, either locally or for the company in
 * txtCodEmpresa. State shared between handlers lives in lstEmpresa, superTabItem2.Tag and
 * _excessoesConvenio.
 */
using ValdaRo;
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Produtos;
using DevExpress.XtraGrid;
using EvveTia.Classes.iMendes;
using EvveTia.Classes.Fiscal;
using EvveTia.Classes.Config;
using Config = EvveTia.Classes.Config;
using EvveTia.Classes.AcessoDados;
using Janus.Windows.GridEX;
using DalviZa.Db;
using DalviZa.Util;

namespace Soldaren.Pessoa {
    public partial class frmEmpresa : XtraForm {
        /// <summary>
        /// Companies returned by EmpresaNf.Buscar. They feed the duplicate-CNPJ check, the search
        /// grid, and the check that txtCodEmpresa names a loaded company before a per-company save.
        /// CarregarListaEmpresa refreshes the list at load and after each insert.
        /// </summary>
        List<EmpresaNf> lstEmpresa = new List<EmpresaNf>();

        #region Gravar e Alterar Empresas
        /// <summary>
        /// Inserts a new company. The order is: code check, field validation, duplicate CNPJ, user
        /// confirmation, persist, then reload and reset the form for the next entry.
        /// </summary>
        private void btnGravarNovaEmpresa_Click(object sender, EventArgs e) {
            try {
                // A code of zero or less means no code was prepared by the form load or by Novo,
                // so nothing is saved.
                if (Config.Extension.ToInt32(txtCodEmpresa.Text) <= 0) {
                    SelroVia._ClassesUtil.Mbox.Show("Para Cadastrar uma Nova Empresa Clique no Botão NOVO!!!");
                    btnNovo.Focus();
                    return;
                }

                // ValidarGravacaoAlteracao has already shown the message and focused the field, so
                // this only stops.
                if (ValidarGravacaoAlteracao())
                    return;

                // Compares the typed CNPJ text exactly with each loaded company's Cnpj. Only
                // companies present in lstEmpresa at this moment are considered.
                if (lstEmpresa.Where(l => l.Cnpj == txtCnpj.Text).ToList().Count > 0) {
                    SelroVia._ClassesUtil.Mbox.Show("Já existe uma Empresa Cadastrada com esse CNPJ!!!");
                    txtCnpj.Focus();
                    return;
                }

                // Only Yes continues. Answering No leaves every field as typed.
                if (SelroVia._ClassesUtil.Mbox.Show("Confirma Gravação ??? ", SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Q, SelroVia._ClassesUtil.MboxTamanho.Pequeno, SelroVia._ClassesUtil.MboxRedimensionar.Nao) == DialogResult.Yes) {
                    // Builds the record from the fields. RegimeTrib takes the first character of
                    // the combo text: "1 - Simples Nacional" gives 1 and "3 – Regime Normal" gives
                    // 3. CodPais is always 1058. Non-numeric text in txtAliqSN makes
                    // Convert.ToSingle throw, and the catch below shows the message.
                    EmpresaNf _empRede = new EmpresaNf() {
                        CodEmpresa = txtCodEmpresa.Text.ToInt32(),
                        Bairro = txtBairro.Text,
                        CEP = txtCep.Text,
                        Cnpj = txtCnpj.Text,
                        CodCidade = ((Cidades)cmbCidade.GetSelectedDataRow()).CodMunicipio,
                        CodPais = 1058,
                        Endereco = txtEndereco.Text,
                        InscEst = txtInscEst.Text,
                        InscMun = txtInscrMun.Text,
                        NomeFant = txtNomeFant.Text,
                        NumCasa = txtNumCasa.Text,
                        RazaoSocial = txtRazaoSocial.Text,
                        Telefone = txtTelefone.Text,
                        Fax = txtFax.Text,
                        IdEmail = ((Email)cmbEmail.GetSelectedDataRow()).Id,
                        RegimeTrib = Config.Extension.ToInt32(cmbRegimeTrib.Text.Left(1)),
                        AliquotaICMSSN = Convert.ToSingle(txtAliqSN.Text),
                        CodZona = ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona,
                        Cnae = Config.Extension.ToInt32(txtCnae.Text),
                        CodFaixaImendes = Config.Extension.ToInt32(txtFaixaImendes.Text),
                        SiglaRegimeEspecial = txtSiglaRegimeEspecial.Text,
                        TipoRegEmp = DefinaSiglaTipoRegimeTributario(cmbRegimeTribImendes.Text)
                    };
                    DbHelper _cliBase = new DbHelper();
                    _cliBase.ExecuteNonQueryObjeto(_empRede, eTipoPersistencia.eGravar,DalviZa.Db.eTipoReplicacao.Todos);
                    // Reloads the general configuration, then refreshes lstEmpresa so the next
                    // duplicate check sees this company.
                    DataBaseExtensoes.CarregarConfigGeral();
                    SelroVia._ClassesUtil.Mbox.Show("Empresa Cadastrada com Sucesso!!!", SelroVia._ClassesUtil.MboxImg.I);
                    CarregarListaEmpresa();
                    // The name must be copied into the search box before btnNovo_Click clears
                    // txtNomeFant.
                    txtPesquisaDados.Text = txtNomeFant.Text;
                    btnNovo_Click(sender, e);
                }
            } catch (Exception ex) {
                // Any failure in the steps above is shown as a message and is not rethrown.
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        #endregion

        #region Procedimentos Diversos
        /// <summary>
        /// Prepares an empty form for a new company. The code is the highest stored code plus one,
        /// so a highest code of 7 gives 8. The city, e-mail, regime and zone lookups keep their
        /// current selection.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e) {
            try {
                txtCodEmpresa.Text = (EmpresaNf.MaxCodigo() + 1).ToString();
                txtNomeFant.Text = string.Empty;
                txtRazaoSocial.Text = string.Empty;
                txtCnpj.Text = string.Empty;
                txtInscEst.Text = string.Empty;
                txtInscrMun.Text = string.Empty;
                txtEndereco.Text = string.Empty;
                txtNumCasa.Text = string.Empty;
                txtBairro.Text = string.Empty;
                txtCep.Text = string.Empty;
                txtTelefone.Text = string.Empty;
                txtFax.Text = string.Empty;
                // Gravar is enabled and Alterar disabled, the reverse of what a grid double-click
                // sets.
                btnAlterar.Enabled = false;
                btnGravar.Enabled = true;
                // The CNPJ box is unlocked again, because loading an existing company locks it.
                txtCnpj.Enabled = true;
                txtCnpj.BackColor = System.Drawing.Color.White;
                txtRazaoSocial.Focus();
                // iMendes defaults for a new company: rate 0, CNAE 0, bracket 99 and
                // special-regime code "N".
                txtAliqSN.Text = "0";
                txtCnae.Text = "0";
                txtFaixaImendes.Text = "99";
                txtSiglaRegimeEspecial.Text = "N";
                // When this changes the check state, chkRegimeEspecialImendes_CheckedChanged also
                // disables the code box and sets "N".
                chkRegimeEspecialImendes.Checked = false;
            } catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the image at the path in txtDiretorio and stores it under the key "W_LOGOEMPRESA".
        /// </summary>
        private void btnSalvarLogo_Click(object sender, EventArgs e) {
            System.Drawing.Image _imagem = System.Drawing.Image.FromFile(txtDiretorio.Text);
            Gerenciador.GravarConfigImg("W_LOGOEMPRESA", _imagem);
        }
        #endregion

        #region config gerais
        /// <summary>
        /// With chkNReplic checked, the values are saved locally only. Otherwise they are saved per
        /// company under the code in txtCodEmpresa, which must be a company loaded from the grid:
        /// the code of a new one (form load or Novo) is no company yet.
        /// </summary>
        private void btnSalvarLogo_Click_1(object sender, EventArgs e) {
            // Passes when local-only saving is checked, or when the code matches a company in
            // lstEmpresa.
            if (!chkNReplic.Checked && !lstEmpresa.Any(l => l.CodEmpresa == txtCodEmpresa.Text.ToInt32())) {
                SelroVia._ClassesUtil.Mbox.Show("Para replicar os parâmetros para uma Empresa dê um Clique Duplo no Grid para carregar os dados da Empresa !!!");
                return;
            }
            if (chkNReplic.Checked) {
                // Checkbox values are stored as "1" or "0", the same form PopularControles reads
                // back as checked.
                DataBaseExtensoes.GravarConfigGeral("W_EndServEstoque", textBoxX5.Text);
                DataBaseExtensoes.GravarConfigGeral("W_BancoCentralReplic", (checkBoxX1.Checked == true) ? "1" : "0");
                DataBaseExtensoes.GravarConfigGeral("W_ATACAREJO", (checkBoxX23.Checked == true) ? "1" : "0");
            }
            else {
                // The same three keys as the local branch, written for the company code in
                // txtCodEmpresa.
                Gerenciador.GravarConfigGeralRe(txtCodEmpresa.Text.ToInt32(), "W_EndServEstoque", textBoxX5.Text);
                Gerenciador.GravarConfigGeralRe(txtCodEmpresa.Text.ToInt32(), "W_BancoCentralReplic", (checkBoxX1.Checked == true) ? "1" : "0");
                Gerenciador.GravarConfigGeralRe(txtCodEmpresa.Text.ToInt32(), "W_ATACAREJO", (checkBoxX23.Checked == true) ? "1" : "0");
            }
        }

        /// <summary>
        /// Saves every parameter panel. It needs the dictionary that CarregarParametros placed in
        /// superTabItem2.Tag. It copies the control values into that dictionary and then writes
        /// every key in it, not only the changed ones.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e) {
            if (!chkNReplic.Checked && !lstEmpresa.Any(l => l.CodEmpresa == txtCodEmpresa.Text.ToInt32())) {
                SelroVia._ClassesUtil.Mbox.Show("Para replicar os parâmetros para uma Empresa dê um Clique Duplo no Grid para carregar os dados da Empresa !!!");
                return;
            }
            try {
                // These are the same seven panels CarregarParametros fills, so each key that was
                // read is written back.
                Dictionary<string, string> _lstParametros = (Dictionary<string, string>)superTabItem2.Tag;
                AtualizarValControles(superTabControlPanel3, _lstParametros);
                AtualizarValControles(superTabControlPanel4, _lstParametros);
                AtualizarValControles(superTabControlPanel6, _lstParametros);
                AtualizarValControles(superTabControlPanel7, _lstParametros);
                AtualizarValControles(superTabControlPanel8, _lstParametros);
                AtualizarValControles(superTabControlPanel9, _lstParametros);
                AtualizarValControles(superTabControlPanel10, _lstParametros);

                // Each key goes either to the local configuration or to the loaded company,
                // following chkNReplic.
                Dictionary<string, string>.KeyCollection keyColl = _lstParametros.Keys;
                foreach (string s in keyColl) {
                    if (chkNReplic.Checked)
                        DataBaseExtensoes.GravarConfigGeral(s, _lstParametros[s]);
                    else
                        Gerenciador.GravarConfigGeralRe(txtCodEmpresa.Text.ToInt32(), s, _lstParametros[s]);
                }

                // The send time is saved locally whatever chkNReplic says, formatted by the
                // current culture's short time pattern, for example "08:30".
                if (!dtHorarioEnvioRmd.Time.ToShortTimeString().Equals("")) {
                    string hora = dtHorarioEnvioRmd.Time.ToShortTimeString();
                    DataBaseExtensoes.GravarConfigGeral("W_ENVIORMD_HORA",hora);
                }
                // The maximum percentage is also saved locally only, and only when the spin edit
                // holds a value.
                if (sePercentualMaximo.EditValue != null)
                    DataBaseExtensoes.GravarConfigGeral("W_PERCENTUAL_MAXIMO", sePercentualMaximo.EditValue.ToString());

            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("NÃO FOI POSSÍVEL GRAVAR AS CONFIGURAÇÕES.\n " + ex.Message + " ", SelroVia._ClassesUtil.MboxImg.E);
                // Returning here skips both the configuration reload and the success message.
                return;
            }

            // Reloads after all writes so the running program picks up the new values.
            DataBaseExtensoes.CarregarConfigGeral();

            SelroVia._ClassesUtil.Mbox.Show("Configurações Gravadas.", SelroVia._ClassesUtil.MboxImg.I);
        }
        #endregion

        /// <summary>
        /// Replaces lstEmpresa with a fresh read. If the read throws, the previous list stays and
        /// the error is shown.
        /// </summary>
        private void CarregarListaEmpresa() {
            try {
                lstEmpresa = EmpresaNf.Buscar();
            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>
        /// Checking checkBoxX31 forces checkBoxX33 on and locks it. Unchecking only unlocks it and
        /// leaves it checked.
        /// </summary>
        private void checkBoxX31_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxX31.Checked) {
                checkBoxX33.Checked = true;
                checkBoxX33.Enabled = false;
            }
            else {
                checkBoxX33.Enabled = true;
            }
        }

        /// <summary>
        /// Index 0 is "1 - Simples Nacional", the first item added at load, so the rate field and
        /// its label show only for that regime.
        /// </summary>
        private void cmbRegimeTrib_SelectedIndexChanged(object sender, EventArgs e) {
            txtAliqSN.Visible = (cmbRegimeTrib.SelectedIndex == 0);
            label10.Visible = txtAliqSN.Visible;
        }

        /// <summary>
        /// Filters lstEmpresa into the grid. Numeric text matches the start of the code, so "12"
        /// finds 12, 120 and 125, and the result is ordered by code. Other text matches the start
        /// of the fantasy name, ignoring case, and is ordered by name. A null name counts as empty.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e) {
            try {
                List<EmpresaNf> _lstCadastroAux = new List<EmpresaNf>();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                if (!txtPesquisaDados.Text.IsNumeric()) {
                    _lstCadastroAux = lstEmpresa.Where(l => (l.NomeFant ?? string.Empty).ToUpper().StartsWith(strCriterio)).OrderBy(l => l.NomeFant).ToList();
                } else {
                    _lstCadastroAux = lstEmpresa.Where(l => l.CodEmpresa.ToString().StartsWith(strCriterio)).OrderBy(l => l.CodEmpresa).ToList();
                }
                // Sort keys are cleared so the grid keeps the order of the filtered list.
                gridEmpresa.RootTable.SortKeys.Clear();
                gridEmpresa.DataSource = _lstCadastroAux;

                return;

            } catch (Exception ex) {

                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>
        /// The combos are filled before the company list and the next code. Selecting the regime
        /// below fires cmbRegimeTrib_SelectedIndexChanged, which needs the items already in place.
        /// </summary>
        private void frmCadastroEmpresa_Load(object sender, EventArgs e) {
            try {
                this.ActiveControl = txtRazaoSocial;
                cmbCidade.Properties.DataSource = (Cidades.Buscar());
                cmbCidade.Properties.DisplayMember = "Nome";
                // Preselects the city whose municipality code is 5208707. If no city has that
                // code, FindIndex returns -1 and nothing is selected.
                cmbCidade.ItemIndex = ((List<Cidades>)cmbCidade.Properties.DataSource).FindIndex(l => l.CodMunicipio == 5208707);

                cmbEmail.Properties.DataSource = Email.Buscar();
                cmbEmail.Properties.DisplayMember = "Endereco";
                cmbEmail.ItemIndex = 0;

                cmbRegimeTrib.Items.Add("1 - Simples Nacional");
                cmbRegimeTrib.Items.Add("3 – Regime Normal");
                // Index 1 is Regime Normal, so the Simples rate field starts hidden.
                cmbRegimeTrib.SelectedIndex = 1;
                CarregarListaEmpresa();
                // The next code is computed the same way as in btnNovo_Click.
                txtCodEmpresa.Text = (EmpresaNf.MaxCodigo() + 1).ToString();
                gridEmpresa.ApplicationVisualStyles();
                cbbZonaPreco.Properties.DataSource = ZonaPreco.Buscar();
                cmbCentroCustoReceber.DisplayMember = "Descricao";
                cmbCentroCustoReceber.ValueMember = "CodCusto";
                cmbCentroCustoPagar.DisplayMember = "Descricao";
                cmbCentroCustoPagar.ValueMember = "CodCusto";
                // Receivables use centre-of-cost type 1 and payables type 0.
                cmbCentroCustoReceber.DataSource = CentroCusto.Listar(1);
                cmbCentroCustoPagar.DataSource = CentroCusto.Listar(0);
                // The iMendes regime combo lists the enum names. DefinaSiglaTipoRegimeTributario
                // converts the chosen name when the company is saved.
                cmbRegimeTribImendes.DataSource = Enum.GetNames(typeof(EnumSiglaRegimeTributario));

                CarregarEmpresasConsultoriaTributaria();

            } catch (Exception ex) {
                
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>
        /// "NENHUM" is index 0 and "IMENDES" index 1. The stored setting is used directly as the
        /// index, so 1 selects IMENDES. A value outside 0–1 makes SelectedIndex throw, and the
        /// load's catch shows it.
        /// </summary>
        private void CarregarEmpresasConsultoriaTributaria() {
            cmbEmpresaConsultoriaTributaria.Items.Clear();
            cmbEmpresaConsultoriaTributaria.Items.Add("NENHUM");
            cmbEmpresaConsultoriaTributaria.Items.Add("IMENDES");

            cmbEmpresaConsultoriaTributaria.SelectedIndex = ConfiguracaoGeral.S_CONSULTORIATRIBUTARIA.ToInt32();
            // Calling the handler directly makes the iMendes panel visibility follow the stored
            // setting without depending on the event firing.
            cmbEmpresaConsultoriaTributaria_SelectedIndexChanged(cmbEmpresaConsultoriaTributaria, null);

        }

        /// <summary>
        /// Copies the double-clicked company into the fields and switches the form to edit mode.
        /// The row casts to EmpresaNf because FiltrarDados binds a List&lt;EmpresaNf&gt; to the
        /// grid.
        /// </summary>
        private void gridEmpresa_RowDoubleClick(object sender, RowActionEventArgs e) {
            try {
                if (e.Row.Cells.Count > 0) {
                    EmpresaNf _empresa = new EmpresaNf();
                    _empresa = (EmpresaNf)e.Row.DataRow;

                    txtCodEmpresa.Text = Convert.ToString(_empresa.CodEmpresa);
                    // When the record has no fantasy name, the razão social is shown in its
                    // place.
                    txtNomeFant.Text = string.IsNullOrEmpty(_empresa.NomeFant) ? _empresa.RazaoSocial : _empresa.NomeFant;
                    txtRazaoSocial.Text = _empresa.RazaoSocial;
                    txtCnpj.Text = _empresa.Cnpj;
                    txtInscEst.Text = _empresa.InscEst;
                    txtInscrMun.Text = _empresa.InscMun;
                    txtEndereco.Text = _empresa.Endereco;
                    txtNumCasa.Text = _empresa.NumCasa == null ? string.Empty : _empresa.NumCasa;
                    txtBairro.Text = _empresa.Bairro;
                    txtCep.Text = _empresa.CEP;
                    // Any lookup whose stored id is not in its list gets index -1, which means no
                    // selection.
                    cmbCidade.ItemIndex = ((List<Cidades>)cmbCidade.Properties.DataSource).FindIndex(l => l.CodMunicipio == _empresa.CodCidade);
                    txtTelefone.Text = _empresa.Telefone;
                    txtFax.Text = _empresa.Fax;
                    cmbEmail.ItemIndex = ((List<Email>)cmbEmail.Properties.DataSource).FindIndex(l => l.Id == _empresa.IdEmail);
                    // RegimeTrib 1 selects Simples Nacional. Any other value selects Regime
                    // Normal.
                    cmbRegimeTrib.SelectedIndex = (_empresa.RegimeTrib == 1) ? 0 : 1;
                    btnAlterar.Enabled = true;
                    btnGravar.Enabled = false;
                    // The CNPJ stays locked while an existing company is loaded, until Novo
                    // unlocks it.
                    txtCnpj.Enabled = false;
                    txtCnpj.BackColor = System.Drawing.Color.Transparent;
                    // Shown with two decimals in the current culture, for example 2.5 becomes
                    // "2,50" under pt-BR.
                    txtAliqSN.Text = Convert.ToDouble(_empresa.AliquotaICMSSN).ToString("F");
                    cbbZonaPreco.ItemIndex = ((List<ZonaPreco>)cbbZonaPreco.Properties.DataSource).FindIndex(l => l.CodZona == _empresa.CodZona);
                    CarregueDadosImendes(_empresa);

                }
            }
            catch (Exception rr) {
                
                SelroVia._ClassesUtil.Mbox.Show("Erro " + rr.Message);
            }
        }

        /// <summary>
        /// Fills the iMendes fields. When TipoRegEmp is null, the regime combo keeps its previous
        /// selection. If the text is not an EnumSiglaRegimeTributario name, Enum.Parse throws
        /// ArgumentException, which the double-click handler's catch shows.
        /// </summary>
        private void CarregueDadosImendes(EmpresaNf empresa) {
            
            txtCnae.Text = empresa.Cnae.ToString();
            txtFaixaImendes.Text = empresa.CodFaixaImendes.ToString();
            txtSiglaRegimeEspecial.Text = empresa.SiglaRegimeEspecial;

            if (empresa.TipoRegEmp == null)
                return;

            Object object1 = Enum.Parse(typeof(EnumSiglaRegimeTributario), empresa.TipoRegEmp);
            cmbRegimeTribImendes.SelectedItem = object1.ToString();
        }
        /// <summary>
        /// Sets each direct child control of the panel from the key in its AccessibleDescription. A
        /// checkbox is checked only for "1". A ComboBoxEx value is parsed as an index. A radio
        /// button is checked only when its Tag equals the value and is never unchecked here.
        /// </summary>
        private void PopularControles(DevComponents.DotNetBar.SuperTabControlPanel pn, Dictionary<string, string> lstParametros) {
            foreach (Control control in pn.Controls) {
                if (control is DevComponents.DotNetBar.Controls.CheckBoxX) {
                    if (!lstParametros.ContainsKey(control.AccessibleDescription))
                        continue;
                    ((DevComponents.DotNetBar.Controls.CheckBoxX)control).Checked = lstParametros[control.AccessibleDescription] == "1";
                }
                if (control is DevComponents.DotNetBar.Controls.TextBoxX) {
                    if (!lstParametros.ContainsKey(control.AccessibleDescription))
                        continue;
                    ((DevComponents.DotNetBar.Controls.TextBoxX)control).Text = lstParametros[control.AccessibleDescription];
                }
                if (control is DevComponents.DotNetBar.Controls.ComboBoxEx) {
                    if (!lstParametros.ContainsKey(control.AccessibleDescription))
                        continue;
                    ((DevComponents.DotNetBar.Controls.ComboBoxEx)control).SelectedIndex = Convert.ToInt32(lstParametros[control.AccessibleDescription]);
                }
                if (control is RadioButton) {
                    if (!lstParametros.ContainsKey(control.AccessibleDescription))
                        continue;
                    if (((RadioButton)control).Tag.ToString() == lstParametros[control.AccessibleDescription])
                        ((RadioButton)control).Checked = true;
                }
                // SpinEdit and ButtonEdit controls with no stored key get an empty entry added, so
                // buttonItem2_Click will also save those keys.
                if (control is DevExpress.XtraEditors.SpinEdit) {
                    if (!lstParametros.ContainsKey(control.AccessibleDescription))
                        lstParametros.Add(control.AccessibleDescription, string.Empty);

                    ((DevExpress.XtraEditors.SpinEdit)control).EditValue = lstParametros[control.AccessibleDescription];
                }
                //txtDiretorio
                if (control is DevExpress.XtraEditors.ButtonEdit) {
                    // The key of a ButtonEdit is read from its Properties. The control is skipped
                    // when that key is null.
                    DevExpress.XtraEditors.ButtonEdit _txtDiretorio = (DevExpress.XtraEditors.ButtonEdit)control;
                    if (_txtDiretorio.Properties.AccessibleDescription != null) {
                        if (!lstParametros.ContainsKey(_txtDiretorio.Properties.AccessibleDescription))
                            lstParametros.Add(_txtDiretorio.Properties.AccessibleDescription, string.Empty);

                        _txtDiretorio.EditValue = lstParametros[_txtDiretorio.Properties.AccessibleDescription];
                    }
                }
            }
        }

        /// <summary>
        /// Every click reloads the stored parameters, so unsaved edits in the panels are replaced.
        /// </summary>
        private void superTabItem2_Click(object sender, EventArgs e) {
            lblEmpresaAtu.Text = " Empresa Atual : " + txtNomeFant.Text;
            CarregarParametros();
        }

        /// <summary>
        /// Button 0 clears the path and button 1 picks a file. Any other button does nothing.
        /// </summary>
        private void txtDiretorio_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if (e.Button.Index == 0) {
                    txtDiretorio.Text = string.Empty;
                }
                else if (e.Button.Index == 1) {
                    System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                    if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        txtDiretorio.Text = openFileDialog1.FileName;
                    }
                }
            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtDiretorio_Properties_ButtonClick - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxImg.E);
            }
        }
            /// <summary>
        /// True, with the field focused, when a required field is empty or the CNPJ is invalid:
        /// callers then stop before saving.
        /// </summary>
        private bool ValidarGravacaoAlteracao() {
            // Checked in this order, and only the first problem is reported. Combos are tested by
            // their display text. The CNPJ is checked for validity only when it is not empty,
            // because an empty CNPJ gets the "Preencha" message instead.
            var obrigatorios = new (Control campo, string nome)[] {
                (txtRazaoSocial, "Razão Social"), (txtNomeFant, "Nome Fantasia"), (txtCnpj, "CNPJ"), (txtInscEst, "Inscrição Estadual"),
                (txtEndereco, "Endereço"), (txtNumCasa, "Nº Casa"), (txtBairro, "Bairro"), (cmbCidade, "Cidade"),
                (txtTelefone, "Telefone"), (txtCep, "CEP"), (cmbEmail, "Email") };
            foreach (var (campo, nome) in obrigatorios) {
                string erro = campo.Text == string.Empty ? "Preencha o campo " + nome + "!!!"
                    : campo == txtCnpj && !EvveTia.Extension.ValidadeCnpj(txtCnpj.Text) ? "Número CNPJ inválido!!!" : null;
                if (erro != null) {
                    SelroVia._ClassesUtil.Mbox.Show(erro, SelroVia._ClassesUtil.MboxImg.E);
                    campo.Focus();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills the parameter panels that buttonItem2_Click saves from the stored settings, and
        /// keeps the dictionary in the tab's Tag for that save.
        /// </summary>
        private void CarregarParametros() {
            // The dictionary is kept in the Tag before the panels are filled, because
            // PopularControles may add empty keys to it.
            Dictionary<string, string> lstParametros = Gerenciador.BuscaConfigGeral();
            superTabItem2.Tag = lstParametros;
            // The same seven panels that buttonItem2_Click reads back.
            foreach (var painel in new[] { superTabControlPanel3, superTabControlPanel4, superTabControlPanel6, superTabControlPanel7, superTabControlPanel8, superTabControlPanel9, superTabControlPanel10 })
                PopularControles(painel, lstParametros);
        }

        /// <summary>The iMendes data of the company are shown only while iMendes is the tax-consulting company.</summary>
        private void cmbEmpresaConsultoriaTributaria_SelectedIndexChanged(object sender, EventArgs e) {
            // The comparison uses the enum's integer value as the combo index.
            panelDadosImendes.Visible = cmbEmpresaConsultoriaTributaria.SelectedIndex == (int)EnumConsultoriaTributaria.IMendes;
        }

        /// <summary>The special-regime code is typed only for a company under a special regime; otherwise it is "N".</summary>
        private void chkRegimeEspecialImendes_CheckedChanged(object sender, EventArgs e) {
            // Unchecking also resets the code, so a stale code is never kept while the box is
            // disabled.
            txtSiglaRegimeEspecial.Enabled = chkRegimeEspecialImendes.Checked;
            if (!chkRegimeEspecialImendes.Checked)
                txtSiglaRegimeEspecial.Text = "N";
        }

        /// <summary>The iMendes bracket applies to the Simples Nacional regime only.</summary>
        private void cmbRegimeTribImendes_SelectedIndexChanged(object sender, EventArgs e) {
            // Compares the combo text with the enum name "SN".
            txtFaixaImendes.Enabled = cmbRegimeTribImendes.Text == EnumSiglaRegimeTributario.SN.ToString();
        }

        private void txtCnae_EditValueChanged(object sender, EventArgs e) {
            // The CNAE is only read when the company is saved.
        }

        /// <summary>The total pre-sale discount is limited by the maximum percentage, which applies only while it is on.</summary>
        private void checkBoxX65_CheckedChanged(object sender, EventArgs e) {
            // The spin edit is only enabled while the checkbox is on.
            sePercentualMaximo.Enabled = checkBoxX65.Checked;
        }

        #region Serviços
        /// <summary>
        /// The services are loaded both on click and whenever the page becomes visible.
        /// </summary>
        private void tpageServicos_Click(object sender, EventArgs e) {
            CarregarServicos();
        }

        private void tpageServicos_VisibleChanged(object sender, EventArgs e) {
            if (tpageServicos.Visible)
                CarregarServicos();
        }

        /// <summary>Shows the stored logins and keys of the ABCFarma, Quero and FarmaciasApp services.</summary>
        private void CarregarServicos() {
            try {
                // Convert.ToString turns a missing (null) value into an empty string, so an unset
                // key shows as an empty box.
                string Valor(string chave) => Convert.ToString(DataBaseExtensoes.GetValorChaveConfiguracao(chave));
                txtUsuarioAbcFarma.Text = Valor("W_LOGINABCFARMA");
                txtSenhaAbcFarma.Text = Valor("W_SENHAABCFARMA");
                cmbModoApiQuero.Text = Valor("W_MODO_API_QUERO");
                txtPlaceIdApiQuero.Text = Valor("W_PLACEID_API_QUERO");
                txtTokenApiQuero.Text = Valor("W_TOKEN_API_QUERO");
                cmbIntegracao.Text = Valor("W_MODO_FARMACIAS_APP");
                txtClientId.Text = Valor("W_CLIENTE_ID_FARMACIAS_APP");
                txtClienteSecret.Text = Valor("W_CLIENTE_SECRET_FARMACIAS_APP");
                maskCNPJ.Text = Valor("W_CNPJ_FARMACIAS_APP");
            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message);
            }
        }

        /// <summary>Saves each setting locally and reloads the general configuration so the running program sees it.</summary>
        private void GravarServico(params (string chave, string valor)[] configuracoes) {
            try {
                foreach (var (chave, valor) in configuracoes)
                    DataBaseExtensoes.GravarConfigGeral(chave, valor);
                DataBaseExtensoes.CarregarConfigGeral();
                SelroVia._ClassesUtil.Mbox.Show("Configurações Gravadas.", SelroVia._ClassesUtil.MboxImg.I);
            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("NÃO FOI POSSÍVEL GRAVAR AS CONFIGURAÇÕES.\n " + ex.Message + " ", SelroVia._ClassesUtil.MboxImg.E);
            }
        }

        private void btnAbcFarma_Click(object sender, EventArgs e) {
            // Saves the login and password together.
            GravarServico(("W_LOGINABCFARMA", txtUsuarioAbcFarma.Text), ("W_SENHAABCFARMA", txtSenhaAbcFarma.Text));
        }

        private void btnSalvarDadosApiQuero_Click(object sender, EventArgs e) {
            // Saves the mode, place id and token in one call.
            GravarServico(("W_MODO_API_QUERO", cmbModoApiQuero.Text), ("W_PLACEID_API_QUERO", txtPlaceIdApiQuero.Text), ("W_TOKEN_API_QUERO", txtTokenApiQuero.Text));
        }

        /// <summary>
        /// This handler does no work.
        /// </summary>
        private void cmbModoApiQuero_SelectedIndexChanged(object sender, EventArgs e) {
            // The chosen mode is saved with the other Quero data.
        }

        /// <summary>The marketplace integration (ApiFarmaciasApp ProdutosFarmaciasApp) reads these four settings.</summary>
        private void btnSalvarConfigFarmaciasApp_Click(object sender, EventArgs e) {
            // The CNPJ is stored as digits only: a masked "12.3-4" becomes "1234".
            GravarServico(("W_CLIENTE_ID_FARMACIAS_APP", txtClientId.Text), ("W_CLIENTE_SECRET_FARMACIAS_APP", txtClienteSecret.Text),
                ("W_MODO_FARMACIAS_APP", cmbIntegracao.Text), ("W_CNPJ_FARMACIAS_APP", new string(maskCNPJ.Text.Where(char.IsDigit).ToArray())));
        }

        /// <summary>Button 0 clears the folder and button 1 picks one.</summary>
        private void EscolherDiretorio(ButtonEdit diretorio, ButtonPressedEventArgs e) {
            // Any button other than 0 opens the folder picker.
            if (e.Button.Index == 0) {
                diretorio.EditValue = string.Empty;
                return;
            }
            // The dialog is disposed when the using block ends, whether or not a folder was
            // chosen.
            using (var escolha = new FolderBrowserDialog()) {
                if (escolha.ShowDialog() == DialogResult.OK)
                    diretorio.EditValue = escolha.SelectedPath;
            }
        }

        /// <summary>
        /// Each IMS and Close-Up folder field delegates to EscolherDiretorio with its own edit.
        /// </summary>
        private void txtDiretorioArquivosReceitasIMS_ButtonClick(object sender, ButtonPressedEventArgs e) {
            EscolherDiretorio(txtDiretorioArquivosReceitasIMS, e);
        }

        private void txtDiretorioArquivosDemandasIMS_ButtonClick(object sender, ButtonPressedEventArgs e) {
            EscolherDiretorio(txtDiretorioArquivosDemandasIMS, e);
        }

        private void txtDiretorioArquivosReceitasCLOSEUP_ButtonClick(object sender, ButtonPressedEventArgs e) {
            EscolherDiretorio(txtDiretorioArquivosReceitasCLOSEUP, e);
        }

        private void txtDiretorioArquivosDemandasCLOSEUP_ButtonClick(object sender, ButtonPressedEventArgs e) {
            EscolherDiretorio(txtDiretorioArquivosDemandasCLOSEUP, e);
        }

        /// <summary>
        /// These four buttons only show which files each folder receives.
        /// </summary>
        private void BtnInfoDiretorioReceitasIMS_Click(object sender, EventArgs e) {
            SelroVia._ClassesUtil.Mbox.Show("Pasta onde são gravados os arquivos de receitas enviados à IMS.", SelroVia._ClassesUtil.MboxImg.I);
        }

        private void BtnInformacaoDiretorio_Click(object sender, EventArgs e) {
            SelroVia._ClassesUtil.Mbox.Show("Pasta onde são gravados os arquivos de movimentações (demandas) enviados à IMS.", SelroVia._ClassesUtil.MboxImg.I);
        }

        private void BtnInfoDiretorioReceitasCloseup_Click(object sender, EventArgs e) {
            SelroVia._ClassesUtil.Mbox.Show("Pasta onde são gravados os arquivos de receitas enviados à Close-Up.", SelroVia._ClassesUtil.MboxImg.I);
        }

        private void BtnInfoDiretorioDemandasCloseup_Click(object sender, EventArgs e) {
            SelroVia._ClassesUtil.Mbox.Show("Pasta onde são gravados os arquivos de movimentações (demandas) enviados à Close-Up.", SelroVia._ClassesUtil.MboxImg.I);
        }
        #endregion

        #region Exceções de convênio
        /// <summary>The agreements whose members' purchases the commission reports leave out (HISTORICO..ExcessoesConvenio).</summary>
        private DataTable _excessoesConvenio;

        /// <summary>
        /// Shows the stored exceptions. The INNER JOIN leaves out exception rows whose convênio no
        /// longer exists, and the LEFT JOIN keeps convênios that have no linked person, with an
        /// empty name.
        /// </summary>
        private void tabExcessoesConv_Click(object sender, EventArgs e) {
            MostrarExcessoesConvenio(DAL.GetDataTable(CommandSql.Select("SELECT Convenio.CodConvenio, Pessoa.Nome FROM HISTORICO..ExcessoesConvenio INNER JOIN DETNEW..Convenio ON Convenio.CodConvenio = ExcessoesConvenio.CodConvenio LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = Convenio.CodPessoa ORDER BY Convenio.CodConvenio")));
        }

        /// <summary>The agreements ticked in the search replace the list shown; APLICAR saves it.</summary>
        private void btnPesquisarConv_Click(object sender, EventArgs e) {
            // Lists every convênio by name. Cancelling, or returning no selection, keeps the
            // current list.
            using (var consulta = new EvveTia.FrmCons { DataSource = DAL.GetDataTable(CommandSql.Select("SELECT Convenio.CodConvenio, Pessoa.Nome FROM DETNEW..Convenio LEFT JOIN DETNEW..Pessoa ON Pessoa.CodPessoa = Convenio.CodPessoa ORDER BY Pessoa.Nome")) }) {
                if (consulta.ShowDialog() != DialogResult.OK || consulta.RowsSelecionadas == null)
                    return;
                // Clone copies only the columns. ImportRow then copies each selected row's values
                // into the new table.
                DataTable escolhidos = ((DataTable)consulta.DataSource).Clone();
                foreach (var linha in consulta.RowsSelecionadas)
                    escolhidos.ImportRow(((DataRowView)linha.DataRow).Row);
                MostrarExcessoesConvenio(escolhidos);
            }
        }

        /// <summary>
        /// Keeps the table for APLICAR and shows one "code - name" line per convênio, for example
        /// "12 - Name".
        /// </summary>
        private void MostrarExcessoesConvenio(DataTable convenios) {
            _excessoesConvenio = convenios;
            txtExcessoes.Text = string.Join(Environment.NewLine, convenios.Rows.Cast<DataRow>().Select(l => l["CodConvenio"] + " - " + l["Nome"]));
        }

        /// <summary>
        /// Nothing happens until the tab or the search has set a list. Otherwise the table is
        /// replaced: all rows are deleted, then each code is inserted with its own parameterised
        /// statement. An empty list leaves the table empty.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e) {
            if (_excessoesConvenio == null)
                return;
            try {
                DAL.ExecuteNonQuery(CommandSql.Select("DELETE FROM HISTORICO..ExcessoesConvenio"));
                foreach (DataRow convenio in _excessoesConvenio.Rows) {
                    var inserir = CommandSql.Select("INSERT INTO HISTORICO..ExcessoesConvenio (CodConvenio) VALUES (@CodConvenio)");
                    inserir.Parameters.Add(DAL.ObjectParameter("@CodConvenio", convenio["CodConvenio"]));
                    DAL.ExecuteNonQuery(inserir);
                }
                SelroVia._ClassesUtil.Mbox.Show("Exceções Aplicadas.", SelroVia._ClassesUtil.MboxImg.I);
            }
            catch (Exception ex) {
                SelroVia._ClassesUtil.Mbox.Show("Erro " + ex.Message, SelroVia._ClassesUtil.MboxImg.E);
            }
        }
        #endregion
    }
}
