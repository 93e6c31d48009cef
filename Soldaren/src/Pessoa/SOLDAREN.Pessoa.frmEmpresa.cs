/*
 * Holds one company's registration data on a form and writes edits of it back to the database. The
 * handlers read the form's control fields directly: btnAlterar_Click requires a loaded company
 * code, copies the entry fields into an EmpresaNf and passes it to DbHelper as an update marked
 * for replication, then reloads the list and calls the new-entry handler. AtualizarValControles
 * collects the settings shown in one tab panel into a caller-supplied string dictionary, keyed by
 * each control's AccessibleDescription. DefinaSiglaTipoRegimeTributario turns the regime combo's
 * text into the matching EnumSiglaRegimeTributario name.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.iMendes;
using EvveTia.Classes.Fiscal;
using EvveTia.Classes.Produtos;
using Janus.Windows.GridEX;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Soldaren.Pessoa
{
    public partial class frmEmpresa : DevExpress.XtraEditors.XtraForm
    {

        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ButtonItem btnAlterar;
        private DevComponents.DotNetBar.ButtonItem btnConsultar;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        public DevExpress.XtraEditors.TextEdit txtBairro;
        public DevExpress.XtraEditors.TextEdit txtCnpj;
        public Label label6;
        public Label label4;
        public Label label5;
        public Label LblCodigoCliente;
        public DevExpress.XtraEditors.TextEdit txtNomeFant;
        public DevExpress.XtraEditors.TextEdit txtRazaoSocial;
        public DevExpress.XtraEditors.TextEdit txtCep;
        public DevExpress.XtraEditors.TextEdit txtTelefone;
        public DevExpress.XtraEditors.TextEdit txtEndereco;
        public DevExpress.XtraEditors.TextEdit txtInscEst;
        public Label SkinLabel6;
        public Label SkinLabel23;
        public Label SkinLabel24;
        public Label SkinLabel25;
        public Label SkinLabel26;
        public Label SkinLabel39;
        /// <summary>
        /// Holds the code of the company being edited; btnAlterar_Click refuses to update while
        /// this text converts through ToInt32 to zero or less.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtCodEmpresa;
        public DevExpress.XtraEditors.TextEdit txtNumCasa;
        public Label label7;
        /// <summary>
        /// Its selected data row is cast to Cidades and its CodMunicipio becomes the company's city
        /// code, so the rows bound to this lookup must be Cidades objects.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbCidade;
        public Label label8;
        public DevExpress.XtraEditors.TextEdit txtFax;
        public Label label9;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private GridEX gridEmpresa;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        public DevExpress.XtraEditors.TextEdit txtInscrMun;
        public Label label1;
        public Label label2;
        /// <summary>
        /// Its selected data row is cast to Email, and that row's Id is stored as the company's
        /// e-mail reference.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbEmail;
        /// <summary>
        /// When updating, only the leading character of this combo's text is used as the tax regime
        /// number, not its selected index.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRegimeTrib;
        /// <summary>
        /// Checkbox, text, combo, radio and spin controls placed directly in a tab panel are read
        /// by AtualizarValControles through their AccessibleDescription, which acts as their
        /// parameter key.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControl superTabControl2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX32;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX18;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX15;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX14;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX13;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX12;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX11;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX9;
        private DevComponents.DotNetBar.SuperTabItem superTabItem4;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX5;
        public Label label3;
        private DevComponents.DotNetBar.ButtonX btnSalvarLogo;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorio;
        private DevComponents.DotNetBar.SuperTabItem Loja;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX21;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelX lblEmpresaAtu;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNReplic;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        /// <summary>
        /// After a successful update this box receives the saved trade name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.SuperTabItem SPED;
        /// <summary>
        /// Its text is parsed with Convert.ToSingle, so the decimal separator follows the current
        /// culture.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtAliqSN;
        public Label label10;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX8;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX22;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX19;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX18;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX19;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX21;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        private DevComponents.DotNetBar.SuperTabItem superTabItem5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX24;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX25;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX27;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX28;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX29;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX30;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit txtBCA;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX31;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX34;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX35;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX22;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX36;
        private DevComponents.DotNetBar.SuperTabItem tpageCompra;
        private DevComponents.DotNetBar.SuperTabItem superTabItem6;
        private DevComponents.DotNetBar.SuperTabControlPanel tpCompras;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX37;
        public Label label11;
        /// <summary>
        /// Its selected data row is cast to ZonaPreco, and the CodZona of that row is stored with
        /// the company.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cbbZonaPreco;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX38;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCentroCustoReceber;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCentroCustoPagar;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX39;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX40;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX41;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX42;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX43;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX45;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX46;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX47;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX48;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX49;
        /// <summary>
        /// Receives focus when a directory entered in a panel does not exist on disk.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel9;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbEmpresaConsultoriaTributaria;
        private DevComponents.DotNetBar.SuperTabItem tpageServicos;
        public Label label12;
        public DevExpress.XtraEditors.TextEdit txtCnae;
        public Label label13;
        private DevExpress.XtraEditors.SpinEdit txtLimiteMaxProdutos;
        private DevComponents.DotNetBar.LabelX lblLimiteDeConsulta;
        private DevComponents.DotNetBar.ExpandablePanel panelDadosImendes;
        /// <summary>
        /// Its text must be a member name, or a number, that Enum.Parse accepts for
        /// EnumSiglaRegimeTributario, because DefinaSiglaTipoRegimeTributario parses it during an
        /// update.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRegimeTribImendes;
        public DevExpress.XtraEditors.TextEdit textEdit5;
        public Label label18;
        public DevExpress.XtraEditors.TextEdit textEdit6;
        public Label label19;
        public DevExpress.XtraEditors.TextEdit textEdit7;
        public Label label20;
        public DevExpress.XtraEditors.TextEdit textEdit8;
        public Label label21;
        public DevExpress.XtraEditors.TextEdit textEdit9;
        public Label label14;
        public Label label22;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSalvarArquivosImendes;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX50;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX51;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkRegimeEspecialImendes;
        /// <summary>
        /// Copied as is into SiglaRegimeEspecial when the company is updated.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtSiglaRegimeEspecial;
        public Label label16;
        /// <summary>
        /// Converted with ToInt32 into CodFaixaImendes when the company is updated.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtFaixaImendes;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX52;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX53;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX54;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX55;
        private System.Windows.Forms.TextBox txtSenhaAbcFarma;
        private System.Windows.Forms.TextBox txtUsuarioAbcFarma;
        private System.Windows.Forms.Label lblSenhaAbcFarma;
        private System.Windows.Forms.Label lblUsuarioAbcFarma;
        private System.Windows.Forms.GroupBox groupAbcFarma;
        private System.Windows.Forms.Button btnAbcFarma;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX56;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX57;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX58;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX25;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX24;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX23;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX59;
        /// <summary>
        /// A ButtonEdit adds a parameter only when its Properties.AccessibleName is DIRETORIO, and
        /// it is keyed by Properties.AccessibleDescription rather than by the control's own
        /// AccessibleDescription.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit txtDiretorioArquivosDemandasIMS;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorioArquivosReceitasCLOSEUP;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorioArquivosDemandasCLOSEUP;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevExpress.XtraEditors.SimpleButton BtnInformacaoDiretorio;
        private DevExpress.XtraEditors.SimpleButton BtnInfoDiretorioDemandasCloseup;
        private DevExpress.XtraEditors.SimpleButton BtnInfoDiretorioReceitasCloseup;
        private DevExpress.XtraEditors.SimpleButton BtnInfoDiretorioReceitasIMS;
        private DevExpress.XtraEditors.ButtonEdit txtDiretorioArquivosReceitasIMS;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX60;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX61;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel10;
        private DevComponents.DotNetBar.SuperTabItem superTabItem7;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel11;
        /// <summary>
        /// A radio button writes its Tag, as an integer, only while it is checked, so among radios
        /// that share a key the checked one sets the value.
        /// </summary>
        private RadioButton tipoComissao5;
        private RadioButton tipoComissao4;
        private RadioButton tipoComissao3;
        private RadioButton tipoComissao2;
        private RadioButton tipoComissao1;
        private DevComponents.DotNetBar.SuperTabItem tabExcessoesConv;
        private DevExpress.XtraEditors.SimpleButton btnPesquisarConv;
        private System.Windows.Forms.TextBox txtExcessoes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAplicar;
        private RadioButton tipoComissao6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX62;
        private DevExpress.XtraEditors.TimeEdit dtHorarioEnvioRmd;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX63;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX64;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX65;
        private DevExpress.XtraEditors.SpinEdit sePercentualMaximo;
        private GroupBox groupBox1;
        private Label label23;
        private ComboBox cmbModoApiQuero;
        private Button btnSalvarDadosApiQuero;
        private Label label15;
        private TextBox txtPlaceIdApiQuero;
        private TextBox txtTokenApiQuero;
        private Label label17;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX66;
        private GroupBox groupBox2;
        private Label label24;
        private ComboBox cmbIntegracao;
        private Button btnSalvarConfigFarmaciasApp;
        private Label label25;
        private TextBox txtClienteSecret;
        private TextBox txtClientId;
        private Label label26;
        private Label label27;
        private MaskedTextBox maskCNPJ;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEmpresa()
        {
            // Builds and lays out every control declared above, so it has to finish before any
            // handler reads these fields.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the current values of the controls sitting directly in pn into lstParametros.
        /// Each one is stored under its accessible key, added if absent and overwritten if present.
        /// Controls nested inside other containers in the panel are not visited, because only
        /// pn.Controls is enumerated. If two controls share a key, the later one in the collection
        /// wins. Keys the caller put in the dictionary that match no control here keep their old
        /// values.
        /// </summary>
        private void AtualizarValControles(DevComponents.DotNetBar.SuperTabControlPanel pn, Dictionary<string, string> lstParametros)
        {
            // A control can match more than one type test below, because each test is a separate
            // if rather than an else-if.
            foreach (Control c in pn.Controls)
            {

                if (c is DevComponents.DotNetBar.Controls.CheckBoxX)
                {
                    // Adds the key with an empty value first, so the assignment below works as an
                    // insert-or-update.
                    if (!lstParametros.ContainsKey(c.AccessibleDescription))
                        lstParametros.Add(c.AccessibleDescription, string.Empty);

                    // Convert.ToInt32 on a bool gives 1 or 0, so a ticked box is stored as "1" and
                    // a cleared one as "0".
                    lstParametros[c.AccessibleDescription] = (Convert.ToInt32(((DevComponents.DotNetBar.Controls.CheckBoxX)c).Checked)).ToString();
                }

                if (c is DevComponents.DotNetBar.Controls.TextBoxX)
                {
                    if (!lstParametros.ContainsKey(c.AccessibleDescription))
                        lstParametros.Add(c.AccessibleDescription, string.Empty);

                    // Text is stored verbatim; an empty box stores an empty string.
                    lstParametros[c.AccessibleDescription] = ((DevComponents.DotNetBar.Controls.TextBoxX)c).Text;
                }

                if (c is DevComponents.DotNetBar.Controls.ComboBoxEx)
                {
                    if (!lstParametros.ContainsKey(c.AccessibleDescription))
                        lstParametros.Add(c.AccessibleDescription, string.Empty);

                    // The position is stored, not the shown text: the second item gives "1", and
                    // no selection gives "-1".
                    lstParametros[c.AccessibleDescription] = (Convert.ToInt32(((DevComponents.DotNetBar.Controls.ComboBoxEx)c).SelectedIndex)).ToString();
                }

                if (c is RadioButton)
                {
                    // An unchecked radio leaves the dictionary untouched, so its key keeps
                    // whatever value it had before.
                    if (((System.Windows.Forms.RadioButton)(c)).Checked)
                    {
                        if (!lstParametros.ContainsKey(c.AccessibleDescription))
                            lstParametros.Add(c.AccessibleDescription, string.Empty);

                        // Tag goes through Convert.ToInt32, so a Tag of "3" on the checked radio
                        // stores "3".
                        lstParametros[c.AccessibleDescription] = Convert.ToInt32(((RadioButton)c).Tag).ToString();
                    }
                }

                if (c is DevExpress.XtraEditors.SpinEdit)
                {
                    if (!lstParametros.ContainsKey(c.AccessibleDescription))
                        lstParametros.Add(c.AccessibleDescription, string.Empty);

                    // Stores the spin editor's value in its ToString form.
                    lstParametros[c.AccessibleDescription] = ((DevExpress.XtraEditors.SpinEdit)(c)).EditValue.ToString();
                }

                if (c is DevExpress.XtraEditors.ButtonEdit)
                {
                    DevExpress.XtraEditors.ButtonEdit sa = ((DevExpress.XtraEditors.ButtonEdit)(c));
                    // ButtonEdits without this AccessibleName are skipped entirely and add no
                    // parameter.
                    if (sa.Properties.AccessibleName == "DIRETORIO")
                    {
                        // A null or empty path skips the existence check and is still stored
                        // below, as an empty string.
                        if (sa.EditValue != null &&
                            !string.IsNullOrEmpty(sa.EditValue.ToString()))
                        {
                            // A path that is not an existing directory stops the whole pass at
                            // this control.
                            if (!System.IO.Directory.Exists(sa.EditValue.ToString()))
                            {
                                Mbox.Show($"O diretório para salvar os arquivos IMS/CLOSEUP não existe." +
                                               System.Environment.NewLine +
                                               System.Environment.NewLine +
                                               $"Verifique o diretório selecionado. "
                                               );
                                // Brings up the panel with the directory settings so the user can
                                // correct the path; the return then leaves every later control in
                                // pn unread, while values already written for earlier controls
                                // stay in the dictionary.
                                superTabControlPanel9.Focus();
                                return;
                            }
                        }

                        // Uses the editor's Properties.AccessibleDescription as the key, unlike
                        // the other control types.
                        if (!lstParametros.ContainsKey(sa.Properties.AccessibleDescription))
                        {
                            lstParametros.Add(sa.Properties.AccessibleDescription, string.Empty);
                        }

                        // Convert.ToString turns a null EditValue into an empty string instead of
                        // throwing.
                        lstParametros[sa.Properties.AccessibleDescription] = Convert.ToString(((DevExpress.XtraEditors.ButtonEdit)(c)).EditValue);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the edits to the company loaded in the form. It runs a series of gates: there must
        /// be a positive code, validation must pass, and the user must confirm. It then maps every
        /// entry field onto a new EmpresaNf, sends it to the database as an update marked for
        /// replication, refreshes the list and resets the form through the new-entry handler.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // A code of zero or less means no company is loaded, so the user is told to
            // double-click the grid first.
            if (txtCodEmpresa.Text.ToInt32() <= 0)
            {
                Mbox.Show("Para alterar uma Empresa dê um Clique Duplo no Grid abaixo para carregar os dados da Empresa !!!!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Information);
                txtRazaoSocial.Focus();
                return;
            }

            // A true result from ValidarGravacaoAlteracao stops the update here, before any
            // confirmation is asked.
            if (ValidarGravacaoAlteracao())
            {
                return;
            }

            // Answering No leaves the form and database unchanged.
            DialogResult sa = Mbox.Show("Confirma Alteração ??? ", SelroVia._ClassesUtil.MboxBtn.YesNo, SelroVia._ClassesUtil.MboxImg.Question);
            if (sa == DialogResult.Yes)
            {
                // A fresh object is filled from the controls, so each persisted column takes its
                // value from the current entry fields.
                EmpresaNf cli = new EmpresaNf();
                cli.CodEmpresa = txtCodEmpresa.Text.ToInt32();
                cli.Bairro = txtBairro.Text;
                cli.CEP = txtCep.Text;
                cli.Cnpj = txtCnpj.Text;
                // GetSelectedDataRow returns the object bound to the chosen lookup row, which is
                // cast to read its municipality code.
                cli.CodCidade = ((Cidades)cmbCidade.GetSelectedDataRow()).CodMunicipio;
                // The country code is always written as the fixed value 1058, whatever the form
                // shows.
                cli.CodPais = 1058;
                cli.Endereco = txtEndereco.Text;
                cli.InscEst = txtInscEst.Text;
                cli.InscMun = txtInscrMun.Text;
                cli.NomeFant = txtNomeFant.Text;
                cli.NumCasa = txtNumCasa.Text;
                cli.RazaoSocial = txtRazaoSocial.Text;
                cli.Telefone = txtTelefone.Text;
                cli.Fax = txtFax.Text;
                cli.IdEmail = ((Email)cmbEmail.GetSelectedDataRow()).Id;
                // Takes the first character of the combo text and converts it, so an entry whose
                // text starts with "3" is stored as regime 3.
                cli.RegimeTrib = cmbRegimeTrib.Text.Left(1).ToInt32();
                // Convert.ToSingle parses with the current culture and raises FormatException on
                // empty or non-numeric text.
                cli.AliquotaICMSSN = Convert.ToSingle(txtAliqSN.Text);
                cli.CodZona = ((ZonaPreco)cbbZonaPreco.GetSelectedDataRow()).CodZona;

                // The CNAE text is stored as an integer through ToInt32.
                cli.Cnae = txtCnae.Text.ToInt32();

                cli.CodFaixaImendes = txtFaixaImendes.Text.ToInt32();
                cli.SiglaRegimeEspecial = txtSiglaRegimeEspecial.Text;
                // Stores the enum member name resolved from the regime combo text, not the raw
                // text itself.
                cli.TipoRegEmp = DefinaSiglaTipoRegimeTributario(cmbRegimeTribImendes.Text);

                DbHelper db = new DbHelper();
                // Uses the Alterar persistence kind and the Enviar replication kind, so the change
                // is both written and marked for sending.
                db.ExecuteNonQueryObjeto(cli, eTipoPersistencia.Alterar, eTipoReplicacao.Enviar);
                Mbox.Show("Empresa Alterada com Sucesso!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.OK);
                // Reloads the company list after the write, so the grid shows the updated data.
                CarregarListaEmpresa();
                // The search box takes the saved trade name before btnNovo_Click runs, so whatever
                // that handler does to the entry fields afterwards, the search text still holds
                // the edited company's name.
                txtPesquisaDados.Text = txtNomeFant.Text;
                // Passes on the same sender and event arguments to the new-entry handler, which
                // runs only after a confirmed and persisted update.
                btnNovo_Click(sender, e);
            }
        }

        /// <summary>
        /// Resolves texto to an EnumSiglaRegimeTributario value and returns that value's name.
        /// Member names come back unchanged. A numeric string that matches a defined value comes
        /// back as that member's name. An undefined number comes back as the number. Empty text, or
        /// text that is neither a number nor a member name, makes Enum.Parse throw an
        /// ArgumentException.
        /// </summary>
        private string DefinaSiglaTipoRegimeTributario(string texto)
        {
            // Enum.Parse is case-sensitive here, so the text must match the member name's casing
            // exactly.
            return ((EnumSiglaRegimeTributario)Enum.Parse(typeof(EnumSiglaRegimeTributario), texto)).ToString();
        }
    }
}
