/*
 * A person search dialog. It loads either every person or only the conveniados into ListaPessoas
 * and binds that list to the grid. On each keystroke it rebinds the grid to a subset of
 * ListaPessoas, matching on name or code, or on the field chosen in cmbFiltro. Enter or
 * double-click on a row stores that person's CodPessoa in CodCliente and closes the form. Callers
 * must set somenteConveniados and Filtro before the form loads and read CodCliente after it
 * closes.
 */
using EvveTia.Classes.Geral;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace SelroVia._FormsConvenio
{
    public partial class FrmPesquisarPessoas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Load sets this to -1, and only a row selection replaces it, so -1 after closing means no
        /// person was chosen.
        /// </summary>
        public long? CodCliente
        {
            get;
            set;
        }

        /// <summary>
        /// If not empty when the form loads, it is applied once to the grid as a find filter.
        /// </summary>
        public string Filtro
        {
            get;
            set;
        }
        /// <summary>
        /// Read only in CarregarGrid during Load, so changing it later has no effect.
        /// </summary>
        public bool somenteConveniados { get; set; }
        /// <summary>
        /// Holds the full unfiltered list; searches filter this list rather than the grid's current
        /// rows, so clearing the text restores every person.
        /// </summary>
        public List<Pessoa> ListaPessoas = new List<Pessoa>();
        public FrmPesquisarPessoas()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Escape without modifiers closes the form and returns true to mark the key handled; keys
        /// with modifiers and all other keys go to the base handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (ModifierKeys != Keys.None)
                return base.ProcessDialogKey(keyData);

            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Replaces ListaPessoas with a fresh query and rebinds it, then sizes the columns to their
        /// content.
        /// </summary>
        private void CarregarGrid()
        {

            if (somenteConveniados)
            {
                ListaPessoas = Pessoa.BuscarConveniados();
                pessoaBindingSource.DataSource = ListaPessoas;
            }
            else {
                ListaPessoas = Pessoa.Buscar();
                pessoaBindingSource.DataSource = ListaPessoas;
            }
            Dgv.BestFitColumns();
        }
        private void FrmPesquisaPessoa_Load(object sender, EventArgs e)
        {
            // Set before anything else so that closing with Escape leaves -1.
            CodCliente = -1;
            CarregarGrid();
            if (!string.IsNullOrEmpty(Filtro))
                Dgv.ApplyFindFilter(Filtro);
            txtCriterioPesquisa.Focus();

            // Item 0, "Padrão", selects the default name-or-code search; items 1 to 7 map by index
            // to the cases in PesquisaPorFiltro, so their order must match.
            cmbFiltro.Properties.Items.AddRange(ListarFiltros());
        }

        private static List<string> ListarFiltros()
        {
            List<string> listaFiltro = new List<string>
            {
                "Padrão",
                "CPF",
                "Tel. Celular",
                "Endereço",
                "RG", 
                "Nome Cidade", 
                "Tel. Fixo", 
                "Nascimento"
            };
            return listaFiltro;
        }

        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
            var pstm = Dgv.GetRow(
                Dgv.FocusedRowHandle
                );


            // GetRow returns an object; when no Pessoa is focused the form stays open.
            var selecao = pstm as Pessoa;
            if (selecao == null) return;
            CodCliente = selecao.CodPessoa;
            this.Close();
        }

        private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter selects; other characters leave the grid unchanged.
            if (e.KeyChar != (char)Keys.Enter) return;
            var pstm = Dgv.GetRow(
                Dgv.FocusedRowHandle
                );


            var selecao = pstm as Pessoa;
            if (selecao == null) return;
            CodCliente = selecao.CodPessoa;
            this.Close();
        }

        private void FrmPesquisaPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void FrmPesquisaPessoa_Shown(object sender, EventArgs e)
        {
        }

        private void Dgv_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {

        }

        private void Dgv_ColumnFilterChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For example, "12" parses as an int, so the grid keeps people whose code starts with "12"
        /// (12, 120, 1234). "ana" keeps names starting with "ANA" in any case. Empty text rebinds
        /// the whole list. Errors are shown in a message box.
        /// </summary>
        private void txtCriterioPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCriterioPesquisa.Text.Length > 0)
                {
                    // SelectedIndex is -1 when nothing is chosen, so both -1 and "Padrão" use the
                    // default search.
                    if (cmbFiltro.SelectedIndex > 0)
                    {
                        PesquisaPorFiltro();
                    }
                    else
                    {
                        var filtroNome = txtCriterioPesquisa.Text.ToUpper();
                        int codigo;
                        pessoaBindingSource.DataSource = int.TryParse(txtCriterioPesquisa.Text, out codigo)
                            ? ListaPessoas.FindAll(o => (o.CodPessoa.ToString()).StartsWith(txtCriterioPesquisa.Text))
                            : ListaPessoas.FindAll(o => (o.Nome.ToUpper()).StartsWith(filtroNome));
                    }
                }
                else
                {
                    pessoaBindingSource.DataSource = ListaPessoas;
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("NÃO FOI POSSÍVEL PESQUISAR. " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void txtCriterioPesquisa_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtCriterioPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow sends Enter, which moves focus to the next control in tab order because
            // EnterMoveNextControl is set.
            if (e.KeyCode == Keys.Down) SendKeys.SendWait("{Enter}");
        }

        /// <summary>
        /// Each case keeps people whose chosen field, as text, starts with the typed text. Only
        /// Endereço and Nome Cidade ignore case. The CPF case rebinds only when the text parses as
        /// an int; otherwise the grid keeps its previous rows.
        /// </summary>
        private void PesquisaPorFiltro()
        {
            switch (cmbFiltro.SelectedIndex)
            {
                case 1:
                    int codigo;
                    if (int.TryParse(txtCriterioPesquisa.Text, out codigo))
                        pessoaBindingSource.DataSource =
                            ListaPessoas.FindAll(o => (o.Cpf.ToString()).StartsWith(txtCriterioPesquisa.Text));
                    break;
                case 2:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => (o.TelCelular.ToString()).StartsWith(txtCriterioPesquisa.Text));
                    break;
                case 3:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => (o.Endereco==null?"":o.Endereco).ToUpper().StartsWith(txtCriterioPesquisa.Text.ToUpper()));
                    break;
                case 4:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => (o.RG.ToString()).StartsWith(txtCriterioPesquisa.Text));
                    break;
                case 5:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => (o.NomeCidade.ToUpper()).StartsWith(txtCriterioPesquisa.Text.ToUpper()));
                    break;
                case 6:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => o.TelFixo.ToString().StartsWith(txtCriterioPesquisa.Text));
                    break;
                case 7:
                    pessoaBindingSource.DataSource =
                        ListaPessoas.FindAll(o => (o.DataNascimento.ToString()).StartsWith(((txtCriterioPesquisa.Text))));

                    break;

            }
        }
    }
}
