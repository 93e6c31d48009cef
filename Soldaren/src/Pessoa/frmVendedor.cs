/*
 * A seller registration screen with three tabs: seller data, sales targets and profit commission
 * per pricing. Selecting a row in the seller grid fills every tab through
 * SetarVendedorSelecionado, which also stores the seller code in CodVendedorAtual for the
 * commission tab. The toolbar buttons set _persistencia to insert, update or delete, and Manipular
 * validates the fields, builds the record in RetVendedor, saves it, syncs the related commission
 * and target rows, and then reloads. The targets tab has its own add, edit, save and remove cycle,
 * with tipoPersistenciaMeta telling MetaVenda.Gravar which operation to run. The Habilitar and
 * Habitar methods switch each area between read mode and edit mode.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DalviZa.Util;
using ValdaNix;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Soldaren.Pessoa
{
    public partial class frmVendedor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the New, Edit and Delete toolbar handlers before Manipular runs; Manipular and
        /// RetVendedor branch on it.
        /// </summary>
        private DalviZa.Db.eTipoPersistencia _persistencia;
        private List<MetaVenda> MetaVendAtual = new List<MetaVenda>();
        /// <summary>
        /// 0 when a target is being added and 1 when an existing one is edited; passed unchanged to
        /// MetaVenda.Gravar.
        /// </summary>
        int tipoPersistenciaMeta;
        /// <summary>
        /// Code of the seller last selected in the main grid; the commission tab reloads and saves
        /// against this value.
        /// </summary>
        private int CodVendedorAtual;
        /// <summary>
        /// When the configuration value is "1", frmVendedor_Load hides the Delete toolbar button.
        /// </summary>
        private readonly bool _bloqueiaExclusaoVendedor = ConfiguracaoGeral.W_BLOQUEIAEXCLUSAOVENDEDOR == "1";

        public frmVendedor()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these images replace the ones the designer
            // assigned to the toolbar buttons.
            CarregarImagensBtns();
        }
        private void btnAddMeta_Click(object sender, EventArgs e)
        {
            // Code 0 marks a new target. LimparCamposMeta also sets the code field to 0, so the
            // duplicate check in btnSalvarMeta_Click does not exclude any existing row.
            tipoPersistenciaMeta = 0;
            LimparCamposMeta();
            HabitarCamposMeta(true);
            cbbGrupoMetas.Focus();
        }

        private void btnAjudaComissaoVendedorFaixa_Click(object sender, EventArgs e)
        {
            Mbox.Show("AS MODIFICAÇÕES NA FAIXA DE DESCONTO SÓ FARÁ EFEITO, CASO CLIQUE NO BOTÃO SALVAR. ".ToUpper() +
             Environment.NewLine + Environment.NewLine +
            "Entre em contato com o suporte.".ToUpper() + Environment.NewLine);
        }

        /// <summary>
        /// Copies the general percentage into every loaded commission row that has the focused
        /// row's seller code. For example, a value of 2.5 sets PercentComissao to 2.5 on each
        /// matching row. Nothing is saved until btnSalvarComissaoLucro_Click runs.
        /// </summary>
        private void btnAplicarFiltro_Click(object sender, EventArgs e)
        {
            var linhaSelecionada = (ComissaoLucro)dgvComissaoLucro.GetRow(dgvComissaoLucro.FocusedRowHandle);
            // Needs a focused row, because its CodVendedor is what selects the rows to change.
            if (linhaSelecionada == null) return;


            foreach(var comissaoLucroSelec in ((List<EvveTia.Classes.Gestao.ComissaoLucro>)dgcComissaoLucro.DataSource).Where(comissaoLucroSelec => comissaoLucroSelec.CodVendedor == linhaSelecionada.CodVendedor))
            {
                comissaoLucroSelec.PercentComissao = txtPercentComissaoGeral.Value;
            }

            // The rows were changed in place in the bound list, so the grid has to be told to
            // redraw them.
            dgcComissaoLucro.RefreshDataSource();
        }

        private void btnDeletarRegistro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var linhaSelecionada = dgv.GetRow(dgv.FocusedRowHandle) as Vendedor;
            if (linhaSelecionada == null) return;

            // Coordinator links are cleared right after the first confirmation and before the
            // general one. If the user declines the second question, those links stay cleared.
            if(Vendedor.ContarCoordenador(linhaSelecionada.CodVendedor) > 0)
            {
                if (Mbox.Show("O Registro selecionado é Coordenador. Deseja deletar o registro " + linhaSelecionada.NomeVendedor + "?",
                    MboxBtn.YesNo) != DialogResult.Yes) return;
                Vendedor.LimparCoordenador(linhaSelecionada.CodVendedor);
            }

            if (Mbox.Show("Deseja deletar o registro " + linhaSelecionada.NomeVendedor + "?",
                    MboxBtn.YesNo) != DialogResult.Yes) return;

            _persistencia = DalviZa.Db.eTipoPersistencia.Excluir;
            // Manipular rebuilds the record from the form fields, which the focused row already
            // filled in through SetarVendedorSelecionado.
            Manipular();
        }

        private void btnEditarComissaoLucro_Click(object sender, EventArgs e)
        {
            btnSalvarComissaoLucro.Enabled = true;
            btnEditarComissaoLucro.Enabled = false;
            btnRecarregarComissaoLucro.Enabled = true;
            // Grid editing is only possible between Edit and Save or Reload; Load and Save turn it
            // off again.
            dgvComissaoLucro.OptionsBehavior.Editable = true;
        }

        private void btnEditarMetar_Click(object sender, EventArgs e)
        {
            var linhaSelecionada = dgvMeta.GetRow(dgvMeta.FocusedRowHandle) as MetaVenda;
            // The target fields already hold this row's values, because dgvMeta_FocusedRowChanged
            // filled them, so editing only unlocks them.
            if (linhaSelecionada == null) return;
            tipoPersistenciaMeta = 1;
            HabitarCamposMeta(true);
        }

        private void btnEditarRegistro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _persistencia = DalviZa.Db.eTipoPersistencia.Atualizar;
            HabilitarCampos();
            txtNomeVendedor.Focus();
        }

        private void btnNovoRegistro_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _persistencia = DalviZa.Db.eTipoPersistencia.Inserir;
            // Fields are cleared before being unlocked so that values from the last selected
            // seller are not saved into the new record.
            LimparCampos();
            HabilitarCampos();
            txtNomeVendedor.Focus();
        }

        private void btnRecarregar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CarregarCadastro();
        }

        private void btnRecarregarComissaoLucro_Click(object sender, EventArgs e)
        {
            // Reloading from the database drops any commission edits that were not saved.
            dgcComissaoLucro.DataSource = CarregarComissaoLucro(CodVendedorAtual);
            btnRecarregarComissaoLucro.Enabled = false;
            btnSalvarComissaoLucro.Enabled = false;
            btnEditarComissaoLucro.Enabled = true;
        }

        private void btnRecarregarMeta_Click(object sender, EventArgs e)
        {
            LimparCamposMeta();
            HabitarCamposMeta(false);
            CarregarMeta();
        }

        private void btnRemoverMeta_Click(object sender, EventArgs e)
        {
            var linhaSelecionada = dgvMeta.GetRow(dgvMeta.FocusedRowHandle) as MetaVenda;
            if (linhaSelecionada == null) return;
            // Deletes straight away, with no confirmation, and then reloads the list for the
            // focused seller.
            MetaVenda.Excluir(linhaSelecionada);
            CarregarMeta();
        }

        private void btnSalvar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Manipular uses whichever operation New, Edit or Delete last stored in _persistencia.
            Manipular();
        }

        private void btnSalvarComissaoLucro_Click(object sender, EventArgs e)
        {
            dgvComissaoLucro.OptionsBehavior.Editable = false;
            SalvarComissaoLucro();
            btnEditarComissaoLucro.Enabled = true;
            btnSalvarComissaoLucro.Enabled = false;
        }

        private void btnSalvarMeta_Click(object sender, EventArgs e)
        {
            // Blocks a second target with the same type, month and year for this seller. The
            // record's own code is excluded, so editing target 12 does not clash with row 12
            // itself, while a new target with code 0 clashes with any existing target for that
            // period.
            if (cbbGrupoMetas.EditValue.ToString() == "")
                Mbox.Show("Selecione um tipo.");
            else if ((((List<MetaVenda>)dgcMeta.DataSource).Find(o => o.Tipo == cbbGrupoMetas.EditValue.ToString() && o.Mes == Convert.ToInt32(txtMes.EditValue)
                && o.Ano == Convert.ToInt32(txtAno.EditValue) && !(o.CodMetaVenda == Convert.ToInt64(txtCodMetaVenda.EditValue)))) != null)
            {
                Mbox.Show("Já existe uma meta de venda com o mesmo tipo e para o mesmo período. Delete ou Edite a mesma");
            }
            else
                ManipularMetaVenda();
        }

        private void CarregarCadastro()
        {
            LimparCampos();
            HabilitarCampos(false);

            // The grid goes back to read mode and shows a fresh list. The focused-row handler then
            // refills the fields.
            dgc.DataSource = Vendedor.Buscar();
        }

        private List<ComissaoLucro> CarregarComissaoLucro(int CodVendedor)
        {
            return ComissaoLucro.BuscarComissaoLucroVendedor(CodVendedor);
        }

        private void CarregarMeta()
        {
            HabitarCamposMeta(false);
            LimparCamposMeta();
            // Targets always belong to the seller focused in the main grid; with no focused seller
            // the target grid keeps its previous content.
            var linhaSelecionada = dgv.GetRow(dgv.FocusedRowHandle) as Vendedor;
            if (linhaSelecionada == null) return;
            dgcMeta.DataSource = MetaVenda.Buscar(linhaSelecionada.CodVendedor);
        }

        private void cbbGrupoMetas_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void cbbGrupoVenda_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbGrupoMeta_EditValueChanged(object sender, EventArgs e)
        {
            var selecionado = (GrupoMeta)cbbGrupoMeta.GetSelectedDataRow();
            var retornado = GrupoMeta.BuscarTipos(selecionado.CodGrupoMeta);
        }

        private void dgv_Click(object sender, EventArgs e)
        {
            // The click re-runs the focus handler so that clicking the row that already has focus
            // still reloads its data. The handler does not read the event arguments, so null is
            // passed for them.
            dgv_FocusedRowChanged(dgv, null);
        }

        private void dgv_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var linhaSelecionada = dgv.GetRow(dgv.FocusedRowHandle) as Vendedor;
            if (linhaSelecionada == null) return;
            HabitarCamposMeta(false);
            LimparCamposMeta();
            SetarVendedorSelecionado(linhaSelecionada);
            // Passing false re-enables the commission grid and disables its Save button, which
            // ends any commission edit left over from the previous seller.
            HabitarCamposComissaoLucro(false);
        }

        private void dgvComissaoLucro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves down one row and wraps from the last visible row to the first, so
            // percentages can be typed row after row.
            if (e.KeyCode == Keys.Return)
            {
                if(!dgvComissaoLucro.IsLastVisibleRow)
                    dgvComissaoLucro.MoveNext();
                else
                    dgvComissaoLucro.MoveFirst();
            }
        }

        private void dgvMeta_Click(object sender, EventArgs e)
        {
            dgvMeta_FocusedRowChanged(dgvMeta, null);
        }

        private void dgvMeta_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var linhaSelecionada = dgvMeta.GetRow(dgvMeta.FocusedRowHandle) as MetaVenda;
            // With no focused target, a new empty MetaVenda is shown so the fields fall back to
            // that object's default values.
            if (linhaSelecionada != null)
                SetarMetas(linhaSelecionada);
            else
                SetarMetas(new MetaVenda());
        }

        private void frmVendedor_Load(object sender, EventArgs e)
        {
            // Rebuilds the commission-per-pricing data when none exists at all.
            if (ComissaoLucro.VerificaExistComissaoLucro() == 0)
                ComissaoLucro.RecriaComissaoLucro();
            ActiveControl = txtNomeVendedor;

            cbbEmpresa.Properties.DataSource = EmpresaNf.Buscar();
            cbbEmpresa.Properties.DisplayMember = "NomeFant";

            // ItemIndex 0 picks the first entry of each list as the default selection.
            cbbEmpresa.ItemIndex = 0;

            cbbGrupoComissao.Properties.DataSource = EvveTia.Classes.Gestao.GrupoComissao.BuscarTodosGruposComissao();
            cbbGrupoComissao.Properties.DisplayMember = "DescricaoGrupoComissao";
            cbbGrupoComissao.ItemIndex = 0;

            cbbGrupoMeta.Properties.DataSource = GrupoMeta.Listar();
            cbbGrupoMeta.Properties.DisplayMember = "Descricao";

            cbbGrupoMeta.ItemIndex = 0;

            cbbGrupoVenda.Properties.DataSource = GrupoVenda.Listar();
            cbbGrupoVenda.Properties.DisplayMember = "Descricao";

            cbbGrupoVenda.ItemIndex = 0;

            // The position in this list is the stored status value: RetVendedor saves ItemIndex,
            // so 0 is ATIVO and 1 is BLOQUEADO. Reordering the list would change the meaning of
            // stored records.
            cbbStatus.Properties.DataSource = new List<string>() { "ATIVO", "BLOQUEADO" };
            cbbStatus.ItemIndex = 0;

            cbbGrupoMetas.Properties.DataSource = new List<string>() { "MED", "PERF" };
            cbbGrupoMetas.ItemIndex = 0;

            CarregarCadastro();
            LimparCampos();
            // One list serves as both the coordinator choices and the grid contents, so a
            // coordinator can be any registered seller.
            var lista = Vendedor.Buscar();
            cbbCoordenador.Properties.DataSource = lista;
            dgc.DataSource = lista;
            btnDeletarRegistro.Visibility = _bloqueiaExclusaoVendedor ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            btnSalvarComissaoLucro.Enabled = false;
            dgvComissaoLucro.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// true enters edit mode: data fields and Save are unlocked, while New, Edit, Delete and
        /// the seller grid are disabled so the selection cannot change in the middle of an edit.
        /// </summary>
        private void HabilitarCampos(bool status = true)
        {
            btnSalvar.Enabled = status;
            cbbCoordenador.Enabled = status;
            cbbEmpresa.Enabled = status;
            cbbGrupoMeta.Enabled = status;
            cbbGrupoVenda.Enabled = status;
            cbbStatus.Enabled = status;
            txtCpf.Enabled = status;
            txtNomeVendedor.Enabled = status;
            txtSenha.Enabled = status;
            txtFolgas.Enabled = status;
            btnNovoRegistro.Enabled = !status;
            btnEditarRegistro.Enabled = !status;
            btnDeletarRegistro.Enabled = !status;
            dgc.Enabled = !status;
            cbbGrupoComissao.Enabled = status;
            txtNomeVendedor.Focus();
        }

        /// <summary>
        /// Called with false when a seller is selected, which unlocks the commission grid and
        /// disables the commission Save button.
        /// </summary>
        private void HabitarCamposComissaoLucro(bool status = true)
        {
            btnSalvarComissaoLucro.Enabled = status;
            btnEditarMetar.Enabled = !status;
            dgcComissaoLucro.Enabled = !status;
        }

        /// <summary>
        /// Same pattern for targets: true unlocks the input fields and Save, and disables Add,
        /// Remove, Edit and the target grid until the target is saved or reloaded.
        /// </summary>
        private void HabitarCamposMeta(bool status = true)
        {
            txtComissao.Enabled = status;
            txtMetaG1.Enabled = status;
            txtMetaG2.Enabled = status;
            txtMes.Enabled = status;
            txtAno.Enabled = status;
            cbbGrupoMetas.Enabled = status;
            btnSalvarMeta.Enabled = status;
            txtCodMetaVenda.Enabled = status;
            btnAddMeta.Enabled = !status;
            btnRemoverMeta.Enabled = !status;
            btnEditarMetar.Enabled = !status;
            dgcMeta.Enabled = !status;
        }

        /// <summary>
        /// Clears the seller fields and also the target grid and target fields, so a new seller
        /// never starts with another seller's targets.
        /// </summary>
        private void LimparCampos()
        {
            txtNomeVendedor.EditValue = string.Empty;
            txtCpf.EditValue = string.Empty;
            txtSenha.EditValue = string.Empty;
            txtCodVendedor.EditValue = string.Empty;
            txtFolgas.EditValue = string.Empty;
            txtNomeVendedor.Focus();
            txtMetaG1.EditValue = "0";
            txtMetaG2.EditValue = "0";
            MetaVendAtual = new List<MetaVenda>();
            dgcMeta.DataSource = null;
            cbbCoordenador.EditValue = null;
            txtMes.EditValue = string.Empty;
            txtAno.EditValue = string.Empty;
            txtCodMetaVenda.EditValue = string.Empty;
            chkPermiteComissao.Checked = false;
        }

        private void LimparCamposMeta()
        {
            // Code 0 means "new" both for Gravar and for the duplicate check on save.
            txtCodMetaVenda.EditValue = 0;
            txtMetaG1.Value = 0.00M;
            txtMetaG2.Value = 0.00M;
            txtComissao.Value = 0.00M;
            txtAno.EditValue = string.Empty;
            txtMes.EditValue = string.Empty;
        }

        /// <summary>
        /// Builds the record to save from the current selections and text fields; the lookups must
        /// have a selected row for the company, goal group and sales group.
        /// </summary>
        private Vendedor RetVendedor()
        {
            var cbbEmpresaSelecionado = (EmpresaNf)cbbEmpresa.GetSelectedDataRow();
            var selecionadoGrupoMeta = (GrupoMeta)cbbGrupoMeta.GetSelectedDataRow();
            GrupoVenda selecionadoGrupoVend = (GrupoVenda)cbbGrupoVenda.GetSelectedDataRow();
            GrupoComissao grupocomissaoSelecionado = (GrupoComissao)cbbGrupoComissao.GetSelectedDataRow();
            // This screen does not edit the seller's own targets: an edit keeps the stored ones.
            Vendedor gravado = _persistencia == DalviZa.Db.eTipoPersistencia.Inserir ? null : Vendedor.BuscarVendedor(txtCodVendedor.EditValue.ToInt32());

            // On insert the code is sent as 0; otherwise it comes from the read-only code field
            // that row selection filled.
            var obj = new Vendedor()
            {
                CodEmpresa = cbbEmpresaSelecionado.CodEmpresa,
                NomeVendedor = (txtNomeVendedor.EditValue)?.ToString() ?? "",
                CodPessoa = 1,
                Cpf = (txtCpf.EditValue)?.ToString() ?? "",
                Senha = (txtSenha.EditValue)?.ToString() ?? "",
                CodVendedor = _persistencia == DalviZa.Db.eTipoPersistencia.Inserir ? 0 : txtCodVendedor.EditValue.ToInt32(),
                MetaG1 = gravado?.MetaG1 ?? 0,
                MetaG2 = gravado?.MetaG2 ?? 0,
                CodGrupoMeta = selecionadoGrupoMeta.CodGrupoMeta,
                CodGrupoVenda = selecionadoGrupoVend.CodGrupoVenda,
                Status = cbbStatus.ItemIndex,
                IdCoordenador = (int?)cbbCoordenador.EditValue,
                Folgas = txtFolgas.Text,
                CodGrupoComissao = grupocomissaoSelecionado?.CodGrupoComissao,
                PermiteComissao = chkPermiteComissao.Checked
            };
            // IdCoordenador and CodGrupoComissao are null when their lookups have nothing
            // selected, which the lookups show as "SEM COORDENADOR" and "SEM GRUPO DE COMISSÃO".
            return obj;
        }

        private void Manipular()
        {
            // The company and name checks run for delete as well, using the values that row
            // selection filled.
            if (!ValidarCampos()) return;

            try
            {
                var obj = RetVendedor();

                // The seller is saved first; the commission and target rows below are only touched
                // after this call succeeds.
                Vendedor.Salvar(obj, _persistencia);
                
                
                if(_persistencia == DalviZa.Db.eTipoPersistencia.Inserir)
                {
                    // A new seller gets commission rows only when some commission data is already
                    // registered; otherwise the rows come from a later rebuild.
                    if(ComissaoLucro.VerificaExistComissaoLucroCadastrada() > 0)
                        ComissaoLucro.AddNovoVendedor(obj.CodEmpresa, obj.CodVendedor);
                }
                else if(_persistencia == DalviZa.Db.eTipoPersistencia.Excluir)
                {
                    // On delete, the seller's commission rows for that company are removed, and
                    // its targets are removed just below.
                    ComissaoLucro.DeletaComissaLucro(obj.CodEmpresa, obj.CodVendedor);
                }                

                if (_persistencia == DalviZa.Db.eTipoPersistencia.Excluir)
                    MetaVenda.Excluir(obj.CodVendedor);

                // After success, the reload puts the screen back in read mode and refreshes the
                // grid.
                Mbox.Show(_persistencia.GetDescription() + " realizada com sucesso!", MboxImg.Info); btnRecarregar_ItemClick(btnRecarregar, null);
            }
            catch (Exception ex)
            {
                // Any failure in saving or syncing is logged with the form name and the operation,
                // and the user only sees a generic message.
                Log.GerarLog(ex, Name, _persistencia.GetDescription());
                Mbox.Show("Não foi possível realizar a ação de " + _persistencia.GetDescription(), MboxImg.Fail);
            }
        }

        private void ManipularMetaVenda()
        {
            try
            {
                // Seller and company come from the seller tab, so a target is always saved for the
                // seller selected there.
                var objMeta = new MetaVenda()
                {
                    CodMetaVenda = Convert.ToInt64(txtCodMetaVenda.EditValue),
                    CodGrupoMeta = ((GrupoMeta)cbbGrupoMeta.GetSelectedDataRow()).CodGrupoMeta,
                    Tipo = cbbGrupoMetas.EditValue.ToString(),
                    MetaG1 = Convert.ToSingle(txtMetaG1.Value),
                    MetaG2 = Convert.ToSingle(txtMetaG2.Value),
                    ValorComissao = Convert.ToSingle(txtComissao.Value),
                    CodVendedor = Convert.ToInt32(txtCodVendedor.EditValue),
                    CodEmpresa = ((EmpresaNf)cbbEmpresa.GetSelectedDataRow()).CodEmpresa,
                    Ano = txtAno.EditValue.ToInt32(),
                    Mes = txtMes.EditValue.ToInt32()
                };

                // After saving, the fields are locked and cleared and the list is reloaded, which
                // returns the targets tab to read mode.
                MetaVenda.Gravar(objMeta, tipoPersistenciaMeta);
                HabitarCamposMeta(false);
                LimparCamposMeta();
                CarregarMeta();
            }
            catch (Exception e)
            {
                // The error is written to the console and rethrown, so it reaches the button's
                // caller unhandled.
                Console.WriteLine(e);
                throw;
            }
        }
        private void CarregarImagensBtns()
        {
            btnNovoRegistro.ImageOptions.LargeImage = ValdaNix.Properties.Resources.add_32px;
            btnEditarRegistro.ImageOptions.LargeImage = ValdaNix.Properties.Resources.pencil_32px;
            btnDeletarRegistro.ImageOptions.LargeImage = ValdaNix.Properties.Resources.delete_32px;
            btnSalvar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.diskette_32px;
            btnRecarregar.ImageOptions.LargeImage = ValdaNix.Properties.Resources.table_refresh_32px;
        }
        private void SalvarComissaoLucro()
        {
            try
            {
                // The list bound to the grid is sent as a whole, including the rows changed by
                // Apply and by typing in the grid.
                ComissaoLucro.Atualizar(dgvComissaoLucro.DataSource as List<ComissaoLucro>);
                Mbox.Show($"MODIFICAÇÃO EFETUADA COM SUCESSO! ".ToUpper(), MboxBtn.OK, MboxImg.Info);
                // Reloading from the database shows the values as stored.
                dgcComissaoLucro.DataSource = CarregarComissaoLucro(CodVendedorAtual);
            }
            catch(Exception exp)
            {
                Mbox.Show($"Erro ao atualizar as comissões! ".ToUpper() + Environment.NewLine + exp.Message, MboxBtn.OK);
            }
        }

        private void SetarMetas(MetaVenda obj)
        {
            cbbGrupoMetas.EditValue = obj.Tipo;
            // The targets are stored as float and the spin editors take decimal, so each value is
            // converted.
            txtMetaG1.Value = obj.MetaG1.ToDecimal();
            txtMetaG2.Value = obj.MetaG2.ToDecimal();
            txtComissao.Value = obj.ValorComissao.ToDecimal();
            txtAno.EditValue = obj.Ano.ToString();
            txtMes.EditValue = obj.Mes.ToString();
            txtCodMetaVenda.EditValue = obj.CodMetaVenda.ToString();
        }

        private void SetarVendedorSelecionado(Vendedor vendedor)
        {
            // FindIndex returns -1 when the seller's company is not in the list, which leaves the
            // lookup with no selection; the group lookups below work the same way.
            cbbEmpresa.ItemIndex = ((List<EmpresaNf>)cbbEmpresa.Properties.DataSource).FindIndex(l => l.CodEmpresa == vendedor.CodEmpresa);
            txtCodVendedor.EditValue = vendedor.CodVendedor.ToString();
            txtNomeVendedor.EditValue = vendedor.NomeVendedor;
            txtCpf.EditValue = vendedor.Cpf;
            // The password is only decrypted when one is stored. Otherwise the field is cleared.
            if (!string.IsNullOrEmpty(vendedor.Senha))
                txtSenha.EditValue = EvveTia.Criptografia.DecryptPassword(vendedor.Senha);
            else
                txtSenha.EditValue = string.Empty;
            txtCodVendedor.Enabled = false;
            txtCodVendedor.BackColor = Color.Transparent;
            cbbEmpresa.BackColor = Color.Transparent;
            cbbGrupoComissao.BackColor = Color.Transparent;
            cbbGrupoComissao.ForeColor = Color.Black;
            cbbGrupoMeta.ItemIndex = ((List<GrupoMeta>)cbbGrupoMeta.Properties.DataSource).FindIndex(l => l.CodGrupoMeta == vendedor.CodGrupoMeta);
            cbbGrupoVenda.ItemIndex = ((List<GrupoVenda>)cbbGrupoVenda.Properties.DataSource).FindIndex(l => l.CodGrupoVenda == vendedor.CodGrupoVenda);
            dgcMeta.DataSource = MetaVenda.Buscar(vendedor.CodVendedor);
            // Stored here so that later reload, save and restore actions on the commission tab use
            // this seller.
            CodVendedorAtual = vendedor.CodVendedor;
            txtNomeVendedorLucro.Text = "VENDEDOR SELECIONADO: " + vendedor.CodVendedor.ToString() + " - " + vendedor.NomeVendedor;
            dgcComissaoLucro.DataSource = CarregarComissaoLucro(CodVendedorAtual);
            // Status is used directly as the list index; see the ATIVO and BLOQUEADO list in
            // frmVendedor_Load.
            cbbStatus.ItemIndex = vendedor.Status;
            cbbCoordenador.EditValue = vendedor.IdCoordenador;
            txtFolgas.EditValue = vendedor.Folgas; 
            cbbGrupoComissao.EditValue = vendedor.CodGrupoComissao;
            chkPermiteComissao.Checked = vendedor.PermiteComissao;
        }

        /// <summary>
        /// Handles "Restaurar Padrões". Only an explicit No cancels. The stored commission data is
        /// cleared and then restored, and the tab is reloaded for the current seller.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if(Mbox.Show("DESEJA REALMENTE O RECARREGAR A COMISSÃO POR PRECIFICAÇÃO?" + Environment.NewLine + Environment.NewLine +
                "TENHA EM MENTE QUE ISSO FARÁ O SISTEMA LIMPAR TUDO E ADICIONAR A COMISSÃO ZERADA.", MboxBtn.YesNo, MboxImg.Warning) == DialogResult.No)
                return;
            try
            {
                // The order matters: everything is cleared first and then restored, and the
                // confirmation text says the restored commission starts at zero.
                new ComissaoLucro().LimparComissaoLucro();
                new ComissaoLucro().RestaurarComissaoLucro();
                Mbox.Show($"COMISSÃO ZERADA COM SUCESSO! ".ToUpper(), MboxBtn.OK, MboxImg.Info);
                dgcComissaoLucro.DataSource = CarregarComissaoLucro(CodVendedorAtual);
            }
            catch(Exception exp)
            {
                Mbox.Show("Erro ao efetuar operação. " + Environment.NewLine + Environment.NewLine + "Por favor, Entre em contato com o suporte." + Environment.NewLine + exp.Message, MboxImg.Warning);
            }
    }

        /// <summary>
        /// Handles the "Ajuda" button on the commission tab by showing a fixed help message.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            Mbox.Show("CASO ALGUMA PRECIFICAÇÃO APAREÇA EM BRANCO. ".ToUpper() +
         Environment.NewLine + Environment.NewLine +
        "Entre em contato com o suporte.".ToUpper() + Environment.NewLine);
        }

        private bool ValidarCampos()
        {
            // A null EditValue yields null here, which is not equal to the empty string, so only
            // an empty-string value fails this check; the same holds for the name check below.
            if (cbbEmpresa.EditValue?.ToString() == System.String.Empty)
            {
                Mbox.Show("Nome Empresa inválido!!!");
                cbbEmpresa.Focus();
                return false;
            }

            if (txtNomeVendedor.EditValue?.ToString() != System.String.Empty)
                return true;
            Mbox.Show("Nome Vendedor inválido!!!");
            txtNomeVendedor.Focus();
            return false;
        }

        private void btnRecarregarComissaoVendedor_Click(object sender, EventArgs e)
        {
            
        }
    }
}
