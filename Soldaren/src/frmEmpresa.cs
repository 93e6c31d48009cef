/*
 * Drives the company registration screen. A cached list of companies feeds the search grid; a
 * double-click copies one company into the edit fields and switches the toolbar from insert to
 * update mode, and Novo switches it back. Insert and update share one validation pass and build
 * the same entity from the fields before handing it to Gerenciador, then reload the cache and
 * refilter the grid. A second tab edits configuration parameters: each checkbox, text box or combo
 * is bound by its AccessibleDescription to a key in a dictionary. CarregarParametros loads that
 * dictionary and keeps it in the tab's Tag, and buttonItem2_Click writes the controls back into it
 * and saves each key, so the save relies on CarregarParametros having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using EvveTia;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors.Controls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Linq;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using static EvveTia.Geral;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    public partial class frmEmpresa : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Cache of every company from EmpresaNf.Buscar. The search filter, the duplicate-CNPJ
        /// check and the parameter-save check all read it rather than the database, so it is
        /// reloaded after each insert or update.
        /// </summary>
        List<EmpresaNf> lstEmpresa;
        public frmEmpresa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once on load. Order matters: the city and email lists must be bound before any
        /// FindIndex on their DataSource, here and in the double-click, and the cache must be
        /// filled before the search box is used. Any failure skips the remaining steps and shows a
        /// single error message.
        /// </summary>
        private void frmCadastroEmpresa_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = txtRazaoSocial;

                cmbCidade.Properties.DataSource = Cidades.Buscar();
                cmbCidade.Properties.DisplayMember = "Nome";
                // Preselects a fixed municipality code; FindIndex yields -1 when no loaded city
                // has it.
                cmbCidade.ItemIndex = (cmbCidade.Properties.DataSource as List<Cidades>).FindIndex(l => l.CodMunicipio == 5208707);

                cmbEmail.Properties.DataSource = Email.Buscar();
                cmbEmail.Properties.DisplayMember = "Endereco";
                cmbEmail.ItemIndex = 0;

                cmbRegimeTrib.Items.Add("1 - Simples Nacional");
                cmbRegimeTrib.Items.Add("3 – Regime Normal");
                // Index 1 is the "3 – Regime Normal" entry. On save the first character of the
                // combo text is parsed, so this default stores 3 and the other entry stores 1.
                cmbRegimeTrib.SelectedIndex = 1;

                CarregarListaEmpresa();

                // Proposes the next code from the highest stored one, so 7 becomes 8. The field is
                // disabled in the designer, so the user can't change it.
                txtCodEmpresa.Text = (EmpresaNf.MaxCodigo() + 1).ToString();

                Extension.ApplicationVisualStyles(gridEmpresa);
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// If the fetch throws, lstEmpresa keeps its previous list, which is null on the first
        /// load.
        /// </summary>
        private void CarregarListaEmpresa()
        {
            try
            {
                lstEmpresa = EmpresaNf.Buscar();
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Shared by the search box's TextChanged and the Consultar button, so it runs on every
        /// keystroke. Text that passes IsNumeric matches company codes by prefix and sorts by code:
        /// "1" matches 1, 10 and 12. Any other text matches NomeFant by upper-cased prefix and
        /// sorts by name, with a null name treated as empty: "dro" matches "DROGARIA X".
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {

            try
            {
                List<EmpresaNf> lstEmpresaAux = new List<EmpresaNf>();
                var strCriterio = txtPesquisaDados.Text.ToUpper();
                if (!txtPesquisaDados.Text.IsNumeric())
                {
                    lstEmpresaAux = lstEmpresa.Where(l => (l.NomeFant ?? string.Empty).ToUpper().StartsWith(strCriterio)).OrderBy(l=> l.NomeFant).ToList();
                }
                else
                    lstEmpresaAux = lstEmpresa.Where(l => l.CodEmpresa.ToString().StartsWith(strCriterio)).OrderBy(l => l.CodEmpresa).ToList();

                // Clearing the grid's sort keys lets the rows keep the order the query produced,
                // instead of a column sort the user may have set.
                gridEmpresa.RootTable.SortKeys.Clear();
                gridEmpresa.DataSource = lstEmpresaAux;
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Loads the clicked company into the fields and switches to update mode: Alterar on,
        /// Gravar off and CNPJ locked, so the CNPJ of an existing company can't be edited here.
        /// </summary>
        private void gridEmpresa_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            try
            {
                if (e.Row.Cells.Count > 0)
                {
                    EmpresaNf empresa = new EmpresaNf();
                    empresa = (EmpresaNf)e.Row.DataRow;
                    txtCodEmpresa.Text = Convert.ToString(empresa.CodEmpresa);
                    // A company without a fantasy name shows its legal name instead, so the name
                    // check in validation passes when it is updated.
                    txtNomeFant.Text = string.IsNullOrEmpty(empresa.NomeFant) ? empresa.RazaoSocial : empresa.NomeFant;
                    txtRazaoSocial.Text = empresa.RazaoSocial;
                    txtCnpj.Text = empresa.Cnpj;
                    txtInscEst.Text = empresa.InscEst;
                    txtInscrMun.Text = empresa.InscMun;
                    txtEndereco.Text = empresa.Endereco;
                    txtNumCasa.Text = empresa.NumCasa == null ? string.Empty : empresa.NumCasa;
                    txtBairro.Text = empresa.Bairro;
                    txtCep.Text = empresa.CEP;
                    // City and email are matched by key in the bound lists; FindIndex gives -1
                    // when the stored key is not among them.
                    cmbCidade.ItemIndex = (cmbCidade.Properties.DataSource as List<Cidades>).FindIndex(l => l.CodMunicipio == empresa.CodCidade);
                    txtTelefone.Text = empresa.Telefone;
                    txtFax.Text = empresa.Fax;
                    cmbEmail.ItemIndex = (cmbEmail.Properties.DataSource as List<Email>).FindIndex(l => l.Id == empresa.IdEmail);
                    cmbRegimeTrib.SelectedIndex = (empresa.RegimeTrib == 1) ? 1 : 0;
                    btnAlterar.Enabled = true;
                    btnGravar.Enabled = false;
                    txtCnpj.Enabled = false;
                    txtCnpj.BackColor = Color.Transparent;
                }
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Returns the form to insert mode with a freshly proposed code. The city, email and
        /// tax-regime combos keep their current selection.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            try
            {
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
                btnAlterar.Enabled = false;
                btnGravar.Enabled = true;
                txtCnpj.Enabled = true;
                txtCnpj.BackColor = Color.White;
                txtRazaoSocial.Focus();
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Insert path. A code of zero or less means no code was proposed. Validation runs first. A
        /// duplicate check then compares the CNPJ text exactly against the cached list, so only
        /// identical text counts as a duplicate, and finally the user confirms.
        /// </summary>
        private void btnGravarNovaEmpresa_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCodEmpresa.Text.ToInt32() <= 0)
                {
                    Message.Show("Para Cadastrar uma Nova Empresa Clique no Botão NOVO!!!", TipoMensagem.Erro);
                    btnNovo.Focus();
                }
                else
                {
                    if (!ValidarGravacaoAlteracao())
                    {
                        if (lstEmpresa.Where(l => l.Cnpj == txtCnpj.Text).ToList().Count > 0)
                        {
                            Message.Show("Já existe uma Empresa Cadastrada com esse CNPJ!!!", TipoMensagem.Erro);
                            txtCnpj.Focus();
                        }
                        else
                        {
                            if (Message.Show("Confirma Gravação ??? ", TipoMensagem.Pergunta) == Mensagem.Sim)
                            {
                                // CodPais is always the same fixed value. The city and email keys
                                // are read from the rows selected in the two lookups, not from
                                // their display text.
                                EmpresaNf empresaNf = new EmpresaNf()
                                {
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
                                    RegimeTrib = cmbRegimeTrib.Text.Left(1).ToInt32()
                                };

                                Gerenciador.Insert(empresaNf);
                                Message.Show("Empresa Cadastrada com Sucesso!!!", TipoMensagem.Sucesso);
                                CarregarListaEmpresa();
                                // Setting the search text fires TextChanged, which refilters the
                                // grid to show the saved company. It has to run before
                                // btnNovo_Click, which clears txtNomeFant.
                                txtPesquisaDados.Text = txtNomeFant.Text;
                                btnNovo_Click(sender, e);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Message.Show("Erro " + ex.Message, TipoMensagem.Erro);
            }
        }

        /// <summary>
        /// Returns true when a check fails, so callers proceed only on false. Checks run in a fixed
        /// order and stop at the first empty or invalid field, showing its message and focusing it.
        /// Municipal registration and fax are not required.
        /// </summary>
        private bool ValidarGravacaoAlteracao()
        {
            if (txtRazaoSocial.Text == string.Empty)
            {
                Message.Show("Preencha o campo Razão Social!!!", TipoMensagem.Erro);
                txtRazaoSocial.Focus();
                return true;
            }
            if (txtNomeFant.Text == string.Empty)
            {
                Message.Show("Preencha o campo Nome Fantasia!!!", TipoMensagem.Erro);
                txtNomeFant.Focus();
                return true;
            }
            
            if (txtCnpj.Text == string.Empty)
            {
                Message.Show("Preencha o campo CNPJ!!!", TipoMensagem.Erro);
                txtCnpj.Focus();
                return true;
            }
            // The empty case is caught just above, so ValidadeCnpj only sees non-empty text.
            if (!txtCnpj.Text.ValidadeCnpj())
            {
                Message.Show("Número CNPJ inválido!!!", TipoMensagem.Erro);
                txtCnpj.Focus();
                return true;
            }
            
            if (txtInscEst.Text == string.Empty)
            {
                Message.Show("Preencha o campo Inscrição Estadual!!!", TipoMensagem.Erro);
                txtInscEst.Focus();
                return true;
            }
            if (txtEndereco.Text == string.Empty)
            {
                Message.Show("Preencha o campo Endereço!!!", TipoMensagem.Erro);
                txtEndereco.Focus();
                return true;
            }
            
            if (txtNumCasa.Text == string.Empty)
            {
                Message.Show("Preencha o campo Nº Casa!!!", TipoMensagem.Erro);
                txtNumCasa.Focus();
                return true;
            }
            
            if (txtBairro.Text == string.Empty)
            {
                Message.Show("Preencha o campo Bairro!!!", TipoMensagem.Erro);
                txtBairro.Focus();
                return true;
            }
            if (cmbCidade.Text == string.Empty)
            {
                Message.Show("Preencha o campo Cidade!!!", TipoMensagem.Erro);
                cmbCidade.Focus();
                return true;
            }
            if (txtTelefone.Text == string.Empty)
            {
                Message.Show("Preencha o campo Telefone!!!", TipoMensagem.Erro);
                txtTelefone.Focus();
                return true;
            }
            if (txtCep.Text == string.Empty)
            {
                Message.Show("Preencha o campo CEP!!!", TipoMensagem.Erro);
                txtCep.Focus();
                return true;
            }
            if (cmbEmail.Text == string.Empty)
            {
                Message.Show("Email Empresa inválido!!!", TipoMensagem.Erro);
                cmbEmail.Focus();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Update path. It mirrors the insert path but has no duplicate-CNPJ check, since the
        /// double-click locks the CNPJ field. It also has no try/catch, so an exception from the
        /// casts or from Gerenciador.Update leaves this handler.
        /// </summary>
        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (txtCodEmpresa.Text.ToInt32() <= 0)
            {
                Message.Show("Para alterar uma Empresa dê um Clique Duplo no Grid abaixo para carregar os dados da Empresa !!!!!!", TipoMensagem.Erro);
                txtRazaoSocial.Focus();
                return;
            }
            else
            {
                if (!ValidarGravacaoAlteracao())
                {
                    if (Message.Show("Confirma Alteração ??? ", TipoMensagem.Pergunta) == Mensagem.Sim)
                    {
                        EmpresaNf empresaNf = new EmpresaNf()
                        {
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
                            RegimeTrib = cmbRegimeTrib.Text.Left(1).ToInt32()
                        };

                        Gerenciador.Update(empresaNf);
                        Message.Show("Empresa Alterada com Sucesso!!!", TipoMensagem.Sucesso);
                        CarregarListaEmpresa();
                        // As after an insert, the search text is set before btnNovo_Click clears
                        // the name it copies.
                        txtPesquisaDados.Text = txtNomeFant.Text;
                        btnNovo_Click(sender, e);
                    }
                }
            }
        }

        /// <summary>
        /// The path can only be set through the editor's buttons, because its text editor is
        /// disabled. Button 0, the first (glyph) button, clears the path; button 1 opens a file
        /// dialog and keeps the path only on OK.
        /// </summary>
        private void txtDiretorio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Index == 0)
                {
                    txtDiretorio.Text = string.Empty;
                }
                else if (e.Button.Index == 1)
                {
                    OpenFileDialog ofdLogoBalcao = new OpenFileDialog();
                    if (ofdLogoBalcao.ShowDialog() == DialogResult.OK)
                    {
                        txtDiretorio.Text = ofdLogoBalcao.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Rotina txtDiretorio_Properties_ButtonClick - Descrição Erro " + ex.Message, "Atenção");
            }
        }

        /// <summary>
        /// Reads the image file named in txtDiretorio and stores it under the W_LOGOEMPRESA config
        /// key. Image.FromFile throws on an empty path or a file that is not an image, and nothing
        /// here catches it.
        /// </summary>
        private void btnSalvarLogo_Click(object sender, EventArgs e)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(txtDiretorio.Text);
            Gerenciador.GravarConfigImg("W_LOGOEMPRESA", img);
        }

        /// <summary>
        /// Each click reloads the parameters from storage, so values edited in the panels but not
        /// yet saved are replaced.
        /// </summary>
        private void superTabItem2_Click(object sender, EventArgs e)
        {
           
            lblEmpresaAtu.Text = " Empresa Atual : " + txtNomeFant.Text;
            CarregarParametros();

        }
        public void CarregarParametros()
        {
            Dictionary<string, string> lstParametros = Gerenciador.BuscaConfigGeral();
            // The dictionary is kept in the tab's Tag. buttonItem2_Click reads it back from there,
            // updates it from the controls and saves every key.
            superTabItem2.Tag = lstParametros;
            PopularControles(superTabControlPanel3, lstParametros);
            PopularControles(superTabControlPanel4, lstParametros);
            PopularControles(superTabControlPanel5, lstParametros);
            
        }
        /// <summary>
        /// Binds only the panel's direct children, using each control's AccessibleDescription as
        /// the key. A control whose key is absent keeps its current state. A checkbox is checked
        /// only for the exact value "1". A combo takes the stored number as its index, so "1"
        /// selects the second item, and a non-numeric value throws.
        /// </summary>
        private void PopularControles(SuperTabControlPanel pn, Dictionary<string, string> lstParametros)
        {
            foreach (Control v in pn.Controls)
            {
                if (v is CheckBoxX)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription)) continue;
                    (v as CheckBoxX).Checked = lstParametros[v.AccessibleDescription] == "1";
                }


                if (v is TextBoxX)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription)) continue;
                    (v as TextBoxX).Text = lstParametros[v.AccessibleDescription];
                }


                if (v is ComboBoxEx)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription)) continue;
                    (v as ComboBoxEx).SelectedIndex = Convert.ToInt32(lstParametros[v.AccessibleDescription]);
                }
            }

        }
        /// <summary>
        /// Reverse of PopularControles, applied to the same dictionary. Missing keys are added,
        /// checkboxes store "1" or "0", and combos store their SelectedIndex, which is "-1" when
        /// nothing is selected. Controls of any other type are ignored.
        /// </summary>
        private void AtualizarValControles(SuperTabControlPanel pn, Dictionary<string, string> lstParametros)
        {
            foreach (Control v in pn.Controls)
            {
                
                if (v is CheckBoxX)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription))
                        lstParametros.Add(v.AccessibleDescription,"");

                    lstParametros[v.AccessibleDescription] = Convert.ToInt32((v as CheckBoxX).Checked).ToString();
                }
           
            
                if (v is TextBoxX)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription))
                        lstParametros.Add(v.AccessibleDescription, "");

                    lstParametros[v.AccessibleDescription] = (v as TextBoxX).Text;
                }
           

                if (v is ComboBoxEx)
                {
                    if (!lstParametros.ContainsKey(v.AccessibleDescription))
                        lstParametros.Add(v.AccessibleDescription, "");

                    lstParametros[v.AccessibleDescription] = Convert.ToInt32((v as ComboBoxEx).SelectedIndex).ToString();
                }
            }

        }
        /// <summary>
        /// Copies the Geral, Venda and Config panels back into the dictionary that
        /// CarregarParametros loaded. It then saves every key, changed or not, with one call per
        /// key.
        /// </summary>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Replicating goes to the company loaded by a double click; the code of a new one
            // (form load or Novo) is no company yet.
            if (!chkNReplic.Checked && !lstEmpresa.Any(l => l.CodEmpresa == txtCodEmpresa.Text.ToInt32()))
            {
                Message.Show("Para replicar os parâmetros para uma Empresa dê um Clique Duplo no Grid para carregar os dados da Empresa !!!", TipoMensagem.Erro);
                return;
            }

            // This is null when CarregarParametros has not run, and the first panel update below
            // then throws.
            Dictionary<string, string> lstParametros = (Dictionary<string, string>)superTabItem2.Tag;

            AtualizarValControles(superTabControlPanel3,lstParametros);
            AtualizarValControles(superTabControlPanel4, lstParametros);
            AtualizarValControles(superTabControlPanel5, lstParametros);


            // The loop only reads values and never adds or removes keys, so enumerating this live
            // view of the keys does not hit a modified-collection error.
            Dictionary<string, string>.KeyCollection lstKeys = lstParametros.Keys;

            foreach (string chave in lstKeys)
            {
                // When chkNReplic is checked the value goes through GravarConfigGeral; otherwise
                // GravarConfigGeralRe receives the code in txtCodEmpresa, the company last loaded.
                if (chkNReplic.Checked)            
                    Gerenciador.GravarConfigGeral(chave, lstParametros[chave]);
                else
                    Gerenciador.GravarConfigGeralRe(txtCodEmpresa.Text.ToInt32(), chave, lstParametros[chave]);

            }
        }


    }
}
