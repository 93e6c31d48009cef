/*
 * Backs a person registration screen: it copies a Pessoa record into the controls, validates and
 * copies them back, and saves it inside a transaction through the Tela helper, which also fills
 * the city and neighbourhood lists. Every handler shares the same Pess instance, and
 * Geral.CliAtual links it with other screens, which Activated and DetalharCliAtu use to reload.
 * Around that record the form manages benefit cards, agreement (convênio) membership and limits,
 * purchase history that can be sent to a pre-sale screen, agreement purchases with authorization
 * cancelling, and continuous-use products. Adding a card or joining an agreement can give the
 * person a new code, so the old record is deleted, its cards are moved, and when a card is added
 * its sales, deliveries, follow-ups and telesales rows are re-pointed too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using EvveTia;
using System.Transactions;
using Balcao.WSPBM;
using EvveTia.Classes.Beneficios;
using EvveTia.Classes.AcessoDados;

namespace Balcao
{
    public partial class FrmCadPessoa : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Helper that fills the city and neighbourhood combos and saves or deletes a Pessoa; its
        /// Gravar call runs inside the transaction scope opened by GravarPessoa.
        /// </summary>
        _FmrCadPessoa Tela = new _FmrCadPessoa();
        /// <summary>
        /// Person shown on screen: CarregarDados reads it and AtualizarDados fills it. Load, Novo,
        /// search, DetalharCliAtu and the agreement save replace it, and it is null only if a
        /// lookup gave null or between the steps of btnGravarConv_Click.
        /// </summary>
        EvveTia.Classes.Geral.Pessoa Pess;
        /// <summary>
        /// True when Convenio.BuscarPessoa finds an agreement with a positive CodConvenio for this
        /// person, so the person is the agreement company itself. It is reset at the start of each
        /// CarregarDados and decides saving, deleting, joining an agreement and which purchase
        /// queries run.
        /// </summary>
        private bool EmpresaConv = false;
        /// <summary>
        /// Sale number taken from column 2 of the right-clicked history row; the Abrir Venda menu
        /// item opens that pre-sale.
        /// </summary>
        private int CodPvConsulta;

        /// <summary>
        /// Construtor
        /// </summary>
        public FrmCadPessoa()
        {
            InitializeComponent();
        }

        public void AbrirHistorico()
        {
            // Index 1 is superTabItem2, the history tab, by the order of the Tabs collection; its
            // click handler is then called directly to load the grid.
            superTabControl1.SelectedTabIndex = 1;
            superTabItem2_Click(superTabItem2, null);
        }

        public void AbrirCompras()
        {
            // The agreement purchases tab (index 2) is visible only for members or agreement
            // companies, as CarregarDados sets it; otherwise nothing happens.
            if (superTabItem3.Visible)
            {
                superTabControl1.SelectedTabIndex = 2;
                superTabItem3_Click(superTabItem3, null);
            }
        }

        private void FrmCadPessoa_Load(object sender, EventArgs e)
        {
            // Load starts from a blank Pessoa, so CarregarDados clears the fields; Inicializar
            // runs first so the combos have their data sources before values are selected in them.
            Pess = new EvveTia.Classes.Geral.Pessoa();
            Rbpessoafisica.Checked = true;
            pnAdmConv.Visible = false;
            txtLimite.Enabled = false;
            Inicializar();
            CarregarDados();
        }
        /// <summary>
        /// Inicializar combox e outros
        /// </summary>
        private void Inicializar()
        {
            //SEXO
            cmbSexo.SelectedIndex=0;
            //Carrega as Emrpesas Conveniado
            EvveTia.Classes.Convenio.Convenio convenio = new EvveTia.Classes.Convenio.Convenio();
            // With these members set, SelectedValue of this combo is the CodConvenio, which
            // CarregarDados selects and btnGravarConv_Click reads.
            cmbEmpresasConv.DisplayMember = "RazaoSocial";
            cmbEmpresasConv.ValueMember = "CodConvenio";
            DataTable Dt = new DataTable();
            Dt.Load(convenio.Listar());
            cmbEmpresasConv.DataSource = Dt;
            cmbBendeficio.DisplayMember = "Descricao";
            cmbBendeficio.ValueMember = "CodBeneficio";
            // Benefit codes become SelectedValue, which btnAdicionar_Click passes to
            // CartoesBeneficio.ProxVago.
            cmbBendeficio.DataSource = EvveTia.Classes.Beneficios.Beneficios.Buscar();
        }

        /// <summary>
        /// Carregar Dados da Pessoa no Controes.
        /// </summary>
        private void CarregarDados()
        {
            //Verifica se a Classe existe
            if (Pess != null)
            {
                // Reset before the lookup below, so a person loaded after an agreement company
                // does not keep the flag.
                EmpresaConv = false;
                txtCodPessoa.Text = Pess.CodPessoa.ToString();
                txtNome.Text = Pess.Nome;
                txtEndereco.Text = Pess.Endereco;
                txtCEP.Text = Convert.ToString(Pess.CEP);
                txtEmail.Text = Pess.Email;
                try
                {
                    // Selecting the UF raises cmbUf_SelectedIndexChanged, which fills CmbCidade;
                    // only after that can the city be picked by code, and picking it in turn loads
                    // the neighbourhoods. Any exception here leaves the combos as they are.
                    cmbUf.SelectedItem = Pess.UF;
                    //Carregar Cidade.
                    CmbCidade.SelectedValue=Pess.CodCidade;
                }
                catch
                {
                }
                txtTelefoneFixo.Text = Pess.TelFixo;
                txtTelefoneCelular.Text = Pess.TelCelular;
                txtObservacao.Text = Pess.Observacao;
                // TrocaStatus maps 0, 1 and 2 onto the items Ativo, Pendente and Bloqueado, and
                // AtualizarDados saves SelectedIndex back, so the item order in cmbStatus is the
                // stored code.
                cmbStatus.SelectedItem = TrocaStatus(Pess.Status);
                 // Tipo 0 is a natural person and any other value a company. The explicit
                 // EsconderControles call below runs even when neither button changes state and so
                 // no event is raised.
                 Rbpessoafisica.Checked = Pess.Tipo == 0; 
                 RbPessoajuritica.Checked = !Rbpessoafisica.Checked;
                 EsconderControles();  
                
                #region Pessoa Fisica
                if (Pess.Tipo == 0)
                {
                    // Pessoa Fisica
                    txtRG.Text = Convert.ToString(Pess.RG);
                    maskCPF.Text = string.Format("{0:000\\.000\\.000\\-00}", Pess.Cpf);
                    // Day/month/year text matches the 00/00/0000 mask of msdDataNascimento.
                    msdDataNascimento.Text = Pess.DataNascimento.ToString("dd/MM/yyyy");
                    cmbSexo.SelectedItem = Pess.Sexo;
                    // A natural person with an IE is shown with the third button: checking it
                    // clears Rbpessoafisica, EsconderControles shows the IE label with the CPF
                    // mask, and the RG box shows the IE in place of the RG.
                    if (!string.IsNullOrEmpty(Pess.IE))
                    {
                        // Pessoa Fisica mas com IE
                        rbPesFisIE.Checked = true;
                        EsconderControles();
                        txtRG.Text = Pess.IE;
                    }
                }
                #endregion
                else
                {
                    //Pessoa Juridica
                    txtRG.Text = Pess.IE;
                    // Companies use the RG box for the IE and the 14-digit CNPJ layout.
                    maskCPF.Text = string.Format("{0:00\\.000\\.000\\/0000\\-00}", Pess.Cpf); ;
                }
                #region Cartoes Associados
                //Carrega os Cartões Associados
                dgCartoes.DataSource = null;
                // Setting null first makes the grid rebind even to an equal source;
                // btnAdicionar_Click and btnGravarConv_Click cast this source to a
                // List<CartaoPessoa>.
                dgCartoes.DataSource = CartaoPessoa.Buscar(Pess.CodPessoa);
                #endregion  
                                             
                // The agreement panel stays read-only until btnAdmConv_Click enables it after a
                // permission check.
                PanelConv.Enabled =false;
                #region Cartoes Convenio
                //Carrega Dados de Convenio
                EvveTia.Classes.Convenio.Conveniados convPes;
                try
                {
                    // A failure of this lookup is swallowed and leaves EmpresaConv false.
                    EvveTia.Classes.Convenio.Convenio conv = new EvveTia.Classes.Convenio.Convenio();
                    conv = conv.BuscarPessoa(Pess.CodPessoa);
                    if (conv != null)
                    {
                        if (conv.CodConvenio > 0)
                        {
                            EmpresaConv = true;
                        }
                    }
                }
                catch
                {
                }
                convPes = new EvveTia.Classes.Convenio.Conveniados();
                convPes = convPes.Buscar(Pess.CodPessoa);
                // A Conveniados record makes the person an agreement member: limit, purchases and
                // balance are shown with two decimals, status A selects ATIVO and anything else
                // BLOQUEADO, and Pess.Conveniado is set, which btnAdmConv_Click and the purchases
                // tab read.
                if (convPes != null)
                {
                    txtLimite.Text = convPes.Credito.ToString("0.00");
                    txtCompras.Text = convPes.Compras.ToString("0.00");
                    txtSaldo.Text = convPes.Saldo.ToString("0.00");

                    cmbStatusConv.SelectedIndex = convPes.Status == "A" ? 0 : 1;
                    cmbEmpresasConv.SelectedValue = convPes.CodConvenio;
                    txtMatricula.Text = convPes.Matricula;
                    txtMotivo.Text = convPes.MtvBloqueio;
                    Pess.Conveniado = true;
                    PanelConv.Visible = true;
                }
                else
                {
                    // With no member record the panel is hidden until btnAdmConv_Click shows it.
                    txtMatricula.Text = "";
                    txtMotivo.Text = "";
                    PanelConv.Visible = false;
                }

                #endregion

                #region Parceiro CRM

                //Torna Acessivel a Aba caso seja participante crm.
                superTabItem3.Visible = Pess.Conveniado||EmpresaConv;
                // The continuous-use tab, and the load of its grid, depend on PartCrm being 1.
                superTabItem4.Visible = Pess.PartCrm==1;
                if (superTabItem4.Visible)
                {
                    dgUsoContinuo.DataSource = null;
                    dgUsoContinuo.DataSource = EvveTia.Classes.Geral.PesUsoContinuo.Buscar(Pess.CodPessoa);
                }
                chkPartCrm.Checked = Pess.PartCrm == 1;
                #endregion

                // Processes pending window messages before the neighbourhood is selected.
                Application.DoEvents();

                #region "Carregar Bairro
                // A positive CodBairro is selected from the list loaded for the city; if that
                // throws, or the code is 0, the stored neighbourhood name is put in the box as
                // text.
                if (Pess.CodBairro > 0)
                {
                    try
                    {
                        txtBairro.SelectedValue = Pess.CodBairro;
                    }
                    catch
                    {
                        txtBairro.Text = Pess.Bairro;
                    }
                }
                else
                {

                    txtBairro.Text = Pess.Bairro;
                }
                #endregion

                // In telesales mode Geral.Evento.SetarCliente is called after every load.
                if (EvveTia.Geral.Televendas)
                {
                    Geral.Evento.SetarCliente();
                }
            }
            else
            {
                // Reached only when Pess is null, for instance after a lookup that gave null; the
                // form then only preselects the default UF.
                cmbUf.SelectedItem= EvveTia.Geral.UfPadrao;
            }
        }

        /// <summary>
        /// Opens a SoldarenPanelExpandCollapse at 196 pixels high or closes it to 30.
        /// </summary>
        private void AlterarExpander(bool expanded, ValdaRo.Controls.STD.SoldarenPanelExpandCollapse sender)
        {
            if (expanded)
            {
                sender.Expanded = true;
                sender.Height=196;
            }
            else
            {
                sender.Expanded = false;
                sender.Height = 30;
            }
        }

        /// <summary>
        /// Trocar status numeral por String
        /// </summary>
        /// <param name="Statu"></param>
        /// <returns></returns>
        private string TrocaStatus(int Statu)
        {
            // Codes outside 0 to 2 give an empty string, which matches no cmbStatus item.
            switch (Statu)
            {
                case 0:
                    return "Ativo";
                case 1:
                    return "Pendente";
                case 2:
                    return "Bloqueado";
                default :
                    return "";
            }
        }

        /// <summary>
        /// Copies the screen into Pess, creating it when null, and returns false after a message at
        /// the first check that fails: CEP, UF, city or RG. Other fields fall back to defaults
        /// instead of failing. GravarPessoa, btnAdicionar_Click and btnGravarConv_Click call it
        /// before saving.
        /// </summary>
        private bool AtualizarDados()
        {
            //Verifica se o Cleinte já existe
            if (Pess == null)
            {
                Pess = new EvveTia.Classes.Geral.Pessoa();
            }
            //Carrega os Dados
            try
            {
                // Only the company button gives Tipo 1; the natural person with IE option keeps
                // Tipo 0.
                Pess.Tipo = RbPessoajuritica.Checked ? 1 : 0;
                Pess.Nome = txtNome.Text;
                Pess.Endereco = txtEndereco.Text;
                try
                {
                    // The leading "0" turns an empty box into 0; "01310100" becomes "001310100",
                    // read as 1310100, and any non-digit fails. MaxLength 8 keeps the value within
                    // Int32.
                    Pess.CEP = Convert.ToInt32("0" + txtCEP.Text); 
                }
                catch
                {
                    Geral.Messa.Show("CEP inválido");
                    return false;
                }
                Pess.Email = txtEmail.Text;
                Pess.UF = cmbUf.Text;
                if(string.IsNullOrEmpty(Pess.UF))
                {
                    Geral.Messa.Show("Selecione uma UF");
                    return false;
                }
                try
                {
                    // Convert.ToInt32 gives 0 for a null SelectedValue, so a missing city fails
                    // the check below; a conversion error keeps the previous CodCidade.
                    Pess.CodCidade = Convert.ToInt32(CmbCidade.SelectedValue);
                }
                catch
                {
                }

                if (Pess.CodCidade <= 0)
                {
                    Geral.Messa.Show("Selecione uma cidade");
                    return false;
                }
                try
                {
                    Pess.Bairro = txtBairro.Text;
                    // A free-text name clears CodBairro; the name is always saved.
                    if (txtBairro.SelectedIndex >= 0 && txtBairro.Text == txtBairro.GetItemText(txtBairro.SelectedItem))
                    {
                        Pess.CodBairro = Convert.ToInt32(txtBairro.SelectedValue);
                    }
                    else
                    {
                        Pess.CodBairro = 0;
                    }
                }
                catch
                {
                }
                
                Pess.TelFixo = txtTelefoneFixo.Text;
                Pess.TelCelular = txtTelefoneCelular.Text;
                Pess.Observacao = txtObservacao.Text;
                try
                {
                    // No status selected is saved as index 0, Ativo.
                    if (cmbStatus.SelectedIndex < 0) cmbStatus.SelectedIndex = 0;
                    Pess.Status = Convert.ToByte(cmbStatus.SelectedIndex);
                }
                catch
                {
                    Pess.Status = 0;
                }
                // DataCadastro is overwritten with the current time on every save, not only the
                // first.
                Pess.DataCadastro = DateTime.Now;
                Pess.OrgaoEspeditor = "SSP";
                try
                {
                    // The RG box depends on the type: natural person with IE stores it as IE and
                    // leaves RG as it was; a plain natural person stores a numeric RG (empty is 0)
                    // and clears IE; a company stores it as IE. A non-numeric RG ends with the
                    // message below.
                    if (Pess.Tipo == 0)
                    {
                            if (rbPesFisIE.Checked)
                            {
                                Pess.IE = txtRG.Text;
                            }
                            else
                            {
                                Pess.RG = Convert.ToInt32("0" + txtRG.Text);
                                Pess.IE = "";
                            }
                    }
                    else
                    {
                        Pess.IE = Pess.Tipo == 1 ? txtRG.Text : "";
                    }
                }
                catch
                {
                    Geral.Messa.Show("RG inválido");
                    return false;
                }
                Pess.Cpf = EvveTia.Geral.LimparCaracteres(maskCPF.Text);
                if (!RbPessoajuritica.Checked)
                {
                    try
                    {
                        // A blank or invalid date, or one before 1 January 1800, becomes today,
                        // and companies always get today. Sex is the combo index, and CRM
                        // participation is read from chkPartCrm for both natural person options,
                        // although EsconderControles hides that box for the IE option.
                        Pess.DataNascimento=Convert.ToDateTime(msdDataNascimento.Text);
                        
                        if (Pess.DataNascimento < Convert.ToDateTime("01/01/1800"))
                        {
                            Pess.DataNascimento = DateTime.Now;
                        }
                    }
                    catch
                    {
                        Pess.DataNascimento = DateTime.Now;
                    }
                    if (cmbSexo.SelectedIndex < 0) cmbSexo.SelectedIndex = 0;

                    Pess.Sexo = Convert.ToByte(cmbSexo.SelectedIndex);
                    Pess.PartCrm = chkPartCrm.Checked ? (byte)1 : (byte)0;
                }
                else
                    Pess.DataNascimento = DateTime.Now;

                return true;

            }
            catch
            {
                Geral.Messa.Show("Problemas na gravação, verifique os dados e tente novamente!", EvveTia.TipoMensagem.Erro);
                return false;
            }
        }

        private void cmbUf_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills CmbCidade with the cities of the chosen UF; Tela receives the combo by
            // reference.
            Tela.CarregarCidades(Convert.ToString(cmbUf.SelectedItem), ref  CmbCidade);
        }

        private void tolNovo_Click(object sender, EventArgs e)
        {
            // Starts a blank person with the same defaults as Load. CliAtual is cleared after the
            // reload, so other screens no longer share the previous client and Activated finds
            // nothing to load.
            Pess = new EvveTia.Classes.Geral.Pessoa();
            Rbpessoafisica.Checked = true;
            pnAdmConv.Visible = false;
            txtLimite.Enabled = false;
            CarregarDados();
            Geral.CliAtual = null;
        }

        /// <summary>
        /// Gravar os Dados da Pessoa
        /// </summary>
        /// <returns></returns>
        private bool GravarPessoa(bool exibemsn = true)
        {
            #region Validações antes de gravar
            // A validation failure keeps the screen as typed and returns false before any database
            // work.
            if (!AtualizarDados())
                return false;

            // Saving an agreement company needs the ALTERAREMPCONVENIO permission; its validation
            // text is logged with the person code, and refusal cancels the save.
            if (EmpresaConv)
            {
                string ValidacaoSenhaAltEmpConvenio = "";
                if (EvveTia.ConfigPermissao.Validar("CADPESSOA", "ALTERAREMPCONVENIO", ref ValidacaoSenhaAltEmpConvenio))
                {
                    EvveTia.LogSistema.GravaLog("ALTERAREMPCONVENIO", ValidacaoSenhaAltEmpConvenio, "CADPESSOA",
                        " Alterou dados do convenio. CodPessoa " + Pess.CodPessoa);
                }
                else
                {
                    return false;
                }
            }
            #endregion

            #region "Gravação no banco"
            // ReadCommitted with an unlimited timeout; the scope is Required, so Tela.Gravar joins
            // an ambient transaction if a caller already opened one.
            TransactionOptions _options = new TransactionOptions();
            _options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
            _options.Timeout = TimeSpan.MaxValue;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, _options))
            {
                try
                {
                    // Complete is reached only when Gravar does not throw; on an exception the
                    // transaction is rolled back and false returned, and disposing the scope
                    // without Complete commits nothing.
                    Tela.Gravar(Pess);
                    scope.Complete();
                    // btnAdicionar_Click and its renumbering pass false to save without this
                    // message.
                    if (exibemsn) Geral.Messa.Show("Gravado com sucesso!");
                }
                catch (Exception g)
                {
                    EvveTia.Geral.Message.Show("Problemas na gravação, verifique os dados e tente novamente!", EvveTia.TipoMensagem.Erro);
                    System.Transactions.Transaction.Current.Rollback();
                    return false;
                } 
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Gravar Pessoa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tolSalvar_Click(object sender, EventArgs e)
        {
            // After a save the user chooses: yes shares the person as Geral.CliAtual and reloads
            // it, no clears the form through tolNovo_Click.
            if (GravarPessoa())
            {
                if (Geral.Messa.Show("Deseja manter o cadastro na tela para utilizar em outras telas ?",
                    EvveTia.TipoMensagem.Exclamacao,
                    EvveTia.Mensagem.Sim_Nao) == (byte)EvveTia.ButoesMensagem.Sim)
                {
                    Geral.CliAtual = Pess;
                    CarregarDados();
                }
                else
                {
                    tolNovo_Click(tolNovo, null);
                }
            }
        }

        /// <summary>
        /// Excluir Pessoa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tolExcluir_Click(object sender, EventArgs e)
        {
            if (EvveTia.Geral.Message.Show("Deseja realmente excluir esse Pessoa ?", EvveTia.TipoMensagem.Exclamacao,
                EvveTia.Mensagem.Sim_Nao) == (byte)EvveTia.ButoesMensagem.Sim)
            {
                 // Agreement companies cannot be deleted; other people are deleted and the form is
                 // cleared for a new person, or refilled when the deletion is refused.
                 if (EmpresaConv)
                 {
                     EvveTia.Geral.Message.Show("Esse cadastro esta vinculado a uma empresa de convênio e não pode ser excluido.", EvveTia.TipoMensagem.Erro);
                 }
                 else
                 {
                     if (Tela.Excluir(Pess))
                         tolNovo_Click(tolNovo, null);
                     else
                         CarregarDados();
                 }
            }
        }
        /// <summary>
        /// Sair da Tela
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tolSair_Click(object sender, EventArgs e)
        {
            // Closes the form through Geral.FecharTela with the module name Balcao.
            Geral.FecharTela(this, "Balcao");
        }

        #region Controles

        private void RbPessoajuritica_CheckedChanged(object sender, EventArgs e)
        {
            EsconderControles();
        }

        /// <summary>
        /// Recomputes the personal part of the layout from the three type buttons: natural person
        /// shows birth date, sex and CRM with RG and CPF; company hides them and shows IE with the
        /// CNPJ mask; natural person with IE shows IE with the CPF mask plus birth date and sex,
        /// but leaves chkPartCrm hidden. All three CheckedChanged handlers call it.
        /// </summary>
        private void EsconderControles()
        {
            bool expand = Rbpessoafisica.Checked;
                label2.Visible=expand;
                msdDataNascimento.Visible = expand;
                label12.Visible = expand;
                cmbSexo.Visible = expand;
                chkPartCrm.Visible = expand;
            if (expand)
                {
                    label8.Text = "RG";
                    CPF.Text = "CPF";
                    maskCPF.Mask = "000.000.000-00";
                }
                else if (RbPessoajuritica.Checked)
                {
                    label8.Text = "IE";
                    CPF.Text = "CNPJ";
                    maskCPF.Mask = "00.000.000/0000-00";
                }
                else
                {
                    label8.Text = "IE";
                    CPF.Text = "CPF";
                    maskCPF.Mask = "000.000.000-00";
                    label2.Visible = true;
                    msdDataNascimento.Visible = true;
                    label12.Visible = true;
                    cmbSexo.Visible = true;
                }
        }
        #endregion

        private void Rbpessoafisica_CheckedChanged(object sender, EventArgs e)
        {
            EsconderControles();
        }

        private void FrmCadPessoa_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void PanelConv_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the shared current client from the database; a current client no longer stored
        /// (deleted, or renumbered by a benefit card) leaves the person on screen.
        /// </summary>
        public void DetalharCliAtu()
        {
            // The type pattern also rejects a null lookup result, leaving the screen untouched.
            if (Geral.CliAtual != null && EvveTia.Classes.Geral.Pessoa.Buscar(Geral.CliAtual.CodPessoa) is EvveTia.Classes.Geral.Pessoa pessoa)
            {
                Pess = pessoa;
                CarregarDados();

            }
        }

        private void tolPesquisar_Click(object sender, EventArgs e)
        {
            //Monta Condição
            EvveTia.FrmConsultaSql consulta = new EvveTia.FrmConsultaSql();
            // Left joins keep people without an agreement, with null CodConvenio and EmpresaConv
            // columns, and a person with more than one Conveniados row is listed once per row. The
            // [CONDICAO] token stays in the text for FrmConsultaSql.
            consulta.SqlSource = "select * from(SELECT Pessoa.CodPessoa,Pessoa.Nome,Pessoa.Endereco,Pessoa.Bairro,Pessoa.Cpf,Pessoa.TelFixo,Convenio.CodConvenio,EmpConv.Nome as EmpresaConv From DETNEW..Pessoa left join DETNEW..Conveniados on Conveniados.CodPessoa = Pessoa.Codpessoa left join DETNEW..Convenio on Conveniados.CodConvenio = Convenio.CodConvenio left join DETNEW..Pessoa as EmpConv on EmpConv.CodPessoa = Convenio.CodPessoa )as res  WHERE [CONDICAO] order by Nome";
            consulta.SourceMenber = "Nome";
            consulta.ShowDialog();
            // Retorno is null when nothing was chosen; otherwise it is read as the CodPessoa, and
            // the person becomes the shared current client before loading.
            if (consulta.Retorno != null)
            {
                int cod = Convert.ToInt32(consulta.Retorno);
                Pess = EvveTia.Classes.Geral.Pessoa.Buscar(cod);
                Geral.CliAtual = Pess;
                CarregarDados();
            }
        }


        private void dgCartoes_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
           
        }

        /// <summary>
        /// Adds a benefit card after the INCLUIRBENEFICIO permission check. A person without a
        /// code, or a natural person with no agreement and no cards, is first saved under a code
        /// from Conveniados.ProxCodigo, and rows in other tables with the code held in CodAnt are
        /// then moved to the current code.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            string ValidacaoSenha = "";
            if (!EvveTia.ConfigPermissao.Validar("CADPESSOA", "INCLUIRBENEFICIO", ref ValidacaoSenha))
            {
                return;
            }
            try
            {
                EvveTia.LogSistema.GravaLog("INCLUIRBENEFICIO", ValidacaoSenha, "FrmCadPessoa",
                    "Inseriu a pessoa " + Pess.CodPessoa + " no Beneficio");
                // An empty box reads as 0, which asks CartoesBeneficio.ProxVago for the next free
                // number of the selected benefit.
                float NumCart = Convert.ToSingle("0" + txtNumCartBen.Text);
                // A number already listed for this person is not inserted again; the grid is only
                // refreshed.
                if (((List<CartaoPessoa>)dgCartoes.DataSource).FindIndex(i => i.NumCartao == NumCart) < 0)
                {
                    if (NumCart == 0)
                    {
                        NumCart = CartoesBeneficio.ProxVago(Convert.ToInt32(cmbBendeficio.SelectedValue));
                    }
                    int CodAnt = 0;
                    // An unsaved person (code 0) is saved silently under a code from
                    // Conveniados.ProxCodigo once the user agrees; CodAnt keeps that code, and on
                    // failure the code goes back to 0.
                    if (Pess.CodPessoa == 0)
                    {
                        if (Geral.Messa.Show("Cliente ainda não tem código, deseja gravar o cliente?", EvveTia.TipoMensagem.Exclamacao,
                    EvveTia.Mensagem.OkCancelar) == (byte)EvveTia.ButoesMensagem.Cancelar)
                        {
                            return;
                        }
                        CodAnt = EvveTia.Classes.Convenio.Conveniados.ProxCodigo();
                        Pess.CodPessoa = CodAnt;
                        Pess.Conveniado = true;
                        if (!GravarPessoa(false))
                        {
                            Pess.CodPessoa = 0;
                            return;
                        }
                        CarregarDados();
                    }
                    else
                    {
                        // Renumbering applies only to a natural person with no agreement panel
                        // shown, no cards yet and not an agreement company.
                        if (!PanelConv.Visible && dgCartoes.RowCount <= 0 && Pess.Tipo != 1)
                        {
                            if (!EmpresaConv)
                            {
                                // The screen is checked before the delete, so a person that
                                // could not be saved again is not lost.
                                if (!AtualizarDados()) return;
                                // The old record, as stored, is deleted only after the person is
                                // saved under the new code, so a save that fails loses nothing.
                                EvveTia.Classes.Geral.Pessoa PessAnt = EvveTia.Classes.Geral.Pessoa.Buscar(Pess.CodPessoa);
                                CodAnt = Pess.CodPessoa;

                                Pess.CodPessoa = EvveTia.Classes.Convenio.Conveniados.ProxCodigo();
                                Pess.Conveniado = true;
                                // On failure the old code is restored, and the old record, not yet
                                // deleted, remains.
                                if (!GravarPessoa(false))
                                {
                                    Pess.CodPessoa = CodAnt;
                                    return;
                                }
                                // PessAnt was read before the renumbering, so it still has the old
                                // code and Tela.Excluir removes that record.
                                Tela.Excluir(PessAnt);
                                CarregarDados();
                                // Atualiza codigo na venda
                            }
                            
                        }
                    }
                    // The card is stored under the current code, which may be the one just
                    // assigned.
                    CartaoPessoa car = new CartaoPessoa() { CodPessoa = Pess.CodPessoa, NumCartao = NumCart };
                    CartaoPessoa.Inserir(car);
                    // For each table below, the rows whose CODPESSOA equals CodAnt are read and
                    // then updated one by one to Pess.CodPessoa; with CodAnt 120 and a new code
                    // 90015, the sales of 120 move to 90015.
                    if (CodAnt > 0)
                    {
                        #region "Atualiza cod venda"
                        System.Collections.Generic.List<string> vendas = DAL.GetDataTable(CommandSql.Select("SELECT [NUMPV] FROM [NSSistema].[dbo].[VENDA] where CODPESSOA = " + CodAnt)).ToStringList();
                        if (vendas != null)
                        {
                            foreach (string n in vendas)
                            {
                                int numpv = Convert.ToInt32(n);
                                DAL.GetDataTable(CommandSql.Update("[NSSistema].[dbo].[VENDA] set [CODPESSOA] = @CODPESSOA where NUMPV = @NUMPV",
                                    CommandSql.CreateCommandParams("@NUMPV", numpv, "@CODPESSOA", Pess.CodPessoa)));
                            }
                        }
                        #endregion

                        #region "Atualiza cod entrega"
                        // Deliveries are keyed by NUMPV, like sales.
                        vendas = DAL.GetDataTable(CommandSql.Select("SELECT [NUMPV] FROM [NSSistema].[dbo].[ENTREGA] where CODPESSOA = " + CodAnt)).ToStringList();
                        if (vendas != null)
                        {
                            foreach (string n in vendas)
                            {
                                int numpv = Convert.ToInt32(n);
                                DAL.GetDataTable(CommandSql.Update("[NSSistema].[dbo].[ENTREGA] set [CODPESSOA] = @CODPESSOA where NUMPV = @NUMPV",
                                    CommandSql.CreateCommandParams("@NUMPV", numpv, "@CODPESSOA", Pess.CodPessoa)));
                            }
                        }
                        #endregion

                        #region "Atualiza cod Follow"
                        // Follow-ups are keyed by CODFOLLOW.
                        vendas = DAL.GetDataTable(CommandSql.Select("SELECT CODFOLLOW FROM HISTORICO..FOLLOWUP where CODPESSOA = " + CodAnt)).ToStringList();
                        if (vendas != null)
                        {
                            foreach (string n in vendas)
                            {
                                int numpv = Convert.ToInt32(n);
                                DAL.GetDataTable(CommandSql.Update("HISTORICO..FOLLOWUP set [CODPESSOA] = @CODPESSOA where CODFOLLOW = @CODFOLLOW",
                                    CommandSql.CreateCommandParams("@CODFOLLOW", numpv, "@CODPESSOA", Pess.CodPessoa)));
                            }
                        }
                        #endregion

                        #region "Atualiza cod venda tv"
                        // Telesales orders are keyed by CODVENDATV, and this read uses NOLOCK.
                        vendas = DAL.GetDataTable(CommandSql.Select("SELECT CODVENDATV FROM NSSistema..VENDATELEVENDAS WITH(NOLOCK) where CODPESSOA = " + CodAnt)).ToStringList();
                        if (vendas != null)
                        {
                            foreach (string n in vendas)
                            {
                                int numpv = Convert.ToInt32(n);
                                DAL.GetDataTable(CommandSql.Update("NSSistema..VENDATELEVENDAS set [CODPESSOA] = @CODPESSOA where CODVENDATV = @CODVENDATV",
                                    CommandSql.CreateCommandParams("@CODVENDATV", numpv, "@CODPESSOA", Pess.CodPessoa)));
                            }
                        }
                        #endregion
                    }
                }

                // Reloads from the database whichever branch ran, including the duplicate case.
                dgCartoes.DataSource = null;
                dgCartoes.DataSource = CartaoPessoa.Buscar(Pess.CodPessoa);
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed cast or lookup, is shown as a warning, and the
                // grid keeps its previous data.
                EvveTia.Geral.Message.Show(ex.Message, EvveTia.TipoMensagem.Atencao);
            }
        }

        private void txtNumCartBen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the card number box adds the card as the button does.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnAdicionar_Click(btnAdicionar, null);
            }
        }

        private void btnEcluir_Click(object sender, EventArgs e)
        {
            string ValidacaoSenha = "";
            // Once EXCLUIRBENEFICIO is granted and logged, every checked row, not the selected
            // ones, is deleted and the grid reloads; without permission nothing happens.
            if (EvveTia.ConfigPermissao.Validar("CADPESSOA", "EXCLUIRBENEFICIO", ref ValidacaoSenha))
            {
                EvveTia.LogSistema.GravaLog("EXCLUIRBENEFICIO", ValidacaoSenha, "FrmCadPessoa",
                        "Excluir a pessoa " + Pess.CodPessoa + " do Beneficio");
                CartaoPessoa car;
                Janus.Windows.GridEX.GridEXRow[] rows = dgCartoes.GetCheckedRows();
                foreach (Janus.Windows.GridEX.GridEXRow row in rows)
                {
                    car = (CartaoPessoa)row.DataRow;
                    CartaoPessoa.Excluir(car);
                }
                dgCartoes.DataSource = null;
                dgCartoes.DataSource = CartaoPessoa.Buscar(Pess.CodPessoa); 
            }
            
        }

        private void FrmCadPessoa_Activated(object sender, EventArgs e)
        {
            // Only a current client other than the person on screen is loaded, so edits not yet
            // saved stay when the form gets focus again.
            if (Geral.CliAtual?.CodPessoa != Pess?.CodPessoa)
                DetalharCliAtu();
        }

        private void btnAdmConv_Click(object sender, EventArgs e)
        {
            // A general config value of "1" for W_BloqAlterarConvLoja blocks agreement changes at
            // the store.
            bool BloqAlteraconvConv = EvveTia.Gerenciador.BuscaConfigGeral("W_BloqAlterarConvLoja") == "1";
            if (BloqAlteraconvConv)
            {
                Geral.Messa.Show("Não e permitido a alteração de conveniados pela loja",
                   EvveTia.TipoMensagem.Atencao);
                return;
            }
            // An agreement company cannot become a member unless it is one already.
            if (EmpresaConv && !Pess.Conveniado)
            {
                Geral.Messa.Show("Esse cadastro esta vinculado a uma empresa de convênio, e não pode se tornar conveniado!",
                    EvveTia.TipoMensagem.Atencao);
                return;
            }
            string ValidacaoSenha7 = "";
            if (EvveTia.ConfigPermissao.Validar("CADPESSOA", "ALTERARCONVENIO", ref ValidacaoSenha7))
            {
                PanelConv.Visible = true;
                pnAdmConv.Visible = true;
                cmbStatusConv.Enabled = true;
                txtLimite.Enabled=true;
                PanelConv.Enabled = true;

                // The panel is grown to at least 141 pixels high.
                if (PanelConv.Height < 141) PanelConv.Height = 141;
                // For an existing member whose agreement was registered by another store
                // (CodEmpresaCad positive and not NumeroLoja), only admin users keep limit and
                // status editable; the other panel fields stay open.
                if (Pess.Conveniado)
                {
                    //ver se e empresa a qual loja pertence
                    EvveTia.Classes.Convenio.Convenio EmpresaAtu = new EvveTia.Classes.Convenio.Convenio();
                    EmpresaAtu = EmpresaAtu.Buscar(Convert.ToInt32(cmbEmpresasConv.SelectedValue));
                    if (EmpresaAtu.CodEmpresaCad > 0)
                    {
                        if (EmpresaAtu.CodEmpresaCad != EvveTia.Geral.NumeroLoja)
                        {
                            if (!Geral.AcessoADM)
                            {
                                txtLimite.Enabled = false;
                                cmbStatusConv.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gravando o convenio para o
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGravarConv_Click(object sender, EventArgs e)
        {
            // Saves agreement membership. An existing member only has its Conveniados record
            // changed; a new member gets a new person code, the person is rebuilt from the screen,
            // the old person deleted, cards moved, and the member saved with the person attached.
            // Both paths run in one ReadCommitted scope, and errors are shown by the outer catch.
            try
            {
                // Same store block as in btnAdmConv_Click.
                bool BloqAlteraconvConv = EvveTia.Gerenciador.BuscaConfigGeral("W_BloqAlterarConvLoja") == "1";
                if (BloqAlteraconvConv)
                {
                    Geral.Messa.Show("Não e permitido a exclusão de conveniados pela loja",
                       EvveTia.TipoMensagem.Atencao);
                    return;
                }
                //ver se e empresa a qual loja pertence
                EvveTia.Classes.Convenio.Convenio EmpresaAtu = new EvveTia.Classes.Convenio.Convenio();
                EmpresaAtu = EmpresaAtu.Buscar(Convert.ToInt32(cmbEmpresasConv.SelectedValue));
                // Unlike btnAdmConv_Click, an agreement registered by another store rejects the
                // whole save for non-admin users.
                if (EmpresaAtu.CodEmpresaCad > 0)
                {
                    if (EmpresaAtu.CodEmpresaCad != EvveTia.Geral.NumeroLoja)
                    {
                        if (!Geral.AcessoADM)
                        {
                            Geral.Messa.Show("Não e permitido a inclusão de conveniados a essa empresa pela sua loja",
                                   EvveTia.TipoMensagem.Atencao);
                            return; 
                        }
                    }
                }

                EvveTia.Classes.Convenio.Conveniados ConvPessoa = new EvveTia.Classes.Convenio.Conveniados();
                ConvPessoa = ConvPessoa.Buscar(Pess.CodPessoa);
                TransactionOptions _options = new TransactionOptions();
                _options.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                _options.Timeout = TimeSpan.MaxValue;
                // A new code is taken before the scope on every call, even when an existing member
                // is only updated.
                int CodNovoPes = EvveTia.Classes.Convenio.Conveniados.ProxCodigo(); 
                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, _options))
                {
                    try
                    {
                        if (ConvPessoa != null)
                        {
                            ConvPessoa.Credito = Convert.ToSingle(txtLimite.Text);
                            ConvPessoa.CodConvenio = Convert.ToInt32(cmbEmpresasConv.SelectedValue);
                            // The first letter of ATIVO or BLOQUEADO gives A or B, the values
                            // CarregarDados maps back to the combo. An empty limit box makes
                            // Convert.ToSingle throw, which rolls back and is reported.
                            ConvPessoa.Status = cmbStatusConv.Text.Substring(0, 1);
                            ConvPessoa.Matricula = txtMatricula.Text;
                            ConvPessoa.MtvBloqueio = txtMotivo.Text;
                            Pess.Conveniado = true;
                            // A false Gravar rolls back and returns without any message.
                            if (!ConvPessoa.Gravar(ConvPessoa))
                            { System.Transactions.Transaction.Current.Rollback(); return; }
                            scope.Complete();
                        }
                        else
                        {
                            ConvPessoa = new EvveTia.Classes.Convenio.Conveniados();
                            ConvPessoa.CodPessoa = CodNovoPes;
                            ConvPessoa.Credito = Convert.ToSingle(txtLimite.Text);
                            ConvPessoa.CodConvenio = Convert.ToInt32(cmbEmpresasConv.SelectedValue);
                            ConvPessoa.Status = cmbStatusConv.Text.Substring(0, 1);
                            ConvPessoa.Matricula = txtMatricula.Text;
                            ConvPessoa.MtvBloqueio = txtMotivo.Text;
                            //mudar cod pessoa
                            // The person is rebuilt from the screen before the old record is
                            // deleted; a screen that fails the checks changes nothing.
                            EvveTia.Classes.Geral.Pessoa PessAnt = Pess;
                            // Pess is set to null so AtualizarDados builds a new Pessoa instead of
                            // changing the old one, which the delete below still needs.
                            Pess = null;
                            if (!AtualizarDados())
                            {
                                Pess = PessAnt;
                                return;
                            }
                            // The old person is deleted through Gerenciador.DeleteSR inside the
                            // scope.
                            EvveTia.Gerenciador.DeleteSR<EvveTia.Classes.Geral.Pessoa>(PessAnt);

                            //Iteração dos cartões do Conveniado ####################
                            if (dgCartoes.RowCount > 0)
                            {
                                // Each listed card is deleted and inserted again with CodNovoPes
                                // as its person.
                                List<EvveTia.Classes.Geral.CartaoPessoa> cc = (List<EvveTia.Classes.Geral.CartaoPessoa>)dgCartoes.DataSource;
                                foreach (EvveTia.Classes.Geral.CartaoPessoa c in cc)
                                {
                                    EvveTia.Classes.Geral.CartaoPessoa.Excluir(c);
                                    c.CodPessoa = CodNovoPes;
                                    EvveTia.Classes.Geral.CartaoPessoa.Inserir(c);

                                }
                            }
                            //fim ####################
                            Pess.CodPessoa = CodNovoPes;
                            // The member record carries the rebuilt person, now holding the new
                            // code, into Gravar.
                            ConvPessoa.BPessoa = Pess;
                            ConvPessoa.BPessoa.CodPessoa = CodNovoPes;
                            Pess.Conveniado = true;
                            if (!ConvPessoa.Gravar(ConvPessoa))
                            {
                                System.Transactions.Transaction.Current.Rollback(); return;
                            }

                            scope.Complete();
                        }
                    }
                    catch
                    {
                        // Rolls back and rethrows, so the outer catch shows the message and the
                        // success message and form reset are skipped.
                        System.Transactions.Transaction.Current.Rollback();
                        throw;
                    }
                }
                Geral.Messa.Show("Gravado com sucesso!");
                // After success the form is cleared rather than reloaded.
                tolNovo_Click(tolNovo, null);
            }
            catch (Exception g)
            {
                EvveTia.Geral.Message.Show(g.Message, EvveTia.TipoMensagem.Erro);
            }
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Pess is null only after a lookup that gave null.
            if (Pess == null)
            {
                Geral.Messa.Show("Selecione um cliente!");
                return;
            }
            dgHistorico.DataSource = null;
            // Sintético loads BuscaHistoricoCompra and Analítico loads BuscarHistoricoDetalhe,
            // both by CodPessoa for the chosen period.
            if (rbSintetico.Checked)
            {
                dgHistorico.DataSource = EvveTia.Classes.Geral.Pessoa.BuscaHistoricoCompra(Pess.CodPessoa, dtDataIni.Value, dtDataFim.Value);
            }
            else
            {
                dgHistorico.DataSource = EvveTia.Classes.Geral.Pessoa.BuscarHistoricoDetalhe(Pess.CodPessoa, dtDataIni.Value, dtDataFim.Value);
            }
        }

        private void dgHistorico_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (dgHistorico.CurrentRow == null)
                { contextMenuStrip1.Visible = false; return; }
                // Column 2 of the history layout is read as the sale number; the menu is shown by
                // making it visible.
                CodPvConsulta = Convert.ToInt32(dgHistorico.CurrentRow.Cells[2].Value);
                contextMenuStrip1.Visible = true;
            }
        }

        private void abrirVendaToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            // AbrirForm may return null, and the form is shown only when it is not; the instance
            // is then always taken from Geral.TelasAbertas by name and cast to FrmPreVenda before
            // its client is refreshed and the sale opened.
            Form telaVenda = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (telaVenda != null)
            {
                telaVenda.MdiParent = this.MdiParent;
                telaVenda.Show();
            }
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AbrirPreVenda(CodPvConsulta);
        }

        private void btnGerarPV_Click(object sender, EventArgs e)
        {
            Form telaVenda = Geral.AbrirForm("Balcao.FrmPreVenda");
            if (telaVenda != null)
            {
                telaVenda.MdiParent = this.MdiParent;
                telaVenda.Show();
            }
            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).DetalharCliAtu();
            // One item per checked history row, each with quantity 1.
            List<ProdAutorizacao> prods = new List<ProdAutorizacao>();
            Janus.Windows.GridEX.GridEXRow[] rows = dgHistorico.GetCheckedRows();
            foreach (Janus.Windows.GridEX.GridEXRow row in rows)
            {
                ProdAutorizacao prod = new ProdAutorizacao();
                // Column 4 of the history row is read as the product code and looked up for
                // Geral.Loja.
                EvveTia.Classes.Produtos.ProdutoGeral ProdGeral = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(row.Cells[4].Value));
                prod.Codigo = ProdGeral.BProduto.CodProduto.ToString();
                prod.Controlado = ProdGeral.BProduto.MedControlado == "S";
                prod.Descricao = ProdGeral.DescricaoProduto;
                prod.PrecoFP = Convert.ToDouble(ProdGeral.PrecoFP.ToString("0.00"));
                prod.QuantEmb = ProdGeral.QuantEmbFP;
                prod.UN = ProdGeral.UNFP;
                prod.Quantidade = 1;
                // Prices are rounded by formatting with "F" and parsing back. The base is the
                // maximum price, or the selling price when that is 0; the selling price is the
                // promotion price when positive. Example: maximum 50.00, no promotion, price 40.00
                // give ValorSubs 10.00, Desconto (40/50*100-100)*-1 = 20, ValorLiq 40.00, Total
                // 40.00.
                prod.ValorBase = Convert.ToDouble(ProdGeral.BProdPreco.PrecoMaximo.ToString("F"));
                float precoVenda;
                if (ProdGeral.BProdPreco.PrecoPromocao > 0)
                {
                    precoVenda = ProdGeral.BProdPreco.PrecoPromocao;
                }
                else
                {
                    precoVenda = ProdGeral.BProdPreco.PrecoVenda;
                }
                if (prod.ValorBase ==0 )
                    prod.ValorBase = Convert.ToDouble(precoVenda.ToString("F"));
                prod.ValorSubs = Convert.ToDouble((prod.ValorBase - precoVenda).ToString("F"));
                // Desconto is the percentage of the base taken off by the selling price.
                prod.Desconto = Convert.ToDouble(((precoVenda / prod.ValorBase * 100 - 100) * -1).ToString("F"));
                // ValorLiq equals the selling price, since ValorSubs was derived from the base.
                prod.ValorLiq = Convert.ToDouble((prod.ValorBase - prod.ValorSubs).ToString("F"));
                prod.Total = Convert.ToDouble((prod.Quantidade * prod.ValorLiq).ToString("F"));
                prods.Add(prod);
            }

            ((FrmPreVenda)Geral.TelasAbertas["Balcao.FrmPreVenda"]).AdicionarItensPV(prods);
        }

        

        private void superTabItem3_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Convenio.ComprasConvenio com = new EvveTia.Classes.Convenio.ComprasConvenio();
            DataTable dt = new DataTable();
            // An agreement company loads purchases with BuscarComEmp and a member with BuscarCom;
            // both receive the code as text.
            if (EmpresaConv)
            {
                dt.Load(com.BuscarComEmp(Pess.CodPessoa.ToString()));
            }
            else
            {
                dt.Load(com.BuscarCom(Pess.CodPessoa.ToString()));
            }
            // Cleared first so the grid rebinds to the new table.
            dgComprasConv.DataSource = null;
            dgComprasConv.DataSource = dt;
        }

        private void superTabItem2_Click(object sender, EventArgs e)
        {
            // Opening the history sets the start to the first day of the current month and runs
            // the query; the end date keeps its value, which a DateTimePicker starts as the time
            // of its creation.
            dtDataIni.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            btnConsultar_Click(btnConsultar, null);
        }

        private void rbPesFisIE_CheckedChanged(object sender, EventArgs e)
        {
            EsconderControles();
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Convenio.ComprasConvenio com = new EvveTia.Classes.Convenio.ComprasConvenio();
            DataTable dt = new DataTable();
            // Period query for the chosen dates with "%" as the last argument; members use
            // BuscaComprasCOnv and agreement companies BuscaComprasConvEmp.
            if (!EmpresaConv)
            {
                dt.Load(com.BuscaComprasCOnv(Pess.CodPessoa, dtPerCConvIni.Value, dtPerCConvFim.Value, "%"));
            }
            else
            {
                dt.Load(com.BuscaComprasConvEmp(Pess.CodPessoa, dtPerCConvIni.Value, dtPerCConvFim.Value, "%"));
            }
            dgComprasConv.DataSource = null;
            dgComprasConv.DataSource = dt;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

            if (Geral.Messa.Show("Deseja realmete excluir os itens selecionados?", EvveTia.TipoMensagem.Exclamacao, EvveTia.Mensagem.Sim_Nao) == (byte)EvveTia.ButoesMensagem.Sim)
            {
                // After confirmation every checked row is deleted by person and product, then the
                // grid reloads.
                Janus.Windows.GridEX.GridEXRow[] row = dgUsoContinuo.GetCheckedRows();
                foreach (Janus.Windows.GridEX.GridEXRow rs in row)
                {
                    EvveTia.Classes.Geral.PesUsoContinuo usoCont = (EvveTia.Classes.Geral.PesUsoContinuo)rs.DataRow;
                    EvveTia.Classes.Geral.PesUsoContinuo.Excluir(usoCont.CodPessoa,usoCont.CodProduto);
                }
                Geral.Messa.Show("Exluido com sucesso!");
                dgUsoContinuo.DataSource = null;
                dgUsoContinuo.DataSource = EvveTia.Classes.Geral.PesUsoContinuo.Buscar(Pess.CodPessoa);
            }
        }

        private void CmbCidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no ValueMember, SelectedValue is the list item itself rather than a city code,
            // so changes raised while the list is still being set up are ignored.
            if (!string.IsNullOrEmpty(CmbCidade.ValueMember))
            {
                Tela.CarregarBairros(Convert.ToInt32(CmbCidade.SelectedValue), ref txtBairro);
            }
        }

        private void dgComprasConv_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void dgComprasConv_CurrentCellChanged(object sender, EventArgs e)
        {
            // Rows with index -1 are not data rows, so nothing is loaded for them.
            if (dgComprasConv.CurrentRow == null)
                return;
            if(dgComprasConv.CurrentRow.RowIndex == -1)
                return;
            string ret = Convert.ToString(dgComprasConv.CurrentRow.Cells[0].Value);
            // Column 0 may hold the authorization followed by "|" and more text, so "12345|x"
            // gives 12345. If it or the code box is not a number, the product grid keeps its
            // previous rows.
            if (ret.Contains("|"))
                ret = ret.Substring(0,ret.IndexOf('|')); 

            long autorizacao;
            long codPessoa;
            if (!long.TryParse(ret, out autorizacao) || !long.TryParse(txtCodPessoa.Text, out codPessoa))
                return;

            dgProdCompConv.DataSource = null;
            // Both values are parsed longs, so only digits reach the query text; it lists the
            // products of that authorization for the code shown in txtCodPessoa.
            dgProdCompConv.DataSource = DAL.GetDataTable(CommandSql.Select("select produto.codproduto,DescricaoProduto,quant,PrecoUnitario,PrecoTotal from historico..prodcomprasconv left join detnew..produto on produto.codproduto = prodcomprasconv.codproduto "
                + " where autorizacao = " + autorizacao + " and codpessoa = " + codPessoa));
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            string validacao = "";
		    // Cancelling needs CANCELARAUTCONV and a current purchases row; the authorization is
		    // read as in dgComprasConv_CurrentCellChanged.
		    if (!EvveTia.ConfigPermissao.Validar("CADPESSOA", "CANCELARAUTCONV", ref validacao))
            {
                return;
            }
            if (dgComprasConv.CurrentRow == null)
                return;
            string ret = Convert.ToString(dgComprasConv.CurrentRow.Cells[0].Value);
            if (ret.Contains("|"))
                ret = ret.Substring(0,ret.IndexOf('|'));

            long autorizacao;
            long codPessoa;
            if (!long.TryParse(ret, out autorizacao) || !long.TryParse(txtCodPessoa.Text, out codPessoa))
                return;

            // The purchase is marked with status B, so the recount below leaves it out.
            DAL.GetDataTable(CommandSql.Select("UPDATE HISTORICO..COMPRASCONVENIO SET STATUS='B' where autorizacao = " + autorizacao
                + " and codpessoa = " + codPessoa));
            // Recomputes Compras for every Conveniados row, not only this person, as the sum of
            // its purchases with status A, or 0 when none; the purchases grid is not reloaded
            // here.
            DAL.GetDataTable(CommandSql.Select("UPDATE DETNEW..Conveniados set Compras =COALESCE((Select SUM(COALESCE(Valor,0)) from Historico..ComprasConvenio where ComprasConvenio.CodPessoa = Conveniados.Codpessoa AND ComprasConvenio.Status ='A'),0)"));
           
        }
    }
}
