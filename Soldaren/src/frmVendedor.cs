/*
 * Runs the seller registration screen. On load it binds the company, goal-group, sales-group and
 * status lookups, caches every seller, and starts a blank form with the next free code. The search
 * box or Consultar filters the cache into the grid, and double-clicking a row loads that seller
 * and its stored targets into the editor. Saving inserts a new record, or replaces an existing one
 * by delete then insert, and then rewrites the targets kept in MetaVendAtual.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using EvveTia;
using Comp = EvveTia;
using EvveTia.Classes.Geral;
using static EvveTia.Geral;
using EvveTia.Classes.Gestao;
using Message = EvveTia.Geral.Message;

namespace Soldaren
{
    public partial class frmVendedor : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Cache of all sellers, refilled by CarregarCadastro after each write. FiltrarDados
        /// queries only this list, so it is null until the Load handler has run.
        /// </summary>
        List<Vendedor> lstVendedor;
        /// <summary>
        /// Working copy of the targets being edited. It is replaced by the stored targets on a row
        /// double-click, emptied by LimparCampos, changed by the two target buttons and persisted
        /// by GravaMeta.
        /// </summary>
        List<MetaVenda> MetaVendAtual = new List<MetaVenda>();

        public frmVendedor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each lookup gets its data source before ItemIndex 0 is set, so every combo starts on its
        /// first entry. Changing the goal group's selection raises cmbGrupoMeta_EditValueChanged,
        /// which fills the target-type list.
        /// </summary>
        private void frmVendedor_Load(object sender, EventArgs e)
        {
            this.ActiveControl = txtNomeVendedor;
            Comp.Extension.ApplicationVisualStyles(gridVendedor);

            // Proposes the next code as the highest stored code plus one; for example, a maximum
            // of 41 gives "42".
            txtCodVendedor.Text = (Vendedor.MaxCodigo() + 1).ToString();

            cmbEmpresa.Properties.DataSource = EmpresaNf.Buscar();
            cmbEmpresa.Properties.DisplayMember = "NomeFant";
            cmbEmpresa.ItemIndex = 0;


            cmbGrupoMeta.Properties.DataSource = GrupoMeta.Listar();
            cmbGrupoMeta.Properties.DisplayMember = "Descricao";
            cmbGrupoMeta.ItemIndex = 0;

            cmbGrupoVenda.Properties.DataSource = GrupoVenda.Listar();
            cmbGrupoVenda.Properties.DisplayMember = "Descricao";
            cmbGrupoVenda.ItemIndex = 0;

            // The position in this list is what gets saved as Status: 0 is ATIVO and 1 is
            // BLOQUEADO. Reordering the entries changes the meaning of stored values.
            List<string> lstStatus = new List<string>() { "ATIVO", "BLOQUEADO" };
            cmbStatus.Properties.DataSource = lstStatus;
            cmbStatus.ItemIndex = 0;

            CarregarCadastro();
            LimparCampos();
        }

        /// <summary>
        /// Returns true when a field is invalid, so callers go on only on false. Checks run in
        /// order, and the first failure shows a message, focuses that field and stops. The code
        /// field rejects empty text and the single letter "O".
        /// </summary>
        private bool ValidarCampos()
        {
            if (cmbEmpresa.Text == string.Empty)
            {
                Message.Show("Nome Empresa inválido!!!", TipoMensagem.Critica);
                cmbEmpresa.Focus();
                return true;
            }
            else if (txtNomeVendedor.Text == string.Empty)
            {
                Message.Show("Nome Vendedor inválido!!!", TipoMensagem.Critica);
                txtNomeVendedor.Focus();
                return true;
            }
            else if (txtCodVendedor.Text == "O" || txtCodVendedor.Text == string.Empty)
            {
                Message.Show("Código Vendedor inválido!!!", TipoMensagem.Critica);
                txtCodVendedor.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reloads the whole seller list into the cache. The grid is not refreshed here; only
        /// FiltrarDados rebinds it.
        /// </summary>
        private void CarregarCadastro()
        {
            EmpresaNf Empresa = (EmpresaNf)this.cmbEmpresa.GetSelectedDataRow();

            lstVendedor = Vendedor.Buscar();

            return;
        }

        /// <summary>
        /// Numeric search text matches code prefixes and any other text matches uppercase name
        /// prefixes, and both results are sorted by name. For example, "12" matches codes 12, 120
        /// and 1205, while "jo" matches "JOAO" and "JOSE".
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            List<Vendedor> lst = new List<Vendedor>();
            String strCriterio = txtPesquisaDados.Text.ToUpper();

            if (!txtPesquisaDados.Text.IsNumeric())
            {
                lst = (from l in lstVendedor where l.NomeVendedor.ToUpper().StartsWith(strCriterio) orderby l.NomeVendedor select l).ToList<Vendedor>();
            }
            else
            {
                lst = (from l in lstVendedor where l.CodVendedor.ToString().StartsWith(strCriterio) orderby l.NomeVendedor select l).ToList<Vendedor>();
            }

            // Clears any column sort chosen in the grid so the name order from the query is what
            // the user sees.
            gridVendedor.RootTable.SortKeys.Clear();
            gridVendedor.DataSource = lst;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
            {
                // Convert.ToSingle throws if a target box holds non-numeric text. CodPessoa is
                // always 1.
                var Vendedores = new Vendedor
                {
                    CodEmpresa = ((EmpresaNf)this.cmbEmpresa.GetSelectedDataRow()).CodEmpresa
                    ,
                    NomeVendedor = txtNomeVendedor.Text
                    ,
                    CodPessoa = 1
                    , Cpf = txtCpf.Text
                    , Senha = txtSenha.Text
                    ,
                    CodVendedor = txtCodVendedor.Text.ToInt32()
                    ,
                    MetaG1 = Convert.ToSingle(txtMetaG1.Text)
                    ,
                    MetaG2 = Convert.ToSingle(txtMetaG2.Text)
                    ,
                    CodGrupoMeta = ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta
                    ,
                    CodGrupoVenda = ((GrupoVenda)cmbGrupoVenda.GetSelectedDataRow()).CodGrupoVenda
                    ,
                    Status = cmbStatus.ItemIndex
                };

                // The seller is inserted before GravaMeta runs, so the targets are written under
                // the code that has just been saved.
                Gerenciador.Insert<Vendedor>(Vendedores);
                GravaMeta();

                Message.Show("Vendedor Cadastrado com Sucesso!!!", TipoMensagem.Informacao);
                CarregarCadastro();
                LimparCampos();
            }
        }

        /// <summary>
        /// Keeps only the targets of the currently selected goal group, deletes every stored target
        /// for this seller code and writes the rest. For example, entries for group 3 (types A and
        /// B) and group 5 (type A) with group 3 selected leave two rows, and group 5 is dropped. An
        /// empty list returns early and leaves the stored targets as they are.
        /// </summary>
        private void GravaMeta()
        {
            if (MetaVendAtual == null) return;
            if (MetaVendAtual.Count == 0) return;
            MetaVendAtual.RemoveAll(i => i.CodGrupoMeta != ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta);
            MetaVenda.Excluir(Convert.ToInt32(txtCodVendedor.Text));
            MetaVenda.Gravar(MetaVendAtual);
        }

        private void LimparCampos()
        {
            txtPesquisaDados.Text = string.Empty;
            txtNomeVendedor.Text = String.Empty;
            txtCpf.Text = String.Empty;
            txtSenha.Text = String.Empty;
            // Empties the grid, which stays empty until the next search.
            this.gridVendedor.DataSource = new List<Vendedor>();
            txtCodVendedor.Text = (Vendedor.MaxCodigo() + 1).ToString();
            txtNomeVendedor.Focus();
            txtMetaG1.Text = "0";
            txtMetaG2.Text = "0";
            // Starts a fresh target list so targets from the previous seller cannot be saved under
            // the next one.
            MetaVendAtual = new List<MetaVenda>();
            dgMetaVen.DataSource = null;
        }

        private void gridVendedor_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count > 0)
            {
                Vendedor clie = (Vendedor)e.Row.DataRow;

                // FindIndex gives -1 when the seller's company is not in the lookup list.
                cmbEmpresa.ItemIndex = ((List<EmpresaNf>)cmbEmpresa.Properties.DataSource).FindIndex(l => l.CodEmpresa == clie.CodEmpresa);

                txtCodVendedor.Text = clie.CodVendedor.ToString();
                txtNomeVendedor.Text = clie.NomeVendedor;
                txtCpf.Text = clie.Cpf;
                // The stored password is encrypted and is decrypted only for display. An empty
                // value clears the box.
                if (!string.IsNullOrEmpty(clie.Senha))
                    txtSenha.Text = Comp.Criptografia.DecryptPassword(clie.Senha);
                else
                    txtSenha.Text = string.Empty;

                // Switches the toolbar to edit mode: Gravar is disabled, and Alterar and Excluir
                // are enabled.
                btnGravar.Enabled = false;
                btnAlterar.Enabled = true;
                btnExcluir.Enabled = true;

                txtCodVendedor.Enabled = false;
                txtCodVendedor.BackColor = Color.Transparent;
                cmbEmpresa.BackColor = Color.Transparent;


                cmbGrupoMeta.ItemIndex = ((List<GrupoMeta>)cmbGrupoMeta.Properties.DataSource).FindIndex(l => l.CodGrupoMeta == clie.CodGrupoMeta);

                cmbGrupoVenda.ItemIndex = ((List<GrupoVenda>)cmbGrupoVenda.Properties.DataSource).FindIndex(l => l.CodGrupoVenda == clie.CodGrupoVenda);

                // Loads the seller's stored targets into the working list. The grid is set to null
                // first so that it rebinds to the new list.
                MetaVendAtual = MetaVenda.Buscar(clie.CodVendedor);
                dgMetaVen.DataSource = null;
                dgMetaVen.DataSource = MetaVendAtual;
                // Maps the stored status index back onto the ATIVO and BLOQUEADO list.
                cmbStatus.ItemIndex = clie.Status;

            }
        }

        /// <summary>
        /// Clears the form and returns the toolbar to insert mode.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            LimparCampos();

            btnGravar.Enabled = true;
            btnAlterar.Enabled = false;
            cmbEmpresa.Enabled = true;
            btnExcluir.Enabled = false;

            cmbEmpresa.BackColor = Color.White;
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            if (!ValidarCampos())
            {
                // Fields this screen does not edit (the seller's targets, coordinator, days off,
                // commission group and permission) are written back as stored.
                Vendedor gravado = Vendedor.BuscarVendedor(txtCodVendedor.Text.ToInt32()) ?? new Vendedor();
                var Vendedores = new Vendedor
                {
                    CodEmpresa = ((EmpresaNf)this.cmbEmpresa.GetSelectedDataRow()).CodEmpresa
                    ,
                    NomeVendedor = txtNomeVendedor.Text
                    ,
                    CodPessoa = 1
                    , Cpf = txtCpf.Text
                    , Senha = txtSenha.Text
                    ,
                    CodVendedor = txtCodVendedor.Text.ToInt32()
                    ,
                    MetaG1 = gravado.MetaG1
                    ,
                    MetaG2 = gravado.MetaG2
                    , CodGrupoComissao = gravado.CodGrupoComissao, IdCoordenador = gravado.IdCoordenador, Folgas = gravado.Folgas, PermiteComissao = gravado.PermiteComissao
                    ,
                    CodGrupoMeta = ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta
                    ,
                    CodGrupoVenda = ((GrupoVenda)cmbGrupoVenda.GetSelectedDataRow()).CodGrupoVenda
                    ,
                    Status = cmbStatus.ItemIndex
                };

                // The record is replaced by deleting it and then inserting it again with the same
                // code, so Delete must run first.
                Gerenciador.Delete<Vendedor>(Vendedores);
                Gerenciador.Insert<Vendedor>(Vendedores);
                GravaMeta();

                Message.Show("Vendedor Alterado com Sucesso!!!", TipoMensagem.Informacao);
                CarregarCadastro();
                LimparCampos();
            }
        }

        private void cmbPessoa_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void gridVendedor_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the seller identified by the form's key fields, then every stored target for
        /// that code, and reloads and clears the form. ValidarCampos is not called here.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            var Vendedores = new Vendedor
            {
                CodEmpresa = ((EmpresaNf)this.cmbEmpresa.GetSelectedDataRow()).CodEmpresa
                ,
                NomeVendedor = txtNomeVendedor.Text
                ,
                CodPessoa = 1
                ,
                CodVendedor = txtCodVendedor.Text.ToInt32()
            };

            Gerenciador.Delete<Vendedor>(Vendedores);
            MetaVenda.Excluir(Vendedores.CodVendedor);
            Message.Show("Excluido com sucesso!");
            CarregarCadastro();
            LimparCampos();
        }

        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {
            // Searches for an existing entry with the selected goal group and target type. `&`
            // evaluates both comparisons before combining them.
            int Ind = MetaVendAtual.FindIndex(i => i.CodGrupoMeta == ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta & i.Tipo == cmbTipoMeta.Text);
            var myModel = new MetaVenda()
            {
                CodGrupoMeta = ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta
                ,
                Tipo = cmbTipoMeta.Text
                ,
                MetaG1 = Convert.ToSingle(txtMetaG1.Text)
                ,
                MetaG2 = Convert.ToSingle(txtMetaG2.Text)
                ,
                CodVendedor = Convert.ToInt32(txtCodVendedor.Text)
            };

            // Works as an upsert: a matching entry is replaced and a new pair is appended, so each
            // goal group and type pair appears at most once.
            if (Ind >= 0)
                MetaVendAtual[Ind] = myModel;
            else
                MetaVendAtual.Add(myModel);

            // The list is changed in place, so the grid is set to null and then back to the same
            // list to force it to show the change.
            dgMetaVen.DataSource = null;
            dgMetaVen.DataSource = MetaVendAtual;

            txtMetaG1.Text = "0.00";
            txtMetaG2.Text = "0.00";
        }

        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            // Removes every entry matching the selected goal group and target type; if none
            // matches, nothing changes.
            MetaVendAtual.RemoveAll(i => i.CodGrupoMeta == ((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta & i.Tipo == cmbTipoMeta.Text);

            dgMetaVen.DataSource = null;
            dgMetaVen.DataSource = MetaVendAtual;
            txtMetaG1.Text = "0.00";
            txtMetaG2.Text = "0.00";
        }

        /// <summary>
        /// Reloads the target-type choices for the newly selected goal group and selects the first
        /// one, so the target buttons always use a type from that group.
        /// </summary>
        private void cmbGrupoMeta_EditValueChanged(object sender, EventArgs e)
        {
            List<string> lstInd = GrupoMeta.BuscarTipos(((GrupoMeta)cmbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta);
            cmbTipoMeta.Items.Clear();
            for (int i = 0; i < lstInd.Count; i++)
            {
                cmbTipoMeta.Items.Add(lstInd[i]);
            }
            cmbTipoMeta.SelectedIndex = 0;
        }
    }
}
