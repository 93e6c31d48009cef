/*
 * Manages ContaBancaria bank accounts in one form. The grid and the edit fields share
 * bindingSource1, so the fields show the grid's current row and edits are written into that
 * object. Each toolbar handler sets _persistencia and calls Controles with a mode string, which
 * toggles fields and buttons and records the mode in TipoGravacao. Gravar and Excluir reach
 * Manipular, which validates the current row, persists it and reloads the whole list. Callers then
 * read ErroValidacao to decide whether to move to the next mode.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Soldaren.Financeiro
{
    public partial class frmCadContaCorrente : XtraForm
    {
        /// <summary>
        /// Operation handed to ManipularContaBancaria, set by a toolbar handler before Manipular
        /// runs or, for Alterar, when editing starts.
        /// </summary>
        private eTipoPersistencia _persistencia;
        /// <summary>
        /// Last non-empty mode passed to Controles; btnGravar_Click reads it to choose between
        /// insert and update. Being static, it and ErroValidacao are shared by every instance of
        /// this form.
        /// </summary>
        private static string TipoGravacao;
        /// <summary>
        /// Outcome of the last Manipular call: true after a failed validation, false after a
        /// successful save, and left as it was when persistence throws.
        /// </summary>
        private static bool ErroValidacao;

        public frmCadContaCorrente()
        {
            InitializeComponent();
            // Loads the grid here, after InitializeComponent has created bindingSource1; the two
            // lookup lists are filled later, in Load.
            CarregarContasCadastradas();
        }

        private void CarregarContasCadastradas()
        {
            // The reloaded list starts at its first row; the old position (the deleted last row,
            // after Excluir) may lie past its end.
            bindingSource1.Position = 0;
            // Each call replaces the list with a fresh one, which drops unsaved rows and any
            // in-memory edits.
            bindingSource1.DataSource = ContaBancaria.GetContaBancarias();
            gridControlContas.RefreshDataSource();
            dgv.BestFitColumns(true);
        }

        private void frmCadContaCorrente_Load(object sender, EventArgs e)
        {
            // Lookup sources for the two combos; the selected item's ValueMember (NumBanco,
            // CodEmpresa) is written into the current ContaBancaria.
            bancosBindingSource.DataSource = new Bancos().GetBancos();
            empresaNfBindingSource.DataSource = EmpresaNf.Buscar();
            // With no mode, only the edit fields are disabled; the toolbar keeps its designer
            // state, in which only Cancelar starts disabled.
            Controles();
        }

        /// <summary>
        /// Maps a mode string to enabled states. NOVO and ALTERAR enable every field, lock the grid
        /// so the current row cannot change mid-edit, and turn on Gravar and Cancelar; Novo ends
        /// disabled in both because its later assignment wins. Excluir stays on only under ALTERAR.
        /// GRAVAR, CANCELAR and EXCLUIR do the reverse. An empty mode leaves the buttons and
        /// TipoGravacao untouched, and any other string changes nothing.
        /// </summary>
        private void Controles(string Tipo = "")
        {
            if (Tipo == "NOVO")
            {
                this.btnNovo.Enabled = true;
                this.cbbEmpresa.Enabled = true;
                this.cbbBancos.Enabled = true;
                this.txt_Agencia.Enabled = true;
                this.txt_DvAgencia.Enabled = true;
                this.txt_Conta.Enabled = true;
                this.txt_DvConta.Enabled = true;
                this.txt_ConvPagamento.Enabled = true;
                this.txtSaldoInicial.Enabled = true;
                this.txt_Descricao.Enabled = true;
                this.dt_DataSaldo.Enabled = true;
                this.gridControlContas.Enabled = false;
                
                this.btnAlterar.Enabled = false;
                this.btnExcluir.Enabled = false;
                this.btnNovo.Enabled = false;
                this.btnGravar.Enabled = true;
                this.btnCancelar.Enabled = true;
                TipoGravacao = Tipo;
            }
            else if (Tipo == "GRAVAR" || Tipo == "CANCELAR")
            {
                this.btnNovo.Enabled = false;
                this.cbbEmpresa.Enabled = false;
                this.cbbBancos.Enabled = false;
                this.txt_Agencia.Enabled = false;
                this.txt_DvAgencia.Enabled = false;
                this.txt_Conta.Enabled = false;
                this.txt_DvConta.Enabled = false;
                this.txt_ConvPagamento.Enabled = false;
                this.txtSaldoInicial.Enabled = false;
                this.txt_Descricao.Enabled = false;
                this.dt_DataSaldo.Enabled = false;
                this.gridControlContas.Enabled = true;
                
                this.btnAlterar.Enabled = true;
                this.btnExcluir.Enabled = true;
                this.btnNovo.Enabled = true;
                this.btnGravar.Enabled = false;
                this.btnCancelar.Enabled = false;
                TipoGravacao = Tipo;
            }
            else if (Tipo == "ALTERAR")
            {
                this.btnNovo.Enabled = true;
                this.cbbEmpresa.Enabled = true;
                this.cbbBancos.Enabled = true;
                this.txt_Agencia.Enabled = true;
                this.txt_DvAgencia.Enabled = true;
                this.txt_Conta.Enabled = true;
                this.txt_DvConta.Enabled = true;
                this.txt_ConvPagamento.Enabled = true;
                this.txtSaldoInicial.Enabled = true;
                this.txt_Descricao.Enabled = true;
                this.dt_DataSaldo.Enabled = true;
                this.gridControlContas.Enabled = false;                
                this.btnAlterar.Enabled = false;
                this.btnExcluir.Enabled = true;
                this.btnNovo.Enabled = false;
                this.btnGravar.Enabled = true;
                this.btnCancelar.Enabled = true;
                TipoGravacao = Tipo;
            }
            else if (Tipo == "EXCLUIR")
            {
                this.btnNovo.Enabled = false;
                this.cbbEmpresa.Enabled = false;
                this.cbbBancos.Enabled = false;
                this.txt_Agencia.Enabled = false;
                this.txt_DvAgencia.Enabled = false;
                this.txt_Conta.Enabled = false;
                this.txt_DvConta.Enabled = false;
                this.txt_ConvPagamento.Enabled = false;
                this.txtSaldoInicial.Enabled = false;
                this.txt_Descricao.Enabled = false;
                this.dt_DataSaldo.Enabled = false;
                this.gridControlContas.Enabled = true;
                
                this.btnAlterar.Enabled = true;
                this.btnExcluir.Enabled = true;
                this.btnNovo.Enabled = true;
                this.btnGravar.Enabled = false;
                this.btnCancelar.Enabled = false;
                TipoGravacao = Tipo;
            }
            else if (string.IsNullOrEmpty(Tipo))
            {
                this.cbbEmpresa.Enabled = false;
                this.cbbBancos.Enabled = false;
                this.txt_Agencia.Enabled = false;
                this.txt_DvAgencia.Enabled = false;
                this.txt_Conta.Enabled = false;
                this.txt_DvConta.Enabled = false;
                this.txt_ConvPagamento.Enabled = false;
                this.txtSaldoInicial.Enabled = false;
                this.txt_Descricao.Enabled = false;
                this.dt_DataSaldo.Enabled = false;
            }
        }

        private void Manipular()
        {
            // The row the fields are bound to: either the one AddNew created or the grid's
            // selected row.
            var conta = bindingSource1.Current as ContaBancaria;

            // Data-annotation rules on ContaBancaria, separate from the field checks in
            // btnGravar_Click, and run for every operation including Deletar.
            if (!DataAnnotationsValidator.TryValidate(conta, out string erroValidacao))
            {
                Mbox.Show(erroValidacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                ErroValidacao = true;
            }
            else
            {
                try
                {
                    // On success the list is reloaded, so the grid shows the stored state and the
                    // position returns to the first row.
                    new ContaBancaria().ManipularContaBancaria(conta, _persistencia);
                    CarregarContasCadastradas();
                    ErroValidacao = false;
                }
                catch (Exception ex)
                {
                    // Persistence errors are written to the console and rethrown, which leaves
                    // ErroValidacao and the mode unchanged.
                    Console.WriteLine(ex);
                    throw;
                }
            }
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            // NOVO (or GRAVAR) means an insert guarded by the checks below; every other mode,
            // ALTERAR included, goes straight to an update without them.
            if (TipoGravacao == "GRAVAR" || TipoGravacao == "NOVO")
            {
                // GetSelectedDataRow gives the chosen lookup item or null; null and a code of 0
                // both count as nothing chosen.
                if ((((EmpresaNf)cbbEmpresa.GetSelectedDataRow())?.CodEmpresa ?? 0).ToInt32() == 0)
                {
                    Mbox.Show("Selecione uma Empresa!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if ((((Bancos)cbbBancos.GetSelectedDataRow())?.NumBanco ?? 0).ToInt32() == 0)
                {
                    Mbox.Show("Selecione um Banco!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_Descricao.Text))
                {
                    Mbox.Show("Digite uma descrição para a conta!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                // The check digits must be filled in; 0 is a check digit like any other.
                if (string.IsNullOrWhiteSpace(txt_DvAgencia.Text))
                {
                    Mbox.Show("Digite um Digito Verificador para agência!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }
                // Agency and account are compared as integers, so the value must convert to
                // something above 0; their KeyPress handler already limits typed input to digits.
                if (txt_Agencia.EditValue.ToInt32() <= 0)
                {
                    Mbox.Show("Digite uma agência válida!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txt_DvConta.Text))
                {
                    Mbox.Show("Digite um Digito Verificador válido para conta!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if (txt_Conta.EditValue.ToInt32() <= 0)
                {
                    Mbox.Show("Digite uma conta válida!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }
                if (string.IsNullOrWhiteSpace(txt_ConvPagamento.Text))
                {
                    Mbox.Show("Digite um convênio para pagamento!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtSaldoInicial.Text))
                {
                    Mbox.Show("Digite o saldo inicial para esta conta!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                if (string.IsNullOrWhiteSpace(dt_DataSaldo.Text))
                {
                    Mbox.Show("Digite uma data para o saldo desta conta!", MboxImg.Informacao, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
                    return;
                }

                // The mode moves to GRAVAR only when Manipular succeeded; after a validation error
                // the fields stay editable for correction.
                _persistencia = eTipoPersistencia.Gravar;
                Manipular();
                if (ErroValidacao)
                    return;
                Controles("GRAVAR");
                Mbox.Show("Gravado Com Sucesso!!!", MboxImg.Sucesso, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
            }
            else
            {
                // Updates show no success message, unlike inserts.
                _persistencia = eTipoPersistencia.Alterar;
                Manipular();
                if (ErroValidacao)
                    return;
                Controles("GRAVAR");

            }
        }

        /// <summary>
        /// Shared by txt_Agencia and txt_Conta. Typed characters that are neither digits nor
        /// control characters are swallowed, while control keys such as backspace pass through.
        /// </summary>
        private void txt_Agencia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            // Set here already, though btnGravar_Click sets Alterar again for this mode anyway.
            _persistencia = eTipoPersistencia.Alterar;
            Controles("ALTERAR");
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // AddNew appends an unsaved ContaBancaria to the list and makes it current, so the
            // bound fields now edit it.
            bindingSource1.AddNew();
            cbbEmpresa.Focus();

            Controles("NOVO");
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Deletes the grid's current row; if that row fails data-annotation validation,
            // nothing is deleted and the mode stays as it was.
            _persistencia = eTipoPersistencia.Deletar;
            Manipular();
            if (ErroValidacao)
                return;
            // After the reload inside Manipular, the first row is current.
            Controles("EXCLUIR");
            Mbox.Show("Excluído com Sucesso!!!", MboxImg.Sucesso, MboxTamanho.Padrao, MboxRedimensionar.NaoRedimensionar);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Controles("CANCELAR");
            // Relies on DataSource being the List<ContaBancaria> that CarregarContasCadastradas
            // set.
            var dataSource = bindingSource1.DataSource as List<ContaBancaria>;
            // Drops rows never saved (Id 0), such as one started with Novo; edits typed into saved
            // rows under ALTERAR stay in their objects until the next reload.
            dataSource.RemoveAll(x => x.Id == 0);
            gridControlContas.RefreshDataSource();
        }
    }
}
