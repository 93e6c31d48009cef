/*
 * Gives each simple code-and-description register a search box and Consultar button in bar3, plus
 * code and description editors in panelCadastro. Typing or clicking filters the loaded Lista in
 * memory by code or description prefix. Whenever the screen starts or is cleared, the code box is
 * filled with the table's highest code plus one. Subclasses supply the loading (Buscar), the code
 * and description of a record, and how to build a record from the two fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Cadastro de uma tabela de código e descrição (tipo, princípio ativo, grupo de preço, linha,
    /// molécula, bairro): a pesquisa na barra, o código e a descrição no painel, e o próximo código livre.
    /// Cada cadastro informa a sua tabela, a sua classe e os seus textos.
    /// </summary>
    public abstract class FrmCadastroCodigoDescricao<T> : FrmCadastro<T> where T : class
    {
        /// <summary>
        /// _nome and _rotuloDescricao feed the validation messages; _tabela and _colunaCodigo name
        /// the table and column read by MaxCodigo.
        /// </summary>
        private readonly string _nome, _tabela, _colunaCodigo, _rotuloDescricao;

        protected DevComponents.DotNetBar.ButtonItem btnConsultar;
        protected DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        protected DevComponents.DotNetBar.Controls.TextBoxX txtPesquisaDados;
        protected DevExpress.XtraEditors.TextEdit txtCodigo;
        protected DevExpress.XtraEditors.TextEdit txtDescricao;

        /// <param name="nome">O registro nas mensagens ("Tipo", "Linha").</param>
        /// <param name="tabela">A tabela (DETNEW..ProdTipo) e <paramref name="colunaCodigo"/> o seu código, para o próximo código livre.</param>
        protected FrmCadastroCodigoDescricao(string nome, string titulo, string rotuloCodigo, string tabela, string colunaCodigo, string rotuloDescricao = "Descrição")
            : base(nome, titulo, 40, 670)
        {
            _nome = nome;
            _tabela = tabela;
            _colunaCodigo = colunaCodigo;
            _rotuloDescricao = rotuloDescricao;
            // This must run after _rotuloDescricao is set, since the description label reads it.
            InitializeComponent(rotuloCodigo);
        }

        protected abstract int Codigo(T registro);
        protected abstract string Descricao(T registro);
        /// <summary>O registro dos campos da tela.</summary>
        protected abstract T Registro(int codigo, string descricao);
        /// <summary>Os campos próprios do cadastro, ao escolher um registro (null: ao limpar).</summary>
        protected virtual void Mostrar(T registro) { }

        /// <summary>
        /// Both the search box's TextChanged and the button's Click go to FiltrarDados, so the grid
        /// filters as the user types and Consultar simply reruns the same filter.
        /// </summary>
        private void InitializeComponent(string rotuloCodigo)
        {
            btnConsultar = new DevComponents.DotNetBar.ButtonItem { Name = "btnConsultar", Text = "Consultar", BeginGroup = true };
            txtPesquisaDados = new DevComponents.DotNetBar.Controls.TextBoxX { Name = "txtPesquisaDados", Size = new Size(187, 23) };
            txtPesquisaDados.WatermarkText = "Informe a Descrição ou Código";
            controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem { Name = "controlContainerItem2", Control = txtPesquisaDados };
            bar3.Controls.Add(txtPesquisaDados);
            bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { btnConsultar, controlContainerItem2 });

            txtCodigo = new DevExpress.XtraEditors.TextEdit { Name = "txtCodigo", Location = new Point(85, 10), Size = new Size(92, 20) };
            txtDescricao = new DevExpress.XtraEditors.TextEdit { Name = "txtDescricao", Location = new Point(260, 10), Size = new Size(303, 20) };
            txtDescricao.Properties.CharacterCasing = CharacterCasing.Upper;
            panelCadastro.Controls.AddRange(new Control[] {
                new Label { Text = rotuloCodigo, Location = new Point(6, 13), AutoSize = true }, txtCodigo,
                new Label { Text = _rotuloDescricao, Location = new Point(190, 13), AutoSize = true }, txtDescricao });
            campoCodigo = txtCodigo;

            txtPesquisaDados.TextChanged += FiltrarDados;
            btnConsultar.Click += FiltrarDados;
        }

        protected override void Iniciar()
        {
            ActiveControl = txtDescricao;
            Lista = Buscar();
            grid.ApplicationVisualStyles();
            // If the highest code is 12, the box shows 13; on an empty table COALESCE yields 0, so
            // it shows 1.
            txtCodigo.Text = (MaxCodigo() + 1).ToString();
        }

        protected override void Carregar() { Lista = Buscar(); }

        /// <summary>Depois de gravar, a grade mostra o registro gravado.</summary>
        protected override void Recarregar()
        {
            // The typed code is read before base.Recarregar. Placing it in the search box
            // afterwards fires TextChanged, which filters by code prefix; code 5 also matches 50
            // and 51.
            var strcriterio = txtCodigo.Text;
            base.Recarregar();
            txtPesquisaDados.Text = strcriterio;
        }

        private int MaxCodigo()
        {
            return Convert.ToInt32(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(" + _colunaCodigo + "), 0) FROM " + _tabela)));
        }

        protected override bool CamposInvalidos()
        {
            // The || stops at the first invalid field, so only one message is shown. The default
            // label gives "Descrição inválida!!!", and any other label gives "<label>
            // inválido!!!".
            return Invalido(!Extension.IsNumeric(txtCodigo.Text), "Código " + _nome + " inválido!!!", txtCodigo)
                || Invalido(txtDescricao.Text == string.Empty, _rotuloDescricao == "Descrição" ? "Descrição inválida!!!" : _rotuloDescricao + " inválido!!!", txtDescricao);
        }

        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                // Lista is loaded on first use if the filter fires before Iniciar has filled it.
                if (Lista == null) Lista = Buscar();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                // Numeric text matches code prefixes ("12" finds 12, 120 and 1234). Any other text
                // matches description prefixes without regard to case, with a null description
                // treated as empty. Both results are sorted by description.
                List<T> lst = !Extension.IsNumeric(txtPesquisaDados.Text)
                    ? (from l in Lista where (Descricao(l) ?? "").ToUpper().StartsWith(strCriterio) orderby Descricao(l) select l).ToList()
                    : (from l in Lista where Codigo(l).ToString().StartsWith(strCriterio) orderby Descricao(l) select l).ToList();
                // Earlier sort keys are cleared so the grid keeps the LINQ order instead of
                // re-sorting.
                grid.RootTable.SortKeys.Clear();
                grid.DataSource = lst;
            }
            catch (Exception ex) { Message.Show("Erro Rotina FiltrarDados - " + ex.Message); }
        }

        protected override void Preencher(T registro)
        {
            // A null record empties the search box and the grid, and the code box gets the next
            // free code.
            if (registro == null)
            {
                txtPesquisaDados.Text = string.Empty;
                grid.DataSource = new List<T>();
            }
            txtCodigo.Text = (registro == null ? MaxCodigo() + 1 : Codigo(registro)).ToString();
            txtDescricao.Text = registro == null ? string.Empty : Descricao(registro);
            Mostrar(registro);
        }

        protected override T Registro() { return Registro(txtCodigo.Text.ToInt32(), txtDescricao.Text); }

        protected override string Identificacao() { return txtDescricao.Text; }
    }
}
