/*
 * A counter-side person search dialog. On load it fills ListaPessoas with either only people with
 * an agreement or the full counter list, binds that list to the grid and switches two
 * row-highlight rules on or off. Each edit of the criteria box re-filters the in-memory list into
 * pessoaBindingSource, using the filter picked in cmbFiltro or, when none is picked, the code for
 * integer text and the name otherwise. Enter or a double-click on a row stores its CodPessoa in
 * CodCliente and closes the form. Escape closes it with CodCliente left at -1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EvveTia.Classes.Geral;
using System.Linq;
using System.Data.SqlClient;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace SelroVia._FormsPessoa
{
    public partial class FrmPesquisaPessoaBalcao : DevExpress.XtraEditors.XtraForm
    {

        BindingSource pessoaBindingSource;
        private GridColumn colCodPessoa;
        private GridColumn colNome;
        private GridColumn colCpf;
        private GridColumn colEndereco;
        private GridColumn colTelCelular;
        private GridColumn colTelFixo;
        private GridColumn colNomeCidade;
        private GridColumn colRG;
        private GridColumn colDataNascimento;
        private TextEdit txtCriterioPesquisa;
        private ComboBoxEdit cmbFiltro;
        private GridColumn colNomeConvenio;
        public GridControl Dgc;
        public GridView Dgv;
        private GridColumn colBairro;
        private GridColumn colBeneficio;

        /// <summary>
        /// Reset to -1 on Load and set to the picked row's CodPessoa by SelecionarPessoa, so
        /// callers read it after the form closes to tell a pick from a cancel.
        /// </summary>
        public int? CodCliente { get; set; }

        /// <summary>
        /// Passed to the grid's find filter on Load when not empty.
        /// </summary>
        public string Filtro { get; set; }
        public string CriterioDePesquisa { get; private set; }
        /// <summary>
        /// Cast to int and used as the combo index, which lines up with ListarFiltros only when the
        /// enum values run contiguously from 0.
        /// </summary>
        public EnumFiltroDeBuscaDePessoa? FiltroSelecionado { get; private set; }
        /// <summary>
        /// Read only by CarregarGrid, so it must be set before the form loads.
        /// </summary>
        public bool somenteConveniados { get; set; }

        /// <summary>
        /// Each flag enables its matching grid format rule in CarregarGrid and takes effect only if
        /// set before Load.
        /// </summary>
        public bool destacarConveniados = false; public bool destacarBeneficio = false;
        /// <summary>
        /// The full unfiltered result; every search filters this list and never the bound subset,
        /// so narrowing and widening the text both work.
        /// </summary>
        public List<Pessoa> ListaPessoas = new List<Pessoa>();

        /// <summary>
        /// A non-empty criterioDePesquisa is applied in Load together with filtroDeBusca, which
        /// must then be non-null or the cast there throws.
        /// </summary>
        public FrmPesquisaPessoaBalcao(string criterioDePesquisa = "", EnumFiltroDeBuscaDePessoa? filtroDeBusca = null)
        {
            InitializeComponent();
            FiltroSelecionado = filtroDeBusca;
            CriterioDePesquisa = criterioDePesquisa;
        }

        /// <summary>
        /// Plain Escape with no modifier closes the form before the focused control can handle the
        /// key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Assigning the data source raises DataSourceChanged, which can start the
        /// mobile-to-landline fallback below.
        /// </summary>
        private void CarregarGrid()
        {
            if (somenteConveniados)
            {
                ListaPessoas = Pessoa.BuscarConveniados();
            }
            else
            {
                ListaPessoas = Pessoa.BuscarPessoaBalcao();
            }

            pessoaBindingSource.DataSource = ListaPessoas;

            Dgv.FormatRules.Find(o => o.Name.Contains("regraConvenio")).Enabled = destacarConveniados;

            Dgv.FormatRules.Find(o => o.Name.Contains("regraBeneficio")).Enabled = destacarBeneficio;
        }

        /// <summary>
        /// The combo items are added before SelectedIndex is set at the end, because an index needs
        /// existing items. Setting the text there raises TextChanged, which runs the initial
        /// search.
        /// </summary>
        private void FrmPesquisaPessoa_Load(object sender, EventArgs e)
        {
            CodCliente = -1;

            CarregarGrid();

            if (!string.IsNullOrEmpty(Filtro))
                Dgv.ApplyFindFilter(Filtro);

            //Pegar o foco da pesquisa
            txtCriterioPesquisa.Focus();

            cmbFiltro.Properties.Items.AddRange(ListarFiltros());

            cmbFiltro.Properties.NullValuePrompt = "ALT + M (MODIFICAR FILTRO)";

            cmbFiltro.Properties.NullText = "ALT + M (MODIFICAR FILTRO)";

            if (!string.IsNullOrEmpty(CriterioDePesquisa))
            {
                cmbFiltro.SelectedIndex = (int)FiltroSelecionado;

                txtCriterioPesquisa.Text = CriterioDePesquisa;
            }
        }

        private void Dgv_DoubleClick(object sender, EventArgs e)
        {
            SelecionarPessoa();
        }

        private void Dgv_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Enter is 13, the carriage return that KeyPress reports for Enter.
            if (e.KeyChar != (char)Keys.Enter) return;

            SelecionarPessoa();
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

        private void Dgv_ColumnFilterChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// With no filter chosen, "123" parses as an int and keeps codes that start with it, such
        /// as 1234. "ana" becomes "ANA" and is compared against upper-cased names. Empty text
        /// restores the whole list, and any exception is reported in a message box.
        /// </summary>
        private void txtCriterioPesquisa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCriterioPesquisa.Text.Length > 0)
                {
                    if (cmbFiltro.SelectedIndex > -1)
                    {
                        PesquisaPorFiltro();
                    }
                    else
                    {
                        string criterio = txtCriterioPesquisa.Text;


                        int numero;
                        if (int.TryParse(txtCriterioPesquisa.Text, out numero))
                        {
                            pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                              pessoa => DefinirFormaDePesquisa(criterio, pessoa, x => x.CodPessoa.ToString()));
                        }
                        else
                        {
                            pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                                pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.Nome.ToUpper()));
                        }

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

        /// <summary>
        /// Down arrow simulates Enter, which EnterMoveNextControl turns into a move to the next
        /// control in tab order.
        /// </summary>
        private void txtCriterioPesquisa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                System.Windows.Forms.SendKeys.SendWait("{Enter}");
        }

        /// <summary>
        /// The combo index is cast straight to the enum. Text fields are upper-cased on both sides
        /// for a case-insensitive match, while CPF, phones, RG and birth date are compared exactly
        /// as typed. A null CPF or phone fails the match inside DefinirFormaDePesquisa.
        /// </summary>
        private void PesquisaPorFiltro()
        {
            string criterio = txtCriterioPesquisa.Text;


            switch ((EnumFiltroDeBuscaDePessoa)cmbFiltro.SelectedIndex)
            {
                case EnumFiltroDeBuscaDePessoa.CPF:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.Cpf));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.TEL_CELULAR:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                             pessoa => DefinirFormaDePesquisa(criterio, pessoa, x => x.TelCelular));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.ENDERECO:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.Endereco == null ? string.Empty : x.Endereco.ToUpper()));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.RG:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio, pessoa, x => x.RG.ToString()));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.NOME_CIDADE:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.NomeCidade == null ? string.Empty : x.NomeCidade.ToUpper()));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.TEL_FIXO:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio, pessoa, x => x.TelFixo));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.NASCIMENTO:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio, pessoa, x => x.DataNascimento.ToString()));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.NOME_CONVENIO:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.NomeConvenio == null ? string.Empty : x.NomeConvenio.ToUpper()));

                        break;
                    }
                case EnumFiltroDeBuscaDePessoa.Nome:
                    {
                        pessoaBindingSource.DataSource = ListaPessoas.FindAll(
                            pessoa => DefinirFormaDePesquisa(criterio.ToUpper(), pessoa, x => x.Nome.ToUpper()));

                        break;
                    }
            }
        }

        /// <summary>
        /// Enter returns to the criteria box with its text selected so the next keystroke replaces
        /// it. No handler here reruns the search on a combo change; the next text edit does.
        /// </summary>
        private void cmbFiltro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtCriterioPesquisa.Focus();
                txtCriterioPesquisa.SelectAll();
            }
        }

        /// <summary>
        /// This handler sees keys before the focused control does. Alt+M focuses the filter combo,
        /// as its prompt text advertises.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();

                return true;
            }

            if (keyData == (Keys.Alt | Keys.M))
            {
                cmbFiltro.Focus();

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Counts only the rows currently bound, so after filtering it is the number of matches and
        /// not the size of ListaPessoas.
        /// </summary>
        public int CarregarQuantidadeDeResultados()
        {
            return pessoaBindingSource.Count;
        }

        /// <summary>
        /// A leading '%' asks for a substring match: "%SILVA" keeps any value containing "SILVA",
        /// and "SILVA" keeps only values starting with it. TrimStart strips every leading '%', so
        /// "%%A" searches for "A". Callers upper-case both sides when case must not matter.
        /// </summary>
        private bool DefinirFormaDePesquisa(string criterioDeBusca, Pessoa objeto, Func<Pessoa, string> propriedadeDeBusca)
        {
            string valor = propriedadeDeBusca(objeto);

            if (valor == null) return false;

            if (criterioDeBusca.StartsWith("%"))
            {
                return valor.Contains(criterioDeBusca.TrimStart(new char[] { '%' }));
            }

            return valor.StartsWith(criterioDeBusca);
        }

        /// <summary>
        /// GetRow returns no Pessoa when no data row has focus, for example on an empty grid, and
        /// the form then stays open.
        /// </summary>
        private void SelecionarPessoa()
        {
            object obj = Dgv.GetRow(Dgv.FocusedRowHandle);

            Pessoa pessoa = obj as Pessoa;

            if (pessoa is null) return;

            CodCliente = pessoa.CodPessoa;

            this.Close();
        }

        /// <summary>
        /// Adds descriptions in Enum.GetValues order, which is ascending value order; the combo
        /// position is what PesquisaPorFiltro casts back to the enum.
        /// </summary>
        private List<string> ListarFiltros()
        {
            List<string> filtros = new List<string>();

            foreach (EnumFiltroDeBuscaDePessoa filtro in Enum.GetValues(typeof(EnumFiltroDeBuscaDePessoa)))
            {
                filtros.Add(filtro.GetDescription());
            }

            return filtros;
        }

        /// <summary>
        /// FiltroSelecionado is switched to TEL_FIXO before re-searching, so the rebind inside
        /// PesquisaPorFiltro fails this check and the fallback runs at most once.
        /// </summary>
        private void pessoaBindingSource_DataSourceChanged(object sender, EventArgs e)
        {
            //Se o filtro selecionado for TEL_CELULAR e não trouxer resultado algum, será filtrado por TEL FIXO
            if (FiltroSelecionado == EnumFiltroDeBuscaDePessoa.TEL_CELULAR && CarregarQuantidadeDeResultados() == 0)
            {
                FiltroSelecionado = EnumFiltroDeBuscaDePessoa.TEL_FIXO;
                cmbFiltro.SelectedIndex = (int)FiltroSelecionado;
                PesquisaPorFiltro();
            }
        }
    }
}
